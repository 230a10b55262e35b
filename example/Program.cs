// The host's part: the loader starts the add-on from its DLL, then the game's monster kills.
using System.Reflection;
using BepInEx;
using GameNetcodeStuff;
using UnityEngine;

var plugin = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "Ola Chicos.dll")).GetTypes().First(type => type.IsDefined(typeof(BepInPlugin)));
plugin.GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(plugin), null);
new FlowermanAI { crackNeckAudio = new AudioSource { name = "crackNeckAudio" } }.killAnimation();
