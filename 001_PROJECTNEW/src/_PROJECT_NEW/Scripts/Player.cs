using UnityEngine;

namespace _PROJECT_NEW.Scripts
{
    /// <summary>
    /// A seated player's object on the table, made from Game's player prefab.
    /// </summary>
    public class Player : MonoBehaviour
    {
    }
}
