// Stand-in for Unity (UnityEngine.SceneManagement.SceneManager): loading a scene clears the old one
// (Engine.ClearScene) and asks the host to build the new one (Engine.SceneLoader).
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Scene GetActiveScene() => Engine.ActiveScene;

        public static void LoadScene(string sceneName)
        {
            var index = sceneName == Engine.ActiveScene.name ? Engine.ActiveScene.buildIndex : -1;
            Load(new Scene(sceneName, index));
        }

        /// <summary>The active scene's index reloads it by its name; another index is named by its number.</summary>
        public static void LoadScene(int sceneBuildIndex) =>
            Load(sceneBuildIndex == Engine.ActiveScene.buildIndex ? Engine.ActiveScene : new Scene(sceneBuildIndex.ToString(), sceneBuildIndex));

        static void Load(Scene scene)
        {
            Engine.ClearScene();
            Engine.ActiveScene = scene;
            Engine.SceneLoader?.Invoke(scene.name);
        }
    }
}
