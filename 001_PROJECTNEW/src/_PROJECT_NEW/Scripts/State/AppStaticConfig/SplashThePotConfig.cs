using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.State.AppStaticConfig
{
    /// <summary>
    /// Splash the pot: the rules popup (shown at most RulesModalMaxCount times a user), the history
    /// view's banner (a lottie URL per lowercased language name) and the mega splash notification.
    /// </summary>
    public class SplashThePotConfig
    {
        public int RulesModalMaxCount;
        public RulesModalIntro RulesModalIntroData;
        public bool ShowBannerInHistoryView;
        public Dictionary<string, string> SplashBannerLottieDict;
        public double MegaSplashNotificationThresholdBB;
        public bool IsNewUIEnabled;

        public class RulesModalIntro
        {
            public List<RuleContent> RulesContent;
            public string FooterDescription;
        }

        public class RuleContent
        {
            public string Description;
        }
    }
}
