// Stand-in for the Unity engine (not the engine): Random, Debug, Application, Resources,
// WaitForSeconds, AudioSource and AudioClip, with only the members the scripts call.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        public static float Range(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>The addresses asked for so far, in order, empty ones too: there is no browser to hand them to.</summary>
        public static readonly List<string> openedURLs = new List<string>();

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            System.Console.WriteLine("Opened " + url);
        }
    }

    public static class Resources
    {
        /// <summary>The assets by path, in place of the project's Resources folders: the start puts
        /// its prefabs here.</summary>
        public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            return assets.GetValueOrDefault(path);
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds)
        {
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }
}
