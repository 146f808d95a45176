/*
 * Collects fixed values for the table UI. PopupConstantsKeys and TransactionConstants give
 * readable names to AppStringKey localization keys, SingleEntityPositionsConstants picks dealer
 * icon positions by player count, and UIConstants holds card layout positions, scales and display
 * factors. The key classes only alias enum values, so text is still resolved wherever AppStringKey
 * is consumed. The dealer table reuses rows of two seat-layout arrays by reference, so it depends
 * on those arrays being initialized first.
 */
using UnityEngine;

/// <summary>
/// Each member is a const alias of an AppStringKey value and cannot be reassigned. Most aliases
/// reuse the key's suffix, but some differ, such as FoldPopUpTitle pointing at
/// PopupConstant_FoldAlertTitle, so search by the key rather than the field name.
/// </summary>
public class PopupConstantsKeys
{
    public const AppStringKey Alert = AppStringKey.PopupConstant_Alert;
    public const AppStringKey Ok = AppStringKey.PopupConstant_Ok;
    public const AppStringKey Cancel = AppStringKey.PopupConstant_Cancel;
    public const AppStringKey Yes = AppStringKey.PopupConstant_Yes;

    public const AppStringKey AutoSitOutTitle = AppStringKey.PopupConstant_AutoSitOutTitle;
    public const AppStringKey JoinNow = AppStringKey.PopupConstant_JoinNow;
    public const AppStringKey RebuyTitle = AppStringKey.PopupConstant_RebuyTitle;
    public const AppStringKey RebuyDescription = AppStringKey.PopupConstant_RebuyDescription;

    public const AppStringKey ClaimChips = AppStringKey.PopupConstant_ClaimChips;
    public const AppStringKey ClaimedChips = AppStringKey.PopupConstant_ClaimedChips;

    public const AppStringKey AddCash = AppStringKey.PopupConstant_AddCash;
    public const AppStringKey TopUp = AppStringKey.PopupConstant_TopUp;

    public const AppStringKey LeaveSeat = AppStringKey.PopupConstant_LeaveSeat;
    public const AppStringKey LeaveExit = AppStringKey.PopupConstant_LeaveExit;
    public const AppStringKey LeaveSeatMsg = AppStringKey.PopupConstant_LeaveSeatMsg;
    public const AppStringKey WindowCloseMsg = AppStringKey.PopupConstant_WindowCloseMsg;
    public const AppStringKey AutoSitOutMsg = AppStringKey.PopupConstant_AutoSitOutMsg;

    public const AppStringKey FoldAlertMsg = AppStringKey.PopupConstant_FoldAlertMsg;

    public const AppStringKey WinnerBigPot = AppStringKey.PopupConstant_WinnerBigPot;
    public const AppStringKey WinnerBigHandStrength = AppStringKey.PopupConstant_WinnerBigHandStrength;
    public const AppStringKey WinnerBlindsText = AppStringKey.PopupConstant_WinnerBlindsText;

    public const AppStringKey FoldPopUpTitle = AppStringKey.PopupConstant_FoldAlertTitle;
    public const AppStringKey FoldText = AppStringKey.PopupConstant_Fold;
    public const AppStringKey CheckText = AppStringKey.PopupConstant_Check;

    #region 3_BET Popup keys
    public const AppStringKey ThreeBet_ExclusiveThrowables_Title = AppStringKey.ThreeBet_ExclusiveThrowables_Title;
    public const AppStringKey ThreeBet_ExclusiveThrowables_DescriptionText = AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText;

    public const AppStringKey ThreeBet_ExclusiveAvatars_Title = AppStringKey.ThreeBet_ExclusiveAvatars_Title;
    public const AppStringKey ThreeBet_ExclusiveAvatars_DescriptionText = AppStringKey.ThreeBet_ExclusiveAvatars_DescriptionText;

    public const AppStringKey ThreeBet_PowerUpNonMember_Title = AppStringKey.ThreeBet_PowerUpNonMember_Title;
    public const AppStringKey ThreeBet_PowerUpNonMember_DescriptionText = AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText;


    public const AppStringKey ThreeBet_ThreeBetNonMember_Title = AppStringKey.ThreeBet_ThreeBetNonMember_Title;
    public const AppStringKey ThreeBet_ThreeBetNonMember_DescriptionText = AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText;

