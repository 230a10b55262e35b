/*
 * Runs as a BepInEx plugin that, on load, applies the Harmony patches in FlowermanKillPatch and
 * fills the static SoundFX list with audio clips from an asset bundle next to the plugin assembly.
 * The patch reads SoundFX at kill time, so clips loaded after patching are still used.
 */
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using BepInEx.Logging;
using GameNetcodeStuff;
using HarmonyLib;
using Ola_Chicos.Patches;
using UnityEngine;

namespace Ola_Chicos
{
    [BepInPlugin(modGUID, modName, modVersion)]
    public class OlaChicos : BaseUnityPlugin
    {
        private const string modGUID = "Ola.Chicos";
        private const string modName = "Ola Chicos";
        private const string modVersion = "1.0.0";
        
        private readonly Harmony harmony = new Harmony(modGUID);

        private static OlaChicos Instance;
        internal ManualLogSource mls;
        
        internal static List<AudioClip> SoundFX;
        internal static AssetBundle bundle;

        private void Awake()
        {
            
            // Only the first plugin instance is kept; its Info.Location locates the bundle.
            if(Instance == null)
            {
                Instance = this;
            }
            
            mls = BepInEx.Logging.Logger.CreateLogSource(modGUID);

            mls.LogInfo("Test is awake :)");
            
            harmony.PatchAll(typeof(FlowermanKillPatch)); // Apply all patches in the specified class
            
            // Starts empty so the patch sees an empty list, not null, if loading fails.
            SoundFX = new List<AudioClip>();

            var sampleLocation = Instance.Info.Location; // Get the full path to the mod's assembly
            sampleLocation = sampleLocation.TrimEnd("Ola Chicos.dll".ToCharArray());
            // LoadFromFile returns null when the bundle cannot be loaded.
            bundle = AssetBundle.LoadFromFile(sampleLocation + "judgementsound"); // Load our asset bundle
            mls.LogInfo(sampleLocation);
            mls.LogInfo(bundle);
            if (bundle != null)
            {
                mls.LogInfo("Successfully loaded asset bundle");
                // Replaces the list; SoundFX[0] is the clip the patch plays.
                SoundFX = bundle.LoadAllAssets<AudioClip>().ToList();

            }
            else
            {
                mls.LogError("Failed to load asset bundle");
            }

        }
    }
}
