namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Bomb the pot: the rules popup (shown at most rulesModalMaxOpenCount times a user) and which
    /// announcement animation plays.
    /// </summary>
    public class BombThePotConfig
    {
        public int rulesModalMaxOpenCount;
        public bool useNewAnimation;
        public RulesModal rulesModalData;

        public class RulesModal
        {
            public string primaryButtonText;
            public string footerDescription;
            /// <summary>
            /// The popup's sections, a JSON array.
            /// </summary>
            public object bodyContent;
        }
    }
}
