// Stand-in for the user's action buttons (PlayerButtonsController).
using UnityEngine;

public class PlayerButtonsController : MonoBehaviour
{
    public void HideAdvanceActionPanel() => StandIn.Called(this, nameof(HideAdvanceActionPanel));
    public void ResetAdvanceActionCheckBtn() => StandIn.Called(this, nameof(ResetAdvanceActionCheckBtn));
    public void ToggleRabbitPanel(bool isActive) => StandIn.Called(this, nameof(ToggleRabbitPanel), new object[] { isActive });
    public void ToggleStraddlePanel(bool isActive) => StandIn.Called(this, nameof(ToggleStraddlePanel), new object[] { isActive });
}
