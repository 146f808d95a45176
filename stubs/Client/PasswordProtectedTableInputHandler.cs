// Stand-in for the invite-code field of password tables (PasswordProtectedTableInputHandler):
// holds the code, whether it is valid and shown, and the last error it was told to show.
namespace _PROJECT_NEW.ElveFen.Scripts.PasswordProtectedTable
{
    public class PasswordProtectedTableInputHandler : UnityEngine.MonoBehaviour
    {
        public string code;
        public bool isValid = true;
        public bool isVisible;
        public AppStringKey? shownError;

        public void SetVisible(bool visible) => isVisible = visible;

        public bool Validate() => isValid;

        public string GetCode() => code;

        public void ShowError(AppStringKey error) => shownError = error;
    }
}
