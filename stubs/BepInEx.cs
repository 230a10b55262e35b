// Stand-in for the BepInEx plug-in loader: only what the add-on calls.
using System;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public PluginInfo Info => new PluginInfo { Location = GetType().Assembly.Location };
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        private readonly string name;

        public ManualLogSource(string name) => this.name = name;

        /// <summary>
        /// Writes straight to the console here, whereas BepInEx passes messages to its registered
        /// log listeners.
        /// </summary>
        public void LogInfo(object data) => Console.WriteLine($"[Info:{name}] {data}");

        public void LogError(object data) => Console.WriteLine($"[Error:{name}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string name) => new ManualLogSource(name);
    }
}
