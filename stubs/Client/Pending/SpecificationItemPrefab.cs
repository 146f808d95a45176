// Stand-in for the first-commit SpecificationItemPrefab (src/SpecificationItemPrefab.cs), not yet in the build; delete this file when it comes in.
using UnityEngine;

public class SpecificationItemPrefab : MonoBehaviour
{
    public void SetFeatureSpecificationData(SpecsInfoData specsInfoData) => StandIn.Called(this, nameof(SetFeatureSpecificationData), new object[] { specsInfoData });
    public void SetBottomPartDescription(string description) => StandIn.Called(this, nameof(SetBottomPartDescription), new object[] { description });
    public void SetTopPart1ToolTipText(AppStringKey tooltipText, float valueInBB) => StandIn.Called(this, nameof(SetTopPart1ToolTipText), tooltipText, valueInBB);
    public void SetTopPart2ToolTipText(AppStringKey tooltipText, float valueInBB) => StandIn.Called(this, nameof(SetTopPart2ToolTipText), tooltipText, valueInBB);
    public void SetTopPart3ToolTipText(AppStringKey tooltipText, float valueInBB) => StandIn.Called(this, nameof(SetTopPart3ToolTipText), tooltipText, valueInBB);
}
