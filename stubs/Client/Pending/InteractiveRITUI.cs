// Stand-in for the first-commit InteractiveRITUI (src/InteractiveRITUI.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;
using PBCommon.TableEvents.Model;

public class InteractiveRITUI : MonoBehaviour
{
    public void ToggleInfoToast(MessageBean messageBean) => StandIn.Called(this, nameof(ToggleInfoToast), new object[] { messageBean });
}