    public const AppStringKey ThreeBet_ActivatePowerUp_Title = AppStringKey.ThreeBet_ActivatePowerUp_Title;
    public const AppStringKey ThreeBet_ActivatePowerUp_DescriptionText = AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText;
    public const AppStringKey ThreeBet_Proceed = AppStringKey.ThreeBet_Proceed;
    public const AppStringKey ThreeBet_Activate = AppStringKey.ThreeBet_Activate;
    public const AppStringKey ThreeBet_PowerUp = AppStringKey.ThreeBet_PowerUp;
    public const AppStringKey ThreeBet_EndsIn = AppStringKey.ThreeBet_EndsIn;
    public const AppStringKey ThreeBet_PowerUpActive = AppStringKey.ThreeBet_PowerUpActive;

    public const AppStringKey ThreeBet_ExclusiveEmojis_Title = AppStringKey.ThreeBet_ExclusiveEmojis_Title;
    public const AppStringKey ThreeBet_ExclusiveEmojis_DescriptionText = AppStringKey.ThreeBet_ExclusiveEmojis_DescriptionText;
    #endregion

    #region MIN_VPIP Popup keys
    /// <summary>
    /// These aliases point into the AppStaticConfig_MinVPIPConfig key group rather than the
    /// PopupConstant_ group: one set for the join popup and one for the kicked-out popup.
    /// </summary>
    public const AppStringKey minVpip_JoinHeaderTitle = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle;
    public const AppStringKey minVpip_JoinMessageText = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText;
    public const AppStringKey minVpip_JoinButtonText = AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText;

    public const AppStringKey minVpip_KickedHeaderTitle = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle;
    public const AppStringKey minVpip_KickedMessageText = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText;
    public const AppStringKey minVpip_KickedObserveButtonText = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText;
    public const AppStringKey minVpip_KickedLobbyButtonText = AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText;
    #endregion
}

/// <summary>
/// Holds dealer icon offsets as {x, y} float pairs, where DealerIconPositions[n] lists the
/// positions for a table with n players.
/// </summary>
public static class SingleEntityPositionsConstants
{
    /// <summary>
    /// Six-seat layout whose rows back the 2, 3, 5 and 6 player entries below.
    /// </summary>
    private static readonly float[][] dealerIconPositions6Players = new float[][]
    {
            new float[] { -186.3f, 194.1f },    //Current User
            new float[] { 175.5f, 168.81f },    //Top Right
            new float[] { 201f, -249 },    //Bottom Right
            new float[] { 198f, -148.8f },  //right
            new float[] { -201f, -249 },    //Bottom Left
            new float[] { -175.5f, 168.81f }    //Top Left
    };

    /// <summary>
    /// Eight-seat layout whose rows back the 4, 7 and 8 player entries. Both seat arrays must stay
    /// declared above DealerIconPositions, because static initializers run in textual order and the
    /// table would otherwise read null arrays and fail in the type initializer.
    /// </summary>
    private static readonly float[][] dealerIconPositions8Players = new float[][]
    {
            new float[] { -186.3f, 194.1f },    //Current User
            new float[] { 251.7f, -19.5f },     //Top Right
            new float[] { 234.3f, -125.0f },  //Right
            new float[] { 250f, -26.1f },  //Bottom Right
            new float[] { 198f, -175.5f },  //Bottom
            new float[] { -250f, -26.1f },  //Bottom Left
            new float[] { -234.3f, -125f },   //Left
            new float[] { -251.7f, -19.5f }    //Top Left
    };

