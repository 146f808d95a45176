// Game.cs

using System.Collections.Generic;
using _PROJECT_NEW.Scripts;
using UnityEngine;

public class Game : MonoBehaviour
{
    /// <summary>
    /// Cache for the lazily found scene instance.
    /// </summary>
    private static Game _instance;
    [Header("Position References")] public Transform[] seats8HolderRef;
    [Header("Position References")] public Transform[] seats7HolderRef;
    [Header("Position References")] public Transform[] seats6HolderRef;
    [Header("Position References")] public Transform[] seats5HolderRef;
    [Header("Position References")] public Transform[] seats4HolderRef;

    public Transform tableCenterRef;

    [Header("Prefabs")] public GameObject playerPrefab;

    private List<Player> players = new List<Player>();

    public void Initialize()
    {
    }

    /// <summary>
    /// On first access, searches the scene for a Game and caches it. If none exists it returns
    /// null, and each later access searches again until one is found.
    /// </summary>
    public static Game Instance
    {
        get
        {
            if (_instance == null)
                _instance = FindObjectOfType<Game>();
            return _instance;
        }
    }
}
