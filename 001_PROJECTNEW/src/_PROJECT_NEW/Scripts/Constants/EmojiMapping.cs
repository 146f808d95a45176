using System.Collections.Generic;

namespace _PROJECT_NEW.Scripts.Constants
{
    /// <summary>
    /// Emoji ids and the file names of their animation and sound, and how many times a sound plays
    /// in a row (once when an emoji has no entry). Entries follow the emoji assets the app ships;
    /// this build ships none.
    /// </summary>
    public static class EmojiMapping
    {
        public static readonly Dictionary<int, string> EmojiMap = new Dictionary<int, string>();

        public static readonly Dictionary<int, int> EmojiSoundRunCountMap = new Dictionary<int, int>();
    }
}
