using UnityEngine;

/// <summary>
/// Base of the scene's singleton components: Instance is the live component of type T in the
/// scene, looked up on first use (and created on a new GameObject when there is none) and
/// forgotten when it is destroyed.
/// </summary>
public class GenericMonoSingleton<T> : MonoBehaviour where T : Component
{
    private static T _instance;

    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<T>();

                if (_instance == null)
                {
                    _instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
            }

            return _instance;
        }
    }

    protected virtual void Awake()
    {
        if (_instance == null)
        {
            _instance = this as T;
        }

        OnSingletonAwake();
    }

    /// <summary>
    /// A subclass's own start-up, run from Awake.
    /// </summary>
    protected virtual void OnSingletonAwake()
    {
    }

    protected virtual void OnDestroy()
    {
        if (ReferenceEquals(_instance, this))
        {
            _instance = null;
        }
    }
}
