/*
 * A Harmony postfix on FlowermanAI.killAnimation plays the first loaded clip through that enemy's
 * crackNeckAudio source.
 */
using System;
using GameNetcodeStuff;
using HarmonyLib;
using Ola_Chicos.Patches;
using UnityEngine;
using Random = System.Random;

namespace Ola_Chicos.Patches
{
    [HarmonyPatch(typeof(FlowermanAI))]

    internal class FlowermanKillPatch
    {
        [HarmonyPatch("killAnimation")]
        [HarmonyPostfix]
        static void PlayKillAudio(FlowermanAI __instance)
        {
            // Nothing plays when no clips loaded.
            if (OlaChicos.SoundFX != null && OlaChicos.SoundFX.Count > 0)
            {
                __instance.crackNeckAudio.PlayOneShot(OlaChicos.SoundFX[0]); // Play sound at specific index
            }
        }
    }
}
