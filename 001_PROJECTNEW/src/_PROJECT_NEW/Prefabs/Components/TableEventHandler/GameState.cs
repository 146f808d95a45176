using System;
using System.Collections.Generic;
using System.Linq;
using PBCommon.TableEvents.Constants;
using PBCommon.TableEvents.Model;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler
{
    /// <summary>
    /// State of the table's running hand and of its scene. It is static, so it outlives a scene
    /// reload; Reset clears what belongs to one hand.
    /// </summary>
    public static class GameState
    {
        public static DateTime _tableAwakeTimeStamp = DateTime.MinValue;
        public static DateTime _tableDisconnectedTimeStamp = DateTime.MinValue;
        public static DateTime _tableInitialLoadedTimeStamp = DateTime.MinValue;

        public static bool TableInitialised;
        public static bool isSceneReloading;
        public static int loaderErrorCode;

        public static string GameHandId = "";
        public static string CurrentPlayerName;
        public static bool CurrentPlayerSeated;
        public static int CurrentUserSeatId;
        public static FlopState FlopState = FlopState.PreFlop;

        public static double OffloadChips;
        public static bool IsBalanceExceededOffloadThreshold;
        public static bool IsAutoBuyoutEnabled;
        public static bool IsRankPopupActive;

        /// <summary>
        /// The seats of the table, as the last seat update gave them.
        /// </summary>
        public static List<UserSeatBean> PlayerList = new List<UserSeatBean>();

        public static List<UserSeatBean> GetPlayerList() => PlayerList;

        public static bool IsCurrentPlayerPlaying() =>
            PlayerList.Any(seat => seat.userName == CurrentPlayerName && seat.isPlaying);

        public static bool IsPreFlop() => FlopState == FlopState.PreFlop;

        public static string GetUserCaption(UserSeatBean seat, bool isPlaying) => seat.caption;

        public static string[] GetPlayerIdsArray() => PlayerList.Select(seat => seat.userId).ToArray();

        /// <summary>
        /// True while a new cash feature (EV cashout, RIT) is marked new and not yet opened.
        /// </summary>
        public static bool IsAnyNewCashFeatureAvailable()
        {
            return (TableDataManager.ShowNewTagOnEVChopIsApplicable() && !TableDataManager.IsEVNewTagRevealed())
                   || (TableDataManager.ShowNewTagOnRITIsApplicable() && !TableDataManager.IsRITNewTagRevealed());
        }

        /// <summary>
        /// Clears the state of the hand that ended.
        /// </summary>
        public static void Reset()
        {
            FlopState = FlopState.PreFlop;
        }
    }
}
