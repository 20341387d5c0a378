// A stand-in for the Unity engine's scene loading: scenes are not written, so nothing is loaded; the name is printed and kept.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Host-side: the scene last asked for.</summary>
        public static string loadedScene { get; internal set; }

        public static void LoadScene(string sceneName)
        {
            System.Console.WriteLine("scene loaded: " + sceneName);
            loadedScene = sceneName;
        }
    }
}
