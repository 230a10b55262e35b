// Stand-in for the game's monster: only what the kill patch uses.
using UnityEngine;

namespace GameNetcodeStuff
{
    public class FlowermanAI : MonoBehaviour
    {
        public AudioSource crackNeckAudio;

        public void killAnimation() { }
    }
}
