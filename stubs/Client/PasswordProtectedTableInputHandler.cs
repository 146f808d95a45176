// Stand-in for the invite-code field of password tables (PasswordProtectedTableInputHandler):
// holds the code, whether it is shown, and the last error it was told to show; an empty code is not valid
// and shows that it is required.
namespace _PROJECT_NEW.ElveFen.Scripts.PasswordProtectedTable
{
    public class PasswordProtectedTableInputHandler : UnityEngine.MonoBehaviour
    {
        public string code;
        public bool isVisible;
        public AppStringKey? shownError;

        public void SetVisible(bool visible) => isVisible = visible;

        public bool Validate()
        {
            if (string.IsNullOrEmpty(code)) ShowError(TransactionConstants.Errors.Error_InviteCodeRequired);
            return !string.IsNullOrEmpty(code);
        }

        public string GetCode() => code;

        public void ShowError(AppStringKey error) => shownError = error;
    }
}
