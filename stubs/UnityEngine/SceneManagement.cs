// A plain stand-in for Unity's engine (namespace UnityEngine.SceneManagement): a scene load is
// printed as one line and recorded; the scenes themselves are not part of the code.
using System;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int requestedScene = -1;

        public static void LoadScene(int sceneBuildIndex)
        {
            Console.WriteLine("SceneManager.LoadScene: " + sceneBuildIndex);
            requestedScene = sceneBuildIndex;
        }
    }
}
