// Stand-in for the Unity engine: a played clip is written to the console, a bundle is a zip.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class MonoBehaviour : Object { }

    public class AudioClip : Object { }

    public class AudioSource : Object
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine($"{name} plays {clip.name}");
    }

    public class AssetBundle : Object
    {
        private string path;

        public static AssetBundle LoadFromFile(string path) => File.Exists(path) ? new AssetBundle { path = path } : null;

        public T[] LoadAllAssets<T>() where T : Object, new()
        {
            using var zip = ZipFile.OpenRead(path);
            return zip.Entries.Select(entry => new T { name = Path.GetFileNameWithoutExtension(entry.Name) }).ToArray();
        }
    }
}
