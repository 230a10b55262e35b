/*
 * Each test places or removes the bundle beside the add-on's DLL, starts the add-on through its
 * private Awake, triggers a kill and checks the console text it produced.
 */
using System.IO.Compression;
using System.Reflection;
using GameNetcodeStuff;
using HarmonyLib;
using Ola_Chicos;
using UnityEngine;
using Xunit;

public class JobTests
{
    private static string StartAndKill(Action<string> placeBundle)
    {
        var console = new StringWriter();
        Console.SetOut(console);
        placeBundle(Path.Combine(Path.GetDirectoryName(typeof(OlaChicos).Assembly.Location), "judgementsound"));
        typeof(OlaChicos).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new OlaChicos(), null);
        new FlowermanAI { crackNeckAudio = new AudioSource { name = "crackNeckAudio" } }.killAnimation();
        // Removes the patches made under this id, so the next test patches an unpatched method
        // again.
        new Harmony("Ola.Chicos").UnpatchAll("Ola.Chicos");
        return console.ToString();
    }

    [Fact]
    public void KillPlaysOnlyTheFirstClipOfTheBundle()
    {
        var output = StartAndKill(path =>
        {
            // Clears a bundle left by an earlier test, since Create mode fails on an existing
            // file.
            File.Delete(path);
            using var bundle = ZipFile.Open(path, ZipArchiveMode.Create);
            bundle.CreateEntry("first.wav");
            bundle.CreateEntry("second.wav");
        });
        // The stub names each clip after its entry without extension, so first.wav plays as first.
        Assert.EndsWith("Successfully loaded asset bundle\ncrackNeckAudio plays first\n", output);
    }

    [Fact]
    public void WithoutBundleFailureIsLoggedAndNothingPlays()
    {
        Assert.EndsWith("Failed to load asset bundle\n", StartAndKill(File.Delete));
    }
}
