// Stand-in for the Unity engine (UnityEngine.SceneManagement): one scene, the one the host builds
// in code; loading it again unloads it (its objects are destroyed) and raises sceneUnloaded, then
// sceneLoaded.
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public partial struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    public static partial class SceneManager
    {
        private static Scene active = new Scene { buildIndex = 0, name = "TableScene" };

        public static event UnityAction<Scene> sceneUnloaded;
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(int sceneBuildIndex)
        {
            var old = active;
            foreach (var go in GameObject.All().Where(g => g.transform.parent == null && !g.dontDestroyOnLoad))
                Object.DestroyNow(go);
            sceneUnloaded?.Invoke(old);
            active = new Scene { buildIndex = sceneBuildIndex, name = old.name };
            sceneLoaded?.Invoke(active, LoadSceneMode.Single);
        }
    }
}
