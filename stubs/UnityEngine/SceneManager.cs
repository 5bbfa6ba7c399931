// Stand-in for Unity's SceneManager: LoadScene only records the scene asked for. The host loads it
// once the handler has returned, as Unity does at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static string requestedScene;

        public static void LoadScene(string sceneName)
        {
            requestedScene = sceneName;
        }

        // The scene asked for since the last call, or null; the request is cleared.
        public static string TakeRequestedScene()
        {
            var scene = requestedScene;
            requestedScene = null;
            return scene;
        }
    }
}
