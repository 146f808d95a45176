/*
 * Holds Newtonsoft.Json target types for tournament messages: special bounty alerts and table
 * pause data, with TablePauseData nesting a NextPauseData. Each JsonProperty attribute maps a
 * camelCase JSON key to its property. Keys absent from the JSON leave the property at its default:
 * null, zero or false.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TournamentComponents
{
    public class TournamentMessageData
    {
        public class SpecialBountyAlertData
        {
            /// <summary>
            /// A list, so one alert can carry several winner names.
            /// </summary>
            [JsonProperty("winnerNames")]
            public List<string> WinnerNames { get; set; }
            [JsonProperty("bountyAmount")]
            public double BountyAmount { get; set; }
            [JsonProperty("bountyType")]
            public string BountyType { get; set; }
        }
        
        public class TablePauseData
        {
            [JsonProperty("resumeLocation")] 
            public string ResumeLocation { get; set; }
            [JsonProperty("nextPauseData")] 
            public NextPauseData NextPauseData { get; set; }
            [JsonProperty("initTimeStamp")] 
            public string InitTimeStamp { get; set; }
        }
        
        public class NextPauseData
        {
            [JsonProperty("numberOfPlayers")] 
            public int NumberOfPlayers { get; set; }
            [JsonProperty("isToResume")] 
            public bool IsToResume { get; set; }
            [JsonProperty("previouslyPaused")] 
            public bool PreviouslyPaused { get; set; }
            [JsonProperty("previouslyResumed")] 
            public bool PreviouslyResumed { get; set; }
            [JsonProperty("timeToResume")] 
            public string TimeToResume { get; set; }
            [JsonProperty("blindStructureLevel")] 
            public int BlindStructureLevel { get; set; }
            /// <summary>
            /// Held as a long, unlike the int fields, so large epoch values fit alongside the
            /// TimeToResume string.
            /// </summary>
            [JsonProperty("epochTimeToResume")] 
            public long EpochTimeToResume { get; set; }
        }
    }
}
