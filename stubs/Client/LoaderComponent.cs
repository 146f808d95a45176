// Stand-in for the table's loader (LoaderComponent).
using UnityEngine;

public class LoaderComponent : MonoBehaviour
{
    public void ToggleLoader(bool isActive, AppStringKey textKey) => StandIn.Called(this, nameof(ToggleLoader), isActive, textKey);
}
