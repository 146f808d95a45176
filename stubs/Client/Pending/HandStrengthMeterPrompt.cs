// Stand-in for the first-commit HandStrengthMeterPrompt (src/HandStrengthMeterPrompt.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

public class HandStrengthMeterPrompt : MonoBehaviour
{
    public void ResetHighlight() => StandIn.Called(this, nameof(ResetHighlight));
}
