using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.Constants
{
    /// <summary>
    /// Emoji ids and the file names of their animation and sound, and how many times a sound plays
    /// in a row (once when an emoji has no entry). Entries follow the emoji assets the app ships;
    /// this build ships blank placeholders (Resources/Sounds).
    /// </summary>
    public static class EmojiMapping
    {
        public static readonly Dictionary<int, string> EmojiMap = new Dictionary<int, string>
        {
            { 1, "emoji_1.json" }, { 2, "emoji_2.json" }, { 3, "emoji_3.json" }
        };

        public static readonly Dictionary<int, int> EmojiSoundRunCountMap = new Dictionary<int, int>();
    }
}
