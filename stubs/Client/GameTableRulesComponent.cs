// Stand-in for the table rules popups (GameTableRulesComponent).
using UnityEngine;

public class GameTableRulesComponent : MonoBehaviour
{
    public void ShowInfoPopupsBasedOnPriority() => StandIn.Called(this, nameof(ShowInfoPopupsBasedOnPriority));
}
