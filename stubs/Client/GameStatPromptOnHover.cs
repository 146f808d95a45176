// Stand-in for the game statistics prompt (GameStatPromptOnHover).
using UnityEngine;

public class GameStatPromptOnHover : MonoBehaviour
{
    public void Initialize(string listType) => StandIn.Called(this, nameof(Initialize), new object[] { listType });
}
