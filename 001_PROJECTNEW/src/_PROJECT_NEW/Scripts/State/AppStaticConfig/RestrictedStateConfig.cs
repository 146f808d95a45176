namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Texts shown to users in a state where real-money play is restricted.
    /// </summary>
    public class RestrictedStateConfig
    {
        public ToastMessages ToastMsgData;

        public class ToastMessages
        {
            public ToastMessage RestrictedMode;
        }

        public class ToastMessage
        {
            public string Title;
        }
    }
}
