// KillAllOnSceneUnload.cs

using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class KillAllOnSceneUnload : MonoBehaviour
{
    private void OnEnable()
    {
        // Subscribed only while enabled; OnDisable unsubscribes.
        SceneManager.sceneUnloaded += SceneManagerOnSceneUnloaded;
    }

    /// <summary>
    /// On each scene unload while subscribed, kills every DOTween tween and clears
    /// PlayerAvatarStore, whichever scene was unloaded.
    /// </summary>
    private static void SceneManagerOnSceneUnloaded(Scene scene)
    {
        DOTween.KillAll();
        PlayerAvatarStore.Clear();
    }

    private void OnDisable()
    {
        SceneManager.sceneUnloaded -= SceneManagerOnSceneUnloaded;
    }
}
