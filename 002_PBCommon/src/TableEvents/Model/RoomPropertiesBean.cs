/*
 * Plain field bag for a room's settings, with no logic of its own. The nullable fields let a value
 * the payload leaves out be told apart from false or zero. The other fields fall back to their
 * type's default when absent, except numberOfCards.
 */
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;

namespace PBCommon.TableEvents.Model
{
    /// <summary>
    /// The room's settings (table-game-room-properties and table-init).
    /// </summary>
    public class RoomPropertiesBean : BaseBean
    {
        public string gameId;
        public List<InteractiveRITOption> interactiveRitOptions;
        public DynamicRakeConfigType dynamicRakeConfigType;
        public bool isSuperHoldem;
        public bool isAnonymous;
        public bool isCardSqueezeEnabled;
        public bool canOpenHudStatsForPracticeGame;
        public bool isNewHudWindowEnabled;
        public bool isOffloadChipsEnabled;
        /// <summary>
        /// Read with offloadingChipsThresholdValueInBBAOF and
        /// offloadingChipsThresholdValueInBBCashGame at the end of the class, which stay 0 when the
        /// payload omits them.
        /// </summary>
        public float minPotRitBB;
        public float upperThresholdPotRitBB;
        public float minPotEvChopBB;
        public float upperThresholdPotEvChopBB;
        /// <summary>
        /// Non-nullable, so a missing ante reads as 0, while the maxAnte and minAnte bounds below
        /// stay null when absent.
        /// </summary>
        public double ante;
        public int antiBankingTime;
        public bool evChopAllowed;
        public int? handsInBombpot;
        public int? interactiveRitTime;
        public bool? isBombpot;
        public bool? isKPoker;
        public bool? isMustShowEnabled;
        public bool? isNoLimp;
        public bool? isSessionMinVPIPEnabledWithBanInterval;
        public double? maxAnte;
        public double? minAnte;
        /// <summary>
        /// Null when the payload carries no restrictedTableData object, so readers must check it
        /// before reading isCgwc.
        /// </summary>
        public RestrictedTableData restrictedTableData;
        /// <summary>
        /// runId and ritType share the InteractiveRITOption type used by the interactiveRitOptions
        /// list above.
        /// </summary>
        public InteractiveRITOption runId;
        public InteractiveRITOption ritType;
        public int? sessionVPIPHandCountThreshold;
        public double? sessionVPIPPercentage;
        public int maxPlayers;
        /// <summary>
        /// Defaults to 2 only when the payload leaves the field out; a value that is sent replaces
        /// it.
        /// </summary>
        public int numberOfCards = 2;
        public string gameName;
        public string tableId;
        public double bigBlind;
        public double smallBlind;
        public double maxBuyIn;
        public string listType;
        public string gameType;
        public bool isStraddle;
        public bool isRit;
        public bool isPrivate;
        public bool isPasswordProtected;
        public bool isBlackHoursTable;
        public bool fixedBombPotTable;
        public double offloadingChipsThresholdValueInBBAOF;
        public double offloadingChipsThresholdValueInBBCashGame;
    }
}
