// Stand-in for the button with a loading state (LoaderButton): keeps its click listeners in onClick,
// its interactable flag and whether it is loading; draws nothing.
using UnityEngine.Events;

public class LoaderButton : UnityEngine.MonoBehaviour
{
    public UnityEvent onClick = new UnityEvent();
    public bool isInteractable = true;
    public bool isLoading;

    public void AddListener(UnityAction action) => onClick.AddListener(action);

    public void RemoveAllListeners() => onClick.RemoveAllListeners();

    public void SetInteractable(bool interactable) => isInteractable = interactable;

    public void StartLoading() => isLoading = true;

    public void StopLoading() => isLoading = false;
}
