using UnityEngine;

/// <summary>
/// Base of the scene's one-of-a-kind components: Instance is the active component of type T in
/// the scene, found on first use and kept until it is destroyed; null when there is none.
/// </summary>
public class GenericMonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
                instance = FindObjectOfType<T>();
            return instance;
        }
    }
}
