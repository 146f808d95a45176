/*
 * Outside the Editor, instantiates the window controller prefab under this object unless
 * WindowController.Instance already exists. It then keeps this object across scene loads.
 */
using UnityEngine;

public class WindowManager : MonoBehaviour
{
    [SerializeField] private GameObject windowController;
    #pragma warning disable CS8618
    void Awake()
    {
        if (Application.isEditor)
            return;

        if(WindowController.Instance != null) return;
        Instantiate(windowController, transform);
        DontDestroyOnLoad(this);
    }
    #pragma warning restore CS8618
}