    /// <summary>
    /// Indexed by player count from 0 to 8, and for n from 2 to 8 the entry holds exactly n pairs.
    /// Rows are shared references, not copies: entries 2, 3, 5 and 6 all start with
    /// dealerIconPositions6Players[0], so writing to one changes all four. The field is public and
    /// not readonly, so the whole table can also be replaced.
    /// </summary>
    public static float[][][] DealerIconPositions = new float[][][]
    {
            new float[][] { new float[2] },                             //0 Players-Dummy
            new float[][] { new float[2] },                             //1 Player
            new float[][] { dealerIconPositions6Players[0], dealerIconPositions6Players[3] }, //2 Players
            new float[][] { dealerIconPositions6Players[0], dealerIconPositions6Players[2], dealerIconPositions6Players[4] }, //3 Players
            new float[][] { dealerIconPositions8Players[0], dealerIconPositions8Players[2], dealerIconPositions8Players[4], dealerIconPositions8Players[6] }, //4 Players
            new float[][] { dealerIconPositions6Players[0], dealerIconPositions6Players[1], dealerIconPositions6Players[2], dealerIconPositions6Players[4], dealerIconPositions6Players[5] },   //5 Players
            dealerIconPositions6Players,                                //6 Players
            new float[][] { dealerIconPositions8Players[0], dealerIconPositions8Players[1], dealerIconPositions8Players[2], dealerIconPositions8Players[3], dealerIconPositions8Players[5], dealerIconPositions8Players[6], dealerIconPositions8Players[7] },   // 7 players
            dealerIconPositions8Players,                                // 8 Players
    };

    /// <summary>
    /// A {0, 0.4} pair. Readonly only stops the array from being replaced; its elements can still
    /// be written.
    /// </summary>
    public static readonly float[] PlayerTImerPosition = new float[] { 0, 0.4f };
}

/// <summary>
/// These keys are separate from the similarly named popup keys; for example, AddCash here maps to
/// TransactionConstant_AddCash, not PopupConstant_AddCash.
/// </summary>
public class TransactionConstants
{
    public const AppStringKey OK = AppStringKey.TransactionConstant_OkLabel;
    public const AppStringKey Cancel = AppStringKey.TransactionConstant_CancelLabel;
    public const AppStringKey TopUp = AppStringKey.TransactionConstant_TopUp;
    public const AppStringKey BuyIn = AppStringKey.TransactionConstant_BuyIn;
    public const AppStringKey AddCash = AppStringKey.TransactionConstant_AddCash;
    public const AppStringKey ClaimChips = AppStringKey.TransactionConstant_ClaimChips;
    public const AppStringKey Claimed = AppStringKey.TransactionConstant_Claimed;
    /// <summary>
    /// Unlike its neighbours, WaitList is a static field rather than a const, so it is read at run
    /// time and can be reassigned.
    /// </summary>
    public static AppStringKey WaitList = AppStringKey.Common_JoinWaitlist;

    /// <summary>
    /// The error codes appear only in the field names; nothing here converts a numeric code into a
    /// key.
    /// </summary>
    public class Errors
    {
        public const AppStringKey Error500 = AppStringKey.GameEngine_GameSomethingWentWrong500;
        public const AppStringKey Error103 = AppStringKey.EmptyHolder;
        public const AppStringKey Error102 = AppStringKey.GameEngine_GameSeatReserved102;
        public const AppStringKey Error5008 = AppStringKey.GameEngine_GameTopup5008;

        public const AppStringKey Error_InviteCodeRequired = AppStringKey.TransactionComponent_InvitecodeRequiredError;
        public const AppStringKey Error6012 = AppStringKey.TransactionComponent_InvitecodeError_6012;
        public const AppStringKey Error6011 = AppStringKey.GameEngine_GameTakeSeatRestrictedTable;
        public const AppStringKey Error6013 = AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed;
    }
}

/// <summary>
/// Members declared with =&gt; are properties that produce their value on every read, while the
/// Vector fields are public static and can be reassigned.
/// </summary>
public static class UIConstants
{
    //For percentage, there will be 1 error of rounding off, write position directly with proper value
    public static float bbDisplaySizeFactor => 12;
    public static string bbDisplayPercentageFactor => "60%";

    public static float percentageDisplaySizeFactor => 33;

    /// <summary>
    /// The three card-group positions share y = -17.6 and differ only in x: -107.6, 83.93 and
    /// 146.5.
    /// </summary>
    public static Vector3 CardsGroup5RITPosition = new Vector3(-107.6f, -17.6f, 0);
    public static Vector3 CardsGroup2RITPosition = new Vector3(83.93f, -17.6f, 0);
    public static Vector3 CardsGroup1RITPosition = new Vector3(146.5f, -17.6f, 0);

    public const float horizontalGroupStartSpacing = -27f;

