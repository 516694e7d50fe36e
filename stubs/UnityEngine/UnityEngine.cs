// A plain stand-in for Unity's engine (namespace UnityEngine): only the members that the scripts
// of src/ call, and the few that the example needs to play the engine's part. What the engine
// would hand to the machine (a browser address, a quit) is printed as one line and recorded.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioClip
    {
        public string name;
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    /// <summary>
    /// isPlaying is true from Play() until the clip's length has passed on the machine's clock.
    /// </summary>
    public class AudioSource : Component
    {
        public bool loop;
        public AudioClip clip;
        readonly Stopwatch played = new Stopwatch();

        public bool isPlaying
        {
            get { return clip != null && played.IsRunning && (loop || played.Elapsed.TotalSeconds < clip.length); }
        }

        public void Play()
        {
            played.Restart();
        }
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public static class Application
    {
        public static string openedURL;
        public static bool quitRequested;

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
            openedURL = url;
        }

        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitRequested = true;
        }
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>A value from min to max, both ends included.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * source.Next(0, (1 << 24) + 1) / (1 << 24);
        }

        /// <summary>A value from min to max, max left out.</summary>
        public static int Range(int min, int max)
        {
            return source.Next(min, max);
        }
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class Screen
    {
        public static bool fullScreen;
        public static Resolution[] resolutions = new Resolution[0];
        public static int width;
        public static int height;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}
