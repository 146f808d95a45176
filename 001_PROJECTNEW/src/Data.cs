/*
 * Holds a tint color and animation switch; Instance finds the scene's Data on first access and
 * searches again while none exists.
 */
using Sirenix.OdinInspector;
using UnityEngine;

public class Data : SerializedMonoBehaviour
{
    private static Data _instance;

    public static Data Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<Data>();
            }

            return _instance;
        }
    }

    [Header("Settings")] public Color tintColor;

    public bool enableAnimations;
}
