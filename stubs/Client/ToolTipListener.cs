// Stand-in for the hover tooltip (ToolTipListener): remembers its text.
public class ToolTipListener : UnityEngine.MonoBehaviour
{
    public string messageText;

    public void SetMessageText(string text) => messageText = text;
}