    /// <summary>
    /// Both defaults are properties that return a new struct on each read, so a caller that alters
    /// the result leaves the default unchanged.
    /// </summary>
    public static Vector2 defaultShadowEffectDistance => new Vector2(-2, 0);
    public static Color defaultShadowColor => new Color(0, 0, 0, 0.5f);

    #region Hole Cards Stuff
    /// <summary>
    /// Normal and RIT spacing and scale are separate consts with equal values, 2.2 and 1, so either
    /// can be tuned alone.
    /// </summary>
    public const float OpenCardsSpacingNormal = 2.2f;
    public const float OpenCardsSpacingRIT = 2.2f;

    public const float OpenCardsScaleValueNormal = 1f;
    public const float OpenCardsScaleValueRIT = 1f;

    #region Holdem
    /// <summary>
    /// Each of the five variants (Holdem, SuperHoldem, 6PLO, 4PLO and 5PLO) has a value in all four
    /// groups below: current-user position and scale, and opponent position and scale.
    /// </summary>
    public static Vector2 HoleCardsPositionCurrentUser_Holdem = new Vector2(236.4f, -131.7f);
    public static Vector2 HoleCardsPositionCurrentUser_SuperHoldem = new Vector2(249f, -188.4f);
    public static Vector2 HoleCardsPositionCurrentUser_6PLO = new Vector2(321.6f, 218.7f);
    public static Vector2 HoleCardsPositionCurrentUser_4PLO = new Vector2(237.9f, -191.7f);
    public static Vector2 HoleCardsPositionCurrentUser_5PLO = new Vector2(307.8f, -149.1f);

    /// <summary>
    /// Current-user scales sit slightly above one, from 1.01 to 1.03, except Holdem at Vector3.one.
    /// </summary>
    public static Vector3 HoleCardsCurrentUserParentLocalScale_6PLO = new Vector3(1.01f, 1.01f, 1.01f);
    public static Vector3 HoleCardsCurrentUserParentLocalScale_5PLO = new Vector3(1.01f, 1.01f, 1.01f);
    public static Vector3 HoleCardsCurrentUserParentLocalScale_4PLO = new Vector3(1.01f, 1.01f, 1.01f);
    public static Vector3 HoleCardsCurrentUserParentLocalScale_SuperHoldem = new Vector3(1.03f, 1.03f, 1.03f);
    public static Vector3 HoleCardsCurrentUserParentLocalScale_Holdem = Vector3.one;

    public static Vector2 HoleCardsPositionOpponent_Holdem = new Vector2(236.4f, -238.5f);
    public static Vector2 HoleCardsPositionOpponent_SuperHoldem = new Vector2(249f, -241.8f);
    public static Vector2 HoleCardsPositionOpponent_6PLO = new Vector2(317.7f, 164.7f);
    public static Vector2 HoleCardsPositionOpponent_4PLO = new Vector2(245.7f, -244.2f);
    public static Vector2 HoleCardsPositionOpponent_5PLO = new Vector2(307.8f, -209.4f);

    /// <summary>
    /// Opponent scales sit below one, from 0.8 for 6PLO to 0.91 for 5PLO, with Holdem again at
    /// Vector3.one.
    /// </summary>
    public static Vector3 HoleCardsOpponentParentLocalScale_6PLO = new Vector3(0.8f, 0.8f, 0.8f);
    public static Vector3 HoleCardsOpponentParentLocalScale_5PLO = new Vector3(0.91f, 0.91f, 0.91f);
    public static Vector3 HoleCardsOpponentParentLocalScale_4PLO = new Vector3(0.9f, 0.9f, 0.9f);
    public static Vector3 HoleCardsOpponentParentLocalScale_SuperHoldem = new Vector3(0.9f, 0.9f, 0.9f);
    public static Vector3 HoleCardsOpponentParentLocalScale_Holdem = Vector3.one;
    #endregion



    #endregion

    /// <summary>
    /// The leading space means 8 + OUTS_TEXT reads "8 OUTS".
    /// </summary>
    public const string OUTS_TEXT = " OUTS";

    /// <summary>
    /// A literal English title rather than an AppStringKey, so it is not localized like the keys
    /// above.
    /// </summary>
    public const string ServerMaintenanceTitle = "Server Maintenance";
}
