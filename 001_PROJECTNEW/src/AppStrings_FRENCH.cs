/*
 * Maps each AppStringKey value to the French text the interface shows, through one static
 * dictionary that is built once when the class is first used and is then read by key. Most values
 * are plain labels. Others are composite-format templates with numbered holes such as {0} and {1},
 * and many carry rich-text tags like <color>, <size>, <br> or <normal>, which the displaying text
 * component reads. A few use other token styles, such as {{amount}}, {{handsValue}} and
 * double-underscore words like __POT_SIZE__, so those values need their own replacement step. No
 * method is defined here, so callers read the dictionary directly.
 */
using System.Collections.Generic;

/// <summary>
/// A static holder with one member, so the class has no instances and no per-table state. Any code
/// that reads Data shares the same dictionary object. With the indexer, a missing key throws
/// KeyNotFoundException; TryGetValue returns false instead. Any key that has no entry here needs
/// handling by the caller.
/// </summary>
public static class AppStrings_FRENCH
{
    public static readonly Dictionary<AppStringKey, string> Data = new Dictionary<AppStringKey, string>
    {
        { AppStringKey.EmptyHolder, "" },
        { AppStringKey.TableName_Holdem, "NLH" },
        { AppStringKey.TableName_Plo4, "PLO4" },
        { AppStringKey.TableName_Plo5, "PLO5" },
        { AppStringKey.TableName_Texas6, "Short Deck" },
        { AppStringKey.TableName_Plo6, "PLO6" },
        { AppStringKey.TableName_SuperHoldem, "SUPER HOLD'EM" },

        // Common Keys
        { AppStringKey.Common_TableNameWithBlindsLabel, "{0}/{1} {2}" },
        { AppStringKey.Common_Texas6PlusTableNameWithBlinds, "{0} {1}" },
        { AppStringKey.Common_KPokerTableNameWithBlinds, "{0} {1}" },
        { AppStringKey.Common_ActiveLabel, "Actif" },
        { AppStringKey.Common_InActiveLabel, "Inactif" },
        { AppStringKey.Common_CheckFoldLabel, "X/F" },
        { AppStringKey.Common_RaiseLabel, "Relancer" },
        { AppStringKey.Common_CheckLabel, "Vérifier" },
        { AppStringKey.Common_AdvanceCheckLabel, "Vérifier" },
        { AppStringKey.Common_Rabbit, "Rabbit" },
        { AppStringKey.Common_StraddleLabel, "Straddle" },
        { AppStringKey.Common_CallAnyLabel, "Suivre" },
        { AppStringKey.Common_CallWithAmount, "Appeler<br>{0}" },
        { AppStringKey.Common_CallLabel, "Appeler" },
        { AppStringKey.Common_CfLabel, "X/F" },
        { AppStringKey.Common_TableClosed, "Table fermée" },
        { AppStringKey.Common_PlayNextGame, "Jouer au prochain match" },
        { AppStringKey.Common_WaitingBlinds, "En attente des blinds" },
        { AppStringKey.Common_FindSeat, "Trouver une place" },
        { AppStringKey.Common_JoinWaitlist, "Rejoignez la liste d’attente" },
        { AppStringKey.Common_WaitlistCount, "0 joueurs sur la liste d'attente" },
        { AppStringKey.Common_JoinWaitListMsg1, "Vous êtes {0} dans la file d'attente" },
        { AppStringKey.Common_JoinWaitListMsg2, "{0}{1} en ligne" },
        {
            AppStringKey.Common_PrizeLabel, "prix"
        },
        { AppStringKey.Common_CoinsLabel, "Coins" },
        { AppStringKey.Common_PlayerLabel, "Joueur" },
        { AppStringKey.Common_PlayersLabel, "Joueurs" },
        { AppStringKey.Common_RankLabel, "Rang" },
        { AppStringKey.Common_PaidLabel, "Payé" },
        { AppStringKey.Common_LoadingLabel, "Chargement" },
        { AppStringKey.Common_AllInLabelInCaptial, "ALL-IN" },
        { AppStringKey.Common_AllInLabel, "ALL-IN" },
        { AppStringKey.Common_FoldLabel, "Fold" },
        { AppStringKey.Common_JoinNowLabel, "Inscrivez-vous" },
        { AppStringKey.Common_OkayLabel, "D’accord" },
        { AppStringKey.Common_PotLabel, "<color={0}>Pot</color> {1}" },
        { AppStringKey.Common_PotWithoutParamLabel, "Pot" },
        { AppStringKey.Common_RejectLabel, "Rejeter" },
        { AppStringKey.Common_AcceptLabel, "Accepter" },
        { AppStringKey.Common_OnceLabel, "Une fois" },
        { AppStringKey.Common_TwiceLabel, "Deux fois" },
        { AppStringKey.Common_TwicePlusOne, "Deux fois<sup><size=125%>+1</size></sup>" },
        { AppStringKey.Common_UserLabel, "Utilisateur" },
        { AppStringKey.Common_UsernameLabel, "Nom d’utilisateur" },
        { AppStringKey.Common_NoteLabel, "Note :" },
        { AppStringKey.Common_BuyIn, "Buy-In" },
        { AppStringKey.Common_MineUserLable, "Vous" },
        { AppStringKey.Common_NewLable, "NOUVEAU" },
        { AppStringKey.Common_PlayerEmptySeatText, "Vide" },
        { AppStringKey.Common_CurrentLabel, "Actuel" },
        { AppStringKey.Common_PreviousLabel, "Précédent" },
        { AppStringKey.Common_CurrentBalanceLabel, "Solde actuel : {0}" },
        { AppStringKey.Common_BalanceLabel, "Solde" },
        { AppStringKey.Common_CashLabel, "Solde" },
        { AppStringKey.Common_TableSpecsKnowMoreText, "En savoir plus" },
        { AppStringKey.Common_NotApplicable, "NA" },

        // Tournament
        { AppStringKey.Common_BreakTimelabel, "Pause" },

        { AppStringKey.Common_TournamentSummary, "Résumé du tournoi" },
        { AppStringKey.Common_ViewTournamentSummary, "Voir le résumé du tournoi" },
        { AppStringKey.Common_ChipLeadersLabel, "Leaders en jetons" },
        { AppStringKey.Common_StackLabel, "Stack" },
        { AppStringKey.Common_PayoutLabel, "Payout" },
        { AppStringKey.Common_SeatLabel, "place" },
        { AppStringKey.Common_CurrentTableLabel, "Table actuel" },
        { AppStringKey.Common_LevelLabel, "Niveau {0}" },
        { AppStringKey.Common_PlacesPaidLabel, "Places payantes" },
        { AppStringKey.Common_FirstPrizeLabel, "Premier Prix" },
        { AppStringKey.Common_NextPrizeLabel, "Prochain prix" },
        { AppStringKey.Common_LateRegLabel, "Inscription tardive" },
        { AppStringKey.Common_AvgStackLabel, "Stack moyen" },
        { AppStringKey.Common_MinStackLabel, "Min Stack" },
        { AppStringKey.Common_MoneyJumpLabel, "Money Jump" },
        { AppStringKey.Common_PlayerLeftLabel, "Joueurs partis" },
        { AppStringKey.Common_NextLevelLabel, "Niveau suivant" },
        { AppStringKey.Common_NextBreakLabel, "Prochaine pause" },
        { AppStringKey.Common_TotalPrizeLabel, "Prix total" },
        { AppStringKey.Common_1stPlaceLabel, "1ère place" },
        { AppStringKey.Common_EntrantsLabel, "Participants" },
        { AppStringKey.Common_ReEntriesLabel, "({0} Réentrées)" },
        { AppStringKey.Common_PayJumpLabel, "Pay Jump" },
        { AppStringKey.Common_LargestLabel, "Le plus gros" },
        { AppStringKey.Common_AverageLabel, "moyenne" },
        { AppStringKey.Common_SmallestLabel, "le plus petit" },
        { AppStringKey.Common_FinalLevelLabel, "Niveau final" },
        { AppStringKey.Common_MyRankLabel, "Mon rang" },
        { AppStringKey.Common_RankBracketLabel, "(Rang {0})" },
        { AppStringKey.Common_ReconnectingLabel, "Se reconnecter" },
        { AppStringKey.Common_ShiftNewTableLabel, "Changement de table" },
        { AppStringKey.Common_ModalWinnerText, "Gagnant" },
        { AppStringKey.Common_BetLabel, "Pari" },
        { AppStringKey.Common_CasinoLabel, "Casino" },
        { AppStringKey.Common_LiveCasinoLabel, "Casino Live" },
        { AppStringKey.Common_SportsBookLabel, "Paris Sportifs" },
        { AppStringKey.Common_NPlayer, "{0} Players" },
        { AppStringKey.Common_MarketsLabel, "Markets" },

        // Table Settings
        {
            AppStringKey.TableSettings_TableSettingsText, "Paramètres de la table"
        },
        { AppStringKey.TableSettings_TableThemesText, "Thèmes des tables" },
        { AppStringKey.TableSettings_QuickThemeSelectTitle, "Sélectionner le thème pour la table actuelle" },

        // Tile Tables
        { AppStringKey.TileTablesConfig_TileTables, "Affichage en tuiles" },
        { AppStringKey.TileTablesConfig_CascadeTables, "Tables en cascade" },
        { AppStringKey.TileTablesConfig_FullSize, "Taille réelle" },
        { AppStringKey.TileTablesConfig_StandardSize, "Taille standard" },

        // Rabbit
        { AppStringKey.RabbitConfig_RabbitUsedMsgInfo, "{0} Rabbit utilisé" },

        // Transactions
        { AppStringKey.TransactionComponent_Balance, "Solde" },
        { AppStringKey.TransactionComponent_Enteramount, "Saisissez le montant" },
        { AppStringKey.TransactionComponent_Min, "min" },
        { AppStringKey.TransactionComponent_Max, "Max" },
        { AppStringKey.TransactionComponent_ConfigureBuyInPref, "Configurer les préférences de Buy-In " },
        {
            AppStringKey.TransactionComponent_DefaultBuyInSettings,
            "Vous pouvez modifier votre droit d’entrée par défaut dans le menu des paramètres."
        },
        {
            AppStringKey.TransactionComponent_InvitecodeRequiredError,
            "Un code d'invitation est requis pour continuer."
        },
        {
            AppStringKey.TransactionComponent_InvitecodeDescription,
            "<color=white><size=12>Tables sur invitation uniquement</size></color><br> Saisissez le code pour vous inscrire. Les codes sont sensibles à la casse."
        },
        {
            AppStringKey.TransactionComponent_InvitecodeError_6012,
            "Code d'invitation incorrect. Veuillez réessayer."
        },

        // Leaderboard
        { AppStringKey.LeaderBoardDrawer_MainTitle, "Classement" },
        { AppStringKey.LeaderBoardDrawer_StandingsText, "Classement" },
        { AppStringKey.LeaderBoardDrawer_EmptyState, "Aucun gagnant disponible" },
        { AppStringKey.LeaderBoardDrawer_EmptyStateDescription, "Les gagnants seront présentés ici." },
        { AppStringKey.LeaderBoardIcon_JustWonText, "vient de gagner" },
        { AppStringKey.LeaderBoardIcon_TimeLeftText, "Temps restant" },
        { AppStringKey.LeaderBoardIcon_MyRank, "Mon rang {0}" },
        { AppStringKey.LeaderBoardIcon_MovedUp, "Montée dans le classement" },
        { AppStringKey.LeaderBoardIcon_MovedDown, "Descente dans le classement" },
        { AppStringKey.LeaderBoardNotification_LoadingLeaderBoardText, "Chargement du classement, veuillez patienter..." },

        // SplashPot
        { AppStringKey.SplashPotDrawer_MainTitle, "Splash Drops" },
        { AppStringKey.SplashPotDrawer_Last24HoursText, "Dernières 24 heures" },
        { AppStringKey.SplashPotDrawer_SplashPoolText, "Splash Pool" },
        { AppStringKey.SplashPotDrawer_TotalDropText, "Total Drop" },
        { AppStringKey.SplashPotDrawer_DropCountText, "Nombre de drop" },
        { AppStringKey.SplashPotDrawer_ViewAllSplashBtnText, "Voir tous les Splashs" },
        { AppStringKey.SplashPotDrawer_EmptyState, "Aucune donnée disponible" },
        { AppStringKey.SplashPotDrawer_EmptyStateDescription, "Jouez à des jeux en argent réel<br>et tentez de décrocher le jackpot !" },

        // Handhistory
        { AppStringKey.HandHistory_MainTableIconTooltip, "Historique de la main" },

        // Dealer
        { AppStringKey.DealerChat_MainTableIconTooltip, "Chat avec le croupier" },

        // Gameresult
        { AppStringKey.GameResultDrawer_MainTableIconTooltip, "Résultats des matchs" },
        { AppStringKey.GameResultDrawer_MainTitle, "Détails de la table" },
        { AppStringKey.GameResultDrawer_GameResultTab_Title, "Résultats des matchs" },
        { AppStringKey.GameResultDrawer_GameResultTab_ActivePlayersTitleNew, "Joueurs actifs ( {0} )" },
        { AppStringKey.GameResultDrawer_GameResultTab_PlayerClmTitle, "Joueur" },
        { AppStringKey.GameResultDrawer_GameResultTab_BuyInClmTitle, "Buy-In" },
        { AppStringKey.GameResultDrawer_GameResultTab_WinningsClmTitle, "Gains" },
        { AppStringKey.GameResultDrawer_GameResultTab_Offloaded, "Déchargé" },
        { AppStringKey.GameResultDrawer_TableSpecificationTab_Title, "Spécifications de la table" },
        { AppStringKey.GameResultDrawer_EmptyState, "Les statistiques du jeu s'afficheront ici." },

        // Chat
        { AppStringKey.ChatDrawer_InputFieldPlaceHolder, "Saisissez votre texte ici..." },
        { AppStringKey.ChatDrawer_SubMenu_MuteSpectatorChatOptn, "Couper le chat des spectateurs" },
        { AppStringKey.ChatDrawer_SubMenu_HideChatBubbleOptn, "Masquer les bulles de chat" },
        { AppStringKey.ChatDrawer_SubMenu_MuteAllChatOptn, "Désactiver tous les chats" },
        { AppStringKey.ChatDrawer_SubMenu_EmptyState, "Commencer à discuter" },
        { AppStringKey.ChatDrawer_ChatBubbleMenu_ReplyOptn, "Répondre" },
        { AppStringKey.ChatDrawer_ChatBubbleMenu_Copy, "Copier" },

        // Playerstatshover
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionVpip,
            "VPIP (mise volontaire dans le pot) : indique la fréquence à laquelle un joueur met de l’argent dans le pot avant le flop, sans compter les blindes, sauf si la blinde suit ou relance."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionPfr,
            "Abréviation de « relance pré-flop » : indique la fréquence à laquelle un joueur relance avant le flop."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionSteal,
            "Pourcentage de relances pré-flop d’un joueur depuis le CO (Cutoff), le BTN (Button) ou le SB (Small Blind) lorsque le pot est encore non ouvert."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionCheckRaise,
            "Pourcentage de fois où un joueur checke et relance au flop face à une mise depuis la fin de parole."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionThreeBet,
            "Fréquence à laquelle les joueurs effectuent une troisième mise avant le flop après les blinds et une relance."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToThreeBet,
            "Pourcentage de fois où un joueur se couche face à un 3-bet pré-flop."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionCbet,
            "Abréviation de « Continuation Bet » : indique la fréquence à laquelle un joueur continue de miser sur le flop après une relance pré-flop."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToCbet,
            "Pourcentage de fois où un joueur se couche face à un c-bet au flop."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionWsd,
            "Abréviation de «\u202FWon ₮ at Showdown\u202F» : indique la fréquence à laquelle un joueur gagne lors du showdown."
        },
        {
            AppStringKey.HudStatsConstant_InfoPanel_DescriptionWtsd,
            "Abréviation de «\u202FWent to Showdown\u202F» : indique la fréquence à laquelle un joueur va au showdown après avoir vu le flop."
        },

        // Bubble Period
        {
            AppStringKey.BubbleProtectionConfig_BubbleIconToolTip,
            "<size=5><color=#FFFFFF00>{</color></size>" +
            "<br><align=left><size=14><color=#FFFFFF>Période de bulle</color></size>" +
            "<br><size=5><color=#FFFFFF00>{</color></size>" +
            "<br><size=10><color=#CCCDD0>Pendant cette période, le mode hand-for-hand est activé." +
            "<br><size=2><color=#FFFFFF00>{</color></size>" +
            "<br>Les mains de chaque table sont distribuées en même temps.</color></size></align>" +
            "<br><size=5><color=#FFFFFF00>{</color></size>"
        },
        {
            AppStringKey.BubbleProtectionConfig_BubbleShieldToolTip,
            "<size=5><color=#FFFFFF00>{</color></size>" +
            "<br><align=left><size=14><color=#FFFFFF>Période de bulle</color></size>" +
            "<br><size=5><br><color=#FFFFFF00>{</color></size>" +
            "<br><size=10><color=#038B68>Si vous êtes éliminé pendant cette période," +
            "<br>l'intégralité de votre buy-in vous sera remboursée</size></color>" +
            "<br><size=5><color=#FFFFFF00>{</color></size>" +
            "<br><size=10><color=#CCCDD0>Pendant cette période, le mode hand-for-hand est activé." +
            "<br><size=2><color=#FFFFFF00>{</color></size>" +
            "<br>Les mains de chaque table sont distribuées en même temps.</color></size></align>" +
            "<br><size=5><color=#FFFFFF00>{</color></size>"
        },

        // Popup
        { AppStringKey.PopupConstant_Alert, "Alerte" },
        { AppStringKey.PopupConstant_Ok, "D’ACCORD" },
        { AppStringKey.PopupConstant_Cancel, "Annuler" },
        { AppStringKey.PopupConstant_Yes, "Oui" },
        { AppStringKey.PopupConstant_AutoSitOutTitle, "Auto Sit-Out" },
        { AppStringKey.PopupConstant_JoinNow, "Inscrivez-vous" },
        { AppStringKey.PopupConstant_RebuyTitle, "Rachat" },
        { AppStringKey.PopupConstant_RebuyDescription, "Il faut ajouter plus de jetons à la table pour continuer." },
        { AppStringKey.PopupConstant_ClaimChips, "Réclamez des jetons" },
        { AppStringKey.PopupConstant_ClaimedChips, "Réclamé" },
        { AppStringKey.PopupConstant_AddCash, "Ajouter du fonds" },
        { AppStringKey.PopupConstant_TopUp, "Top-up" },
        { AppStringKey.PopupConstant_LeaveSeat, "Quitter la place" },
        { AppStringKey.PopupConstant_LeaveExit, "Partir / Quitter" },
        {
            AppStringKey.PopupConstant_LeaveSeatMsg,
            "Êtes-vous sûr de vouloir quitter votre siège ? Si vous êtes encore actif dans la main, vous serez automatiquement retiré de votre siège à la fin de celle-ci."
        },
        { AppStringKey.PopupConstant_WindowCloseMsg, "Voulez-vous fermer la fenêtre ?" },
        {
            AppStringKey.PopupConstant_AutoSitOutMsg,
            "Temps écoulé : vous êtes mis hors jeu pour la main suivante."
        },
        { AppStringKey.PopupConstant_WinnerBigPot, "Vous venez de gagner un pot de {0}" },
        { AppStringKey.PopupConstant_WinnerBigHandStrength, "Vous venez de valider A {0}" },
        { AppStringKey.PopupConstant_WinnerBlindsText, "Tu as rendu ça si facile, quel talent !" },
        { AppStringKey.PopupConstant_Retry, "Réessayer" },
        { AppStringKey.PopupConstant_Close, "Fermer" },
        { AppStringKey.PopupConstant_FoldAlertTitle, "Aucune mise à suivre" },
        {
            AppStringKey.PopupConstant_FoldAlertMsg,
            "Vous pouvez checker et rester dans le coup gratuitement. Voulez-vous vraiment vous coucher ?"
        },
        { AppStringKey.PopupConstant_Fold, "Se coucher" },
        { AppStringKey.PopupConstant_Check, "Check" },

        // Transaction
        { AppStringKey.TransactionConstant_OkLabel, "D’ACCORD" },
        { AppStringKey.TransactionConstant_CancelLabel, "Annuler" },
        { AppStringKey.TransactionConstant_TopUp, "Top-Up" },
        { AppStringKey.TransactionConstant_BuyIn, "Buy-In" },
        { AppStringKey.TransactionConstant_AddCash, "Ajouter du fonds" },
        { AppStringKey.TransactionConstant_Claimed, "Réclamé" },
        { AppStringKey.TransactionConstant_ClaimChips, "Réclamez des jetons" },

        // TourneyRebuyPopup
        { AppStringKey.TournamentRebugPopup_Title, "Rachat" },
        { AppStringKey.TournamentRebugPopup_CancelButton, "Annuler" },
        { AppStringKey.TournamentRebugPopup_RebuyButton, "Rachat" },
        { AppStringKey.TournamentRebugPopup_SelectMethodLabel, "Sélectionner la méthode" },
        { AppStringKey.TournamentRebugPopup_StartingChipsLabel, "Sélectionner la méthode" },

        // TournamentMiniLobby
        { AppStringKey.TournamentMiniLobbyNotification_NewChipLeader, "<normal>est le nouveau leader du tapis</normal>" },
        { AppStringKey.TournamentMiniLobbyNotification_JoinedTournament, "<normal>a rejoint ce tournoi</normal>" },
        { AppStringKey.TournamentMiniLobbyNotification_PayoutLevelUnlocked, "<normal>Next payout level unlocked!</normal>" },
        {
            AppStringKey.TournamentMiniLobbyNotification_MovedToTop10Ranks,
            "<normal>Vous venez d'intégrer le</normal> <gradient>TOP 10 DES CLASSEMENTS</gradient>"
        },
        { AppStringKey.TournamentMiniLobbyNotification_MovedUpToRank, "<normal>Vous venez de monter de niveau</normal>" },
        {
            AppStringKey.TournamentMiniLobbyNotification_MovedDownToRank,
            "<normal>Vous venez de descendre</normal>"
        },
        { AppStringKey.TournamentMiniLobbyNotification_LeftForITM, "<normal>gauche pour ITM</normal>" },
        {
            AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_SinglePlayer,
            "{0} just won <color=#C89B3C>{1}</color> Golden Bounty!"
        },
        {
            AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_TwoPlayerPlayer,
            "{0} and {1} just won split a <color=#C89B3C>{2}</color> Golden Bounty!"
        },
        {
            AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_MultiPlayerPlayer,
            "{0} players just won split a <color=#C89B3C>{1}</color> Golden Bounty!"
        },
        {
            AppStringKey.TournamentMiniLobbyNotification_InTheMoneyGoldenBounty,
            "<normal>Congrats!</normal> <gradient>YOU’RE IN THE MONEY</gradient>"
        },

        // Tournament Constants
        {
            AppStringKey.TournamentConstant_HandStartPopupMessage,
            "La main commencera dans {0} secondes."
        },
        { AppStringKey.TournamentConstant_BlindsUpPopupHeader, "Blinds Up" },
        { AppStringKey.TournamentConstant_HandForHandHeader, "Prize Bubble" },
        { AppStringKey.TournamentConstant_HandForHandFinalTableHeader, "Bulle finale" },
        { AppStringKey.TournamentConstant_TournamentCancelledHeader, "Tournoi annulé" },
        { AppStringKey.TournamentConstant_TournamentPausedHeader, "Tournoi en pause" },
        { AppStringKey.TournamentConstant_TableShiftedHeader, "Table déplacée" },
        { AppStringKey.TournamentConstant_BlindRollbackHeader, "Blind Rollback" },
        { AppStringKey.TournamentConstant_BlindForwardHeader, "Blind Forward" },
        {
            AppStringKey.TournamentConstant_DealAcceptedMessage,
            "Un accord a été conclu entre les joueurs. Ils peuvent désormais jouer pour la position finale."
        },
        {
            AppStringKey.TournamentConstant_TournamentBreakMessage,
            "Le tournoi est en pause. Temps restant\u00A0: {0} min"
        },
        { AppStringKey.TournamentConstant_TournamentFinishedMessgae, "Fin du tournoi" },
        { AppStringKey.TournamentConstant_TournamentStartMessage, "Le tournoi commence dans" },
        { AppStringKey.TournamentConstant_TournamentRebuyMessgae, "Rachat des joueurs en cours…" },
        {
            AppStringKey.TournamentConstant_TournamentCancelledMessgae,
            "Ce tournoi a été annulé en raison d’un problème technique. Vos buy-in seront remboursés sous peu"
        },
        {
            AppStringKey.TournamentConstant_TournamentPausedMessage,
            "Le tournoi reprendra bientôt dans une nouvelle fenêtre. Merci de fermer cette table."
        },
        {
            AppStringKey.TournamentConstant_TournamentShiftedMessage,
            "Vous avez été déplacé à une nouvelle table"
        },
        {
            AppStringKey.TournamentConstant_PreBreakMessage,
            "La pause commencera lorsque toutes les tables auront terminé leurs mains."
        },
        { AppStringKey.TournamentConstant_TablePausedForBalancing, "En attente d’autres joueurs…" },
        { AppStringKey.TournamentConstant_NextBreakStartsInText, "La pause commence dans {0} minutes" },
        { AppStringKey.TournamentConstant_RankText, "Votre rang :" },
        { AppStringKey.TournamentConstant_InTheMoney, "Payé" },
        { AppStringKey.TournamentConstant_HandForHand, "Main par main" },
        { AppStringKey.TournamentConstant_LateRegAvailable, "L'inscription tardive se termine en {0}m" },
        { AppStringKey.TournamentConstant_LateRegClosed, "Les inscriptions tardives sont closes." },
        { AppStringKey.TournamentConstant_TournamentTable, "Classique" },
        { AppStringKey.TournamentConstant_RebuySuccess, "Rachat réussi" },
        { AppStringKey.TournamentConstant_RebuyFailed, "Rachat échoué" },
        { AppStringKey.TournamentConstant_WinnerPopupSaved, "Sauvegarde réussie" },
        {
            AppStringKey.TournamentConstant_ItmNotificationMessgae,
            "<normal>Plus de stress à la bulle —</normal> <gradient>ITM atteint !</gradient>"
        },
        {
            AppStringKey.TournamentConstant_IcmPayoutMessage,
            "Paiements ICM actuels en fonction du tapis au début de la main"
        },
        {
            AppStringKey.TournamentConstant_DealRejectMessage,
            "L'offre sera automatiquement acceptée sauf si vous la refusez."
        },
        { AppStringKey.TournamentConstant_OnBreakMiniLobbyMessage, "Le tournoi est en pause" },
        {
            AppStringKey.TournamentConstant_WaitingForOtherHands,
            "Les qualifications sont terminées ! On attend la fin des mains sur les autres tables actives."
        },
        { AppStringKey.TournamentConstant_RebuyLastLevelMessage, "Dernier niveau pour les rachats" },
        {
            AppStringKey.TournamentConstant_MultiDayFinalLevelMessage,
            "Dernier niveau. Les survivants continueront avec le reste du groupe dans le Vol 2."
        },
        {
            AppStringKey.TournamentConstant_TournamentPaused,
            "Ce tournoi est actuellement suspendu et reprendra le"
        },
        {
            AppStringKey.TournamentConstant_TournamentPausedWithTime,
            "Ce tournoi est actuellement suspendu et reprendra le {0}"
        },
        {
            AppStringKey.TournamentConstant_PlayerMustSurviveTemplate,
            "Les joueurs doivent survivre jusqu'à la fin du niveau {0} pour se qualifier pour l'événement final."
        },
        { AppStringKey.TournamentConstant_QualifierCompleted, "Qualification complétée" },
        {
            AppStringKey.TournamentConstant_BlindRollBackMessage,
            "Le niveau des blinds a été réduit pour maintenir un tapis moyen d’environ {0} big blinds."
        },
        {
            AppStringKey.TournamentConstant_BlindForwardMessage,
            "Le niveau des blinds a été augmenté pour maintenir un tapis moyen d’environ {0} big blinds."
        },
        {
            AppStringKey.TournamentConstant_BlindRollbackDescription,
            "À la table finale, les niveaux de blinds peuvent être ajustés, à la hausse ou à la baisse, pour maintenir l'équilibre. Cela permet de garder des ratios jetons/blinds sains et un jeu compétitif, rendant la table finale plus captivante et gratifiante."
        },
        { AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle, "Blind Rollback" },
        { AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText, "Afficher les détails >" },
        { AppStringKey.TournamentConstant_DefaultTicketNudgeMessage, "Vous avez reçu de nouveaux tickets" },
        { AppStringKey.TournamentConstant_ReentriesText, "Réentrées" },
        { AppStringKey.TournamentConstant_DealHeader, "Deal en cours" },
        { AppStringKey.TournamentConstant_FtBreakHeader, "La table finale reprend dans…" },
        { AppStringKey.TournamentConstant_BreakClockHeaderText, "La table finale est dressée" },
        { AppStringKey.TournamentConstant_BreakClockHeaderMsg, "Que la bataille commence" },
        { AppStringKey.TournamentConstant_WillResumeOn, "reprendra le" },
        { AppStringKey.TournamentConstant_EndsAt, "Ends At" },
        { AppStringKey.TournamentConstant_EndTime, "End Time" },

        // Gameengine
        {
            AppStringKey.GameEngine_GameSomethingWentWrong500,
            "Une erreur s'est produite. Veuillez réessayer plus tard."
        },
        {
            AppStringKey.GameEngine_GameSeatReserved102,
            "Cette place est déjà occupée. Veuillez choisir une autre place ou une autre table."
        },
        { AppStringKey.GameEngine_GameThrowObject6009, "Vous n'êtes pas assis à la table" },
        { AppStringKey.GameEngine_GameThrowObject6008, "Identifiant de siège invalide" },
        { AppStringKey.GameEngine_GameTopupPending, "Top-Up en attente" },
        { AppStringKey.GameEngine_GameTopup5001, "Une erreur s'est produite, veuillez réessayer." },
        { AppStringKey.GameEngine_GameTopup5008, "Fonds insuffisants !" },
        {
            AppStringKey.GameEngine_GameTopup5013,
            "Le rechargement ne peut pas être utilisé car votre tapis dépasse le montant d'achat maximum."
        },
        { AppStringKey.GameEngine_GameTopup5014, "Annuler une demande de recharge précédente ?" },
        {
            AppStringKey.GameEngine_GameTopupDescription5014,
            "Votre précédente demande de recharge sera annulée"
        },
        {
            AppStringKey.GameEngine_GameTopup5015,
            "Cette fonctionnalité ne sera disponible pour vous qu'après votre inscription au jeu."
        },
        {
            AppStringKey.GameEngine_GameTopup5002,
            "Cette table n’est plus active, veuillez réessayer"
        },
        { AppStringKey.GameEngine_GameTopup5011, "Un problème est survenu au niveau du portefeuille." },
        { AppStringKey.GameEngine_GameWaitingList5001, "Une erreur s'est produite, veuillez réessayer." },
        {
            AppStringKey.GameEngine_GameWaitingList5020,
            "Vous vous êtes interdit de jouer car vous êtes en pause de jeu."
        },
        {
            AppStringKey.GameEngine_GameWaitingList5006,
            "Cette table est pleine, veuillez vous joindre à une autre table"
        },
        {
            AppStringKey.GameEngine_GameWaitingList5007,
            "Vous avez déjà pris le maximum de places à cette table"
        },
        { AppStringKey.GameEngine_GameWaitingList5004, "Montant d’entrée invalide, veuillez réessayer" },
        { AppStringKey.GameEngine_GameWaitingList5008, "Fonds disponibles insuffisants " },
        { AppStringKey.GameEngine_GameWaitingList6002, "VPIP minimum non satisfait" },
        { AppStringKey.GameEngine_GameWaitingList6004, "Même adresse IP détectée avec un autre joueur" },
        { AppStringKey.GameEngine_GameWaitingList6005, "Trop près du joueur" },
        {
            AppStringKey.GameEngine_GameWaitingList6006,
            "Cette fonctionnalité n'est pas disponible pour l'utilisateur."
        },
        { AppStringKey.GameEngine_GameWaitingList6013, "Siège déjà réservé" },
        { AppStringKey.GameEngine_GameWaitingList6014, "Le joueur est déjà assis" },
        {
            AppStringKey.GameEngine_GameWaitingList6015,
            "La table est pleine. Veuillez rejoindre la liste d’attente ou réessayez lorsqu’un siège se libère."
        },
        { AppStringKey.GameEngine_GameReserveSeat5001, "Une erreur s'est produite, veuillez réessayer." },
        {
            AppStringKey.GameEngine_GameReserveSeat5020,
            "Vous vous êtes interdit de jouer car vous êtes en pause de jeu."
        },
        {
            AppStringKey.GameEngine_GameReserveSeat5006,
            "Cette table est pleine, veuillez vous joindre à une autre table"
        },
        {
            AppStringKey.GameEngine_GameReserveSeat5007,
            "Vous avez déjà pris le maximum de places à cette table"
        },
        {
            AppStringKey.GameEngine_GameReserveSeat5004, "Montant d’entrée invalide, veuillez réessayer"
        },
        { AppStringKey.GameEngine_GameReserveSeat5008, "Fonds disponibles insuffisants" },
        { AppStringKey.GameEngine_GameReserveSeat6002, "VPIP minimum non satisfait" },
        {
            AppStringKey.GameEngine_GameReserveSeat6004, "Même adresse IP détectée avec un autre joueur"
        },
        { AppStringKey.GameEngine_GameReserveSeat6005, "Trop près du joueur" },
        {
            AppStringKey.GameEngine_GameReserveSeat6006,
            "Cette fonctionnalité n'est pas disponible pour l'utilisateur."
        },
        { AppStringKey.GameEngine_GameReserveSeat6013, "Siège déjà réservé" },
        { AppStringKey.GameEngine_GameReserveSeat6014, "Un joueur est déjà assis" },
        {
            AppStringKey.GameEngine_GameReserveSeat6015,
            "La table est pleine. Veuillez rejoindre la liste d’attente ou réessayer après qu'un siège soit libéré"
        },
        { AppStringKey.GameEngine_GameTakeSeat5001, "Une erreur s'est produite, veuillez réessayer." },
        { AppStringKey.GameEngine_GameTakeSeat5020, "Vous vous êtes interdit de jouer car vous êtes en pause poker" },
        {
            AppStringKey.GameEngine_GameTakeSeat5006,
            "Cette table est pleine, veuillez vous joindre à une autre table"
        },
        {
            AppStringKey.GameEngine_GameTakeSeat5007,
            "Vous avez déjà pris le maximum de places à cette table"
        },
        { AppStringKey.GameEngine_GameTakeSeat5004, "Montant d’entrée invalide, veuillez réessayer" },
        { AppStringKey.GameEngine_GameTakeSeat5008, "Fonds disponibles insuffisants" },
        { AppStringKey.GameEngine_GameTakeSeat6002, "VPIP minimum non satisfait" },
        { AppStringKey.GameEngine_GameTakeSeat6004, "Un autre joueur utilise la même adresse IP" },
        { AppStringKey.GameEngine_GameTakeSeat6005, "Trop près du joueur" },
        {
            AppStringKey.GameEngine_GameTakeSeat6006,
            "Cette fonctionnalité n'est pas disponible pour l'utilisateur."
        },
        { AppStringKey.GameEngine_GameTakeSeat6013, "Siège déjà réservé" },
        { AppStringKey.GameEngine_GameTakeSeat6014, "Un joueur est déjà assis" },
        {
            AppStringKey.GameEngine_GameTakeSeat6015,
            "La table est pleine. Veuillez rejoindre la liste d’attente ou réessayer après qu'un siège se libère"
        },
        {
            AppStringKey.GameEngine_GameRabbitRunNew6006,
            "Cette fonctionnalité n'est pas disponible pour l'utilisateur."
        },
        {
            AppStringKey.GameEngine_GameExtraTurnTimeRequest5001,
            "Une erreur s'est produite, veuillez réessayer."
        },
        { AppStringKey.GameEngine_GameExtraTurnTimeRequest5016, "Requête invalide, veuillez réessayer." },
        {
            AppStringKey.GameEngine_GameExtraTurnTimeRequest5009,
            "Détails du joueur invalides, veuillez réessayer"
        },
        {
            AppStringKey.GameEngine_GameExtraTurnTimeRequest5017,
            "Fonctionnalité non prise en charge"
        },
        {
            AppStringKey.GameEngine_GameExtraTurnTimeRequest6007,
            "Limite maximale atteinte pour la banque de temps supplémentaire"
        },
        {
            AppStringKey.GameEngine_TournamentGameRebuy5009,
            "Détails du joueur invalides, veuillez réessayer"
        },
        {
            AppStringKey.GameEngine_TournamentGameRebuy5022,
            "La tentative de rachat a échoué. Vous n'êtes pas autorisé à effectuer un nouveau rachat à ce stade du tournoi."
        },
        {
            AppStringKey.GameEngine_TournamentGameRebuy5023,
            "La tentative de rachat a échoué. Vous avez déjà atteint le nombre maximum de rachats autorisés dans ce tournoi."
        },
        {
            AppStringKey.GameEngine_TournamentGameRebuy5024,
            "Le double rachat a échoué. Vous avez déjà atteint le nombre maximum de rachats autorisés dans ce tournoi."
        },
        { AppStringKey.GameEngine_TournamentGameRebuy5011, "Un problème est survenu au niveau du portefeuille." },
        {
            AppStringKey.GameEngine_GameTakeSeatRestrictedTable,
            "Cette table est restreinte. Seuls les joueurs sélectionnés peuvent s'asseoir"
        },
        {
            AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed,
            "Vous n'avez pas accès à cette table"
        },

        // GameEngine Messages
        { AppStringKey.GameEngineMessages_Topup_TopupSuccess, "Recharge réussie" },
        { AppStringKey.GameEngineMessages_Topup_TopupFailed, "Échec du rechargement" },
        { AppStringKey.GameEngineMessages_Topup_TopupPending, "Recharge en attente" },
        {
            AppStringKey.GameEngineMessages_Topup_AutoTopUpFail,
            "Le rechargement automatique a échoué en raison d’un solde insuffisant"
        },
        {
            AppStringKey.GameEngineMessages_Topup_BalanceLessThanMinBuyin,
            "Votre solde est inférieur au montant d'achat minimum"
        },
        {
            AppStringKey.GameEngineMessages_Topup_MaxBuyInExceed,
            "Cette fonctionnalité ne peut pas être utilisée car le total de vos jetons sur la table est égal ou supérieur à la limite maximale d’achat"
        },
        {
            AppStringKey.GameEngineMessages_OffloadChips_OffloadChipsAway,
            "Il vous manque {0} BB pour débloquer le transfert de jetons. Sécurisez vos gains sans quitter la table\u00A0!"
        },
        {
            AppStringKey.GameEngineMessages_OffloadChips_OffloadFailed,
            "La requête a échoué car le montant demandé ne répond pas aux critères de déchargement."
        },
        {
            AppStringKey.GameEngineMessages_Chatting_SpectatorChatDisabled,
            "Veuillez vous asseoir pour commencer à discuter"
        },
        {
            AppStringKey.GameEngineMessages_Chatting_UserChatMessageDisabled,
            "Vous avez été bloqué pour faute professionnelle"
        },
        {
            AppStringKey.GameEngineMessages_Chatting_ChatDisabled,
            "Le chat est actuellement désactivé car un ou plusieurs joueurs sont all-in."
        },

        // Tournament Game Engine
        {
            AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinished,
            "L'accord est conclu avec succès. Le tournoi va maintenant se terminer."
        },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_DealRejected,
            "Le tournoi va maintenant reprendre puisque l'accord a échoué."
        },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinishAndContinue,
            "Un accord a été conclu entre les joueurs. Ils peuvent maintenant jouer pour le classement."
        },
        { AppStringKey.GameEngineMessages_TournamentMessage_DealIsInProgress, "Accord en cours" },
        { AppStringKey.GameEngineMessages_TournamentMessage_ToruneyEnd, "Le tournoi va se terminer" },
        { AppStringKey.GameEngineMessages_TournamentMessage_TourneyFinish, "Fin du tournoi" },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_InitTourneyPause,
            "Le tournoi sera mis en pause lorsque toutes les tables seront en pause."
        },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_MtdFinalBlindLevelReach,
            "Table finale atteinte. Tous les joueurs participeront à ce tournoi ultérieurement avec les mêmes tapis."
        },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_BustoutPlayersRemovalAfterHFH,
            "Les joueurs éliminés seront retirés une fois que les tables reprendront sur HFH."
        },
        { AppStringKey.GameEngineMessages_TournamentMessage_TourneyPaused, "Tournoi en pause" },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_TourneyPausedForMergeBalance,
            "La table est en pause pour fusion ou rééquilibrage"
        },
        { AppStringKey.GameEngineMessages_TournamentMessage_RebuyClosed, "Rebuy fermé" },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_RebuyEligibleMessage,
            "Temps restant pour le rebuy"
        },
        { AppStringKey.GameEngineMessages_TournamentMessage_InTheMoney, "Dans l'argent" },
        {
            AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelledMessage,
            "Le tournoi a été annulé. Le montant de l'inscription sera remboursé."
        },
        { AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelled, "Tournoi annulé" },

        // App Static Config
        {
            AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Title,
            "Depuis quand mon compteur de bad beats et mon run meter se mettent à jour ?"
        },
        {
            AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description0,
            "Votre compteur de Bad Beats et votre compteur de runs afficheront les statistiques de vos mains à l’abattage depuis mars 2026."
        },
        {
            AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description1,
            "● Comparées aux parties de poker en direct, les parties en ligne sont 4 à 5 fois plus rapides."
        },
        {
            AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description2,
            "En direct, 15 à 20 mains sont jouées par heure, contre 80 à 100 mains par heure en ligne sur au moins deux tables. Ce chiffre peut être encore plus élevé lorsque plusieurs tables sont jouées simultanément."
        },
        {
            AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description3,
            "Par conséquent, vous jouerez beaucoup plus de mains en ligne et, ce faisant, vous connaîtrez naturellement une plus grande volatilité."
        },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_0, "Bon jeu" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_1, "OH MON DIEU" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_2, "Désolé, je suis juste génial" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_3, "WTF !" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_4, "Chanceux !" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_5, "Je ne suis pas à mon meilleur !" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_6, "Bluffer" },
        { AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_7, "Belle main" },
        { AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_FeatureName, "Straddle" },
        {
            AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_DescriptionText,
            "Un straddle est un pari volontaire à l’aveugle effectué par un joueur avant la distribution des cartes privatives et équivalent au double de la grosse blinde."
        },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_FeatureName, "Must Show"
        },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_DescriptionText,
            "Sur cette table, la main gagnante sera toujours révélée automatiquement, quelle que soit l’étape où la main se termine."
        },
        { AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_TitleText, "Must Show" },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_MustShowDescriptionText,
            "Sur cette table, la main gagnante sera toujours révélée automatiquement, quelle que soit l’étape où la main se termine."
        },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_CardDescriptionText,
            "Vous pourrez voir les cartes du gagnant à chaque fois qu'il remportera le pot, que ce soit grâce à une main monstrueuse ou à un bluff réussi, même si vous vous êtes couché plus tôt."
        },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_UserDescriptionText,
            "Profitez-en pour étudier les tendances de vos adversaires et améliorer votre jeu"
        },
        {
            AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_ActionButtonText, "Compris"
        },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_FeatureName, "Limp PLO interdit"
        },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_DescriptionText,
            "La première action volontaire dans un pot non ouvert ne peut pas être un limp ni un call. Les joueurs doivent soit ouvrir avec une mise de la taille du pot, soit se coucher. "
        },
        { AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_TitleText, "Limp PLO interdit" },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_IntroText,
            "Limp préflop interdit : à cette table, la première action volontaire dans un pot non ouvert ne peut être ni un limp ni un call. Les joueurs doivent soit ouvrir avec une mise de la taille du pot, soit se coucher. "
        },
        { AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_Header1Text, "Règles" },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText1,
            "Première action volontaire dans un pot non ouvert = mise de la taille du pot ou coucher<br>Une fois le pot ouvert, les mises normales reprennent préflop.<br>"
        },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText2,
            "Une fois le pot ouvert, les mises normales reprennent préflop. "
        },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_NoteText,
            "Remarque : si le premier joueur ne possède pas suffisamment de jetons pour effectuer une mise de la taille du pot, un tapis est considéré comme une mise d'ouverture de la taille du pot et le jeu se poursuit normalement. "
        },
        {
            AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_ActionButtonText, "Compris"
        },
        {
            AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName, "Ante"
        },
        {
            AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_AmountText, "Montant de l’ante"
        },
        {
            AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_FeatureName, "Anti-Banking"
        },
        {
            AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_DescriptionText,
            "Si vous quittez votre siège et rachetez pendant le délai anti-rebuy de cette table, vous devez le faire avec le même tapis que celui que vous aviez en quittant le siège."
        },
        {
            AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeText, "Temps :"
        },
        {
            AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeInMinutesText,
            "{0} minutes"
        },
        {
            AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_FeatureName, "CGWC"
        },
        {
            AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_DescriptionText,
            "Le Heads-Up Cash Game World Championship (CGWC) est une compétition de poker exclusive, sur invitation seulement, d'une durée de 4 semaines et sans prélèvement, avec des montres Rolex de luxe et d'importants prix en argent.<br><br> Consultez la section CGWC pour voir les classements détaillés, les points et les informations sur l'événement."
        },
        { AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_TitleText, "Info" },
        {
            AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_DescriptionText,
            "<line-height=120%>Cette table est réservée aux utilisateurs restreints.<br> Seuls les joueurs sélectionnés peuvent prendre place.</line-height>"
        },
        {
            AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_PointsLabel, "Points"
        },
        {
            AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_HandsLabel, "Mains"
        },
        {
            AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_FooterInfo,
            "Consultez la section CGWC pour voir les classements détaillés, les points et les informations sur l'événement."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Title,
            "Transférer des jetons"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Description,
            "Profitez d'une expérience de cash game sans interruption ! Vous pouvez désormais transférer vos jetons dans votre portefeuille lorsque votre tapis dépasse {0} BB sans avoir à quitter la table."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Note,
            "Note :"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg0,
            "Votre solde final retirable sera mis à jour une fois que vous aurez quitté la table."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg1,
            "Le transfert de jetons vers votre portefeuille est soumis aux limites de mise de la table."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NotesData,
            "Remarque : Votre solde retirable est mis à jour lorsque vous quittez la table, et le transfert de jetons dépend des limites de mise de la table."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Okay, "Compris"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadChips,
            "Vendre des jetons"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_ResetStack,
            "Réinitialiser ma stack à\u00A0:"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_WinnerText,
            "{{amount}} jetons seront retirés de votre tapis et crédités dans votre portefeuille."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_NoteMsg,
            "Note : Votre stack sera réinitialisé avant la main suivante"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_AutoOffload,
            "Déchargement automatique des jetons dépassant le seuil de la table"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_TransferChips,
            "Décharger"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadSuccessText,
            "Déchargé dans le portefeuille"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_FeatureName,
            "Chip Offload"
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_DescriptionText,
            "La fonction Chip Offload vous permet de transférer instantanément une certaine quantité de vos jetons vers votre portefeuille sans quitter la table."
        },
        {
            AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_WinTransferLimits,
            "Limite de transfert des gains\u00A0:"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableMessage,
            "En attente de la décision des joueurs sur EV Cashout"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_FeatureName,
            "EV Cashout"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText,
            "EV Cashout vous garantit votre part du pot et vous donne un contrôle total dans les situations de mise à tapis."
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText,
            "Pot minimum :"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText,
            "Seuil supérieur :"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinPotToolTipText,
            "<size=3><color=#FFFFFF00>0</color></size>" +
            "<br><size=12><color=#E6E6E8>Si le pot est inférieur à {0}BB, les options de retrait EV ne seront pas affichées aux joueurs.</color></size>" +
            "<br><size=2><color=#FFFFFF00>0</color></size>"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdToolTipText,
            "<size=3><color=#FFFFFF00>0</color></size>" +
            "<br><size=12><color=#E6E6E8>Pour un pot supérieur à {0}BB, les options d'espérance de gain (EV) seront toujours affichées aux joueurs.</color></size>" +
            "<br><size=2><color=#FFFFFF00>0</color></size>"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText2,
            "Utilisez-le pour réclamer votre juste part de la main et gérer la variance au poker avec précision !"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_NoteText,
            "Une fois que vous aurez utilisé l'option de retrait EV, vous quitterez la main."
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvAccepted, "EV accepté"
        },
        {
            AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvRejected, "EV rejeté"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableAnimationRun_RunningText, "Course"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName,
            "Run It Multiple Times"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_TableTypeText,
            "Type de table :"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_UpperThresholdToolTipText,
            "<size=3><color=#FFFFFF00>0</color></size>" +
            "<br><size=12><color=#E6E6E8>Pour un pot supérieur à {0}BB, les options RIT interactives seront toujours affichées aux joueurs.</color></size>" +
            "<br><size=2><color=#FFFFFF00>0</color></size>"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_MinPotToolTipText,
            "<size=3><color=#FFFFFF00>0</color></size>" +
            "<br><size=12><color=#E6E6E8>Sous un pot de {0}BB, les options RIT interactives ne seront pas affichées aux joueurs.</color></size>" +
            "<br><size=2><color=#FFFFFF00>0</color></size>"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITStartDescription,
            "Lorsque deux joueurs sont all-in avant la rivière, les cartes communes restantes peuvent être distribuées de la manière suivante :"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITOnceDescription,
            "<size=12><color=#FFFFFF><b>Une fois</b></color></size>" +
            "<br>Le board est distribué, le gagnant remporte la totalité du pot."
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwiceDescription,
            "<size=12><color=#FFFFFF><b>Double Board</b></color></size>" +
            "<br>Deux tableaux sont distribués, et chaque moitié du pot est remportée par le gagnant de chaque tableau."
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwicePlusOneDescription,
            "<color=#FFFFFF><b>Double Board +1</b></color>" +
            "<br>Un troisième tableau n’est distribué que si un joueur remporte le pot principal après les deux premiers tableaux."
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwiceDescription,
            "Lorsque les joueurs sont all-in avant la rivière, les cartes communes restantes sont distribuées deux fois."
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwicePlusOneDescription,
            "Lorsque les joueurs sont à tapis avant la rivière, les cartes communes restantes sont distribuées deux fois." +
            "<br><size=6><color=#FFFFFF00>0</color></size>" +
            "<br>Un troisième tableau n’est distribué que si un joueur remporte le pot principal après les deux premiers tableaux."
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription,
            "Par défaut, la carte fonctionnera"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_CurrentlyDeciding,
            "est en train de décider"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun, "Veut lancer"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByOne,
            "a désactivé Run It Multiple Times"
        },
        {
            AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByBoth,
            "Les deux joueurs ont désactivé Run It Multiple Times"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_HighCardMessage,
            "Vous avez une main de cartes très forte !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_OnePairMessage,
            "Vous n'en avez qu'une paire !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_TwoPairMessage,
            "Vous avez deux paires !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_ThreeOfAKindMessage,
            "Vous avez trois cartes identiques !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightMessage,
            "Vous avez une suite ; toutes les cartes sont en séquence !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FlushMessage,
            "Vous avez une quinte flush ; toutes les cartes sont de la même couleur !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FullHouseMessage,
            "Vous avez un trio et une paire ; c'est un carton plein !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FourOfAKindMessage,
            "Vous avez quatre cartes identiques ; un carré, c’est génial !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightFlushMessage,
            "Vous avez une quinte flush ; toutes les cartes sont de la même enseigne et se suivent !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_RoyalFlushMessage,
            "Vous venez de faire une entrée royale au Poker Hall of Fame !"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigHandStrength,
            "Je viens de toucher une main de __HAND_STRENGTH__ sur ElveFen dans un pot de __POT_SIZE__. À vous de jouer\u00A0! Donnez le meilleur de vous-même sur ElveFen\u00A0!" +
            "<br>Essayez-le en utilisant mon lien __DOWNLOAD_LINK__"
        },
        {
            AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigPot,
            "Je viens de remporter un énorme pot de __POT_SIZE__ sur ElveFen à __STAKE__GAME_TYPE__. À vous de jouer\u00A0! Donnez le meilleur de vous-même sur ElveFen\u00A0!" +
            "<br>Tentez votre chance en utilisant mon lien __DOWNLOAD_LINK__"
        },
        {
            AppStringKey.AppStaticConfig_PracticeGamesConfig_DailyClaimChips, "500 000"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo0,
            "1_2/5"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo1,
            "2_100/200"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo2,
            "20_2/5"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo3,
            "1,5/10"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo4,
            "1_8/16"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo5,
            "2_1/2"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo6,
            "17_250/500"
        },
        {
            AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo7,
            "1_25/50"
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_RulesContentDescription,
            "Les pots sont augmentés par une ante en argent réel. Les splashes peuvent aller de 5BB à 1000BB. {0}% du montant est réparti entre tous les joueurs assis avant le début de l’action. Les joueurs s’affrontent ensuite pour les {1}% restants."
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_FooterDescription,
            "Les mains à splash et les récompenses correspondantes sont sélectionnées à l’aide de notre générateur de nombres aléatoires (RNG)."
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Title,
            "Dans quelle devise sont versés les gains du Splash\u202F?"
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description0,
            "Les gains du Splash sont crédités sur le solde inutilisé de l’utilisateur lorsqu’il quitte la table."
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description1,
            "Les 50 % restants sont attribués au gagnant de la main et ajoutés à son tapis de table. S’il y a plusieurs gagnants, les gains du Splash sont répartis équitablement entre eux."
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_FeatureName,
            "Splash"
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_DescriptionText,
            "Splash dépose de l'argent directement et aléatoirement sur vos tables de cash game en temps réel."
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_SharedSplashText,
            "Splash partagé :"
        },
        {
            AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashWinnerPopUp_ModalWinnerText,
            "GAGNANT DE MEGA SPLASH"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Title,
            "Double Board Bomb Pot"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Description,
            "Dans une main de Double Board Bomb Pot, deux boards sont distribués simultanément, et les joueurs doivent utiliser leurs cartes fermées pour jouer sur les deux boards en même temps." +
            "<br><br>Chaque board vaut la moitié du pot. Par exemple, si vous gagnez sur un board, vous remportez la moitié du pot total. Si vous gagnez sur les deux boards, vous remportez l'intégralité du pot."
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_Title,
            "Bomb Pot & Double Board"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_PrimaryButtonText,
            "Okay"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotTitle,
            "Bomb Pot - Every Hand"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotDescriptionText,
            "Un Bomb Pot est joué à chaque main, tous les joueurs y contribuant par une mise forcée avant la distribution des cartes."
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardTitle,
            "Bomb Pot - Double Board"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardDescriptionText,
            "Dans une partie à Double Board, deux tableaux sont distribués simultanément, et les joueurs doivent utiliser leurs cartes privatives pour jouer les deux tableaux simultanément."
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_FooterDescription,
            "Remarque : Pour les Double Boards, l'option « Run It Twice » n'est pas disponible pour les joueurs."
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequency,
            "Fréquence du Bomb Pot : Chaque main"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedFrequency,
            "Fréquence du Bomb Pot : Toutes les {{handsValue}} mains"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableFrequency,
            "Fréquence des Bomb Pot : Aléatoire"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequencyDescription,
            "Dans un Bomb Pot, tous les joueurs placent l’ante obligatoire pour former le pot initial, et l’action commence au flop." +
            "<br>Un Bomb Pot peut inclure un Double Board : deux tableaux sont distribués simultanément, et les joueurs doivent utiliser leurs cartes privatives pour jouer les deux tableaux simultanément."
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedAnte,
            "Bomb Pot Ante : {0}BB"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableAnte,
            "Bomb Pot Ante : {0}-{1}BB"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotAnteDescription,
            "Ante du Bomb Pot : somme fixe que chaque joueur place dans le pot au début de la main.\u202F"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FeatureName,
            "Bomb Pot"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FixedAnte,
            "{0}BB"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_VariableAnte,
            "{0}-{1}BB"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FixedFrequency,
            "Chaque {0} Mains"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_RandomFrequency,
            "Mains aléatoires"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FrequencyText,
            "Fréquence du Bomb Pot :"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_AnteText,
            "Bomb Pot Ante :"
        },
        {
            AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_DescriptionText,
            "<b>Bomb Pot – Chaque main</b>" +
            "<br>Dans un Bomb Pot, tous les joueurs placent l’ante obligatoire pour former le pot initial, et l’action commence au flop." +
            "<br><b>Double Board</b>" +
            "<br>Dans un Bomb Pot, deux tableaux sont distribués simultanément, et les joueurs doivent utiliser leurs cartes privatives pour jouer les deux tableaux simultanément."
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_BenchmarkDescription,
            "Tests de latence du réseau"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalHeading,
            "Performances du réseau"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalPrimaryCTA,
            "Compris"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Message,
            "La qualité du réseau est excellente, profitez d'une expérience de jeu fluide."
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Label,
            "excellent"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Message,
            "Une connexion réseau stable a été détectée. Le jeu devrait rester fluide."
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Label,
            "bien"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Message,
            "Les performances du réseau sont mauvaises. Améliorer votre connexion pourrait améliorer votre expérience de jeu."
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Label,
            "moyenne"
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Message,
            "Connexion instable détectée. Veuillez améliorer votre connexion pour une expérience de jeu optimale."
        },
        {
            AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Label,
            "mauvais"
        },
        {
            AppStringKey.AppStaticConfig_TimeBankCounterConfig_PreFlopDescription,
            "Pour les limites jusqu’à 10/25, le temps supplémentaire pré-flop est de 10 secondes ; pour les limites de 10/25 et plus, il est de 15 secondes."
        },
        {
            AppStringKey.AppStaticConfig_WarningConfig_WarningMsg,
            "Dans le cadre de la mise à jour de notre application de bureau pour offrir une expérience améliorée, les utilisateurs sous Windows 8 ou versions antérieures et macOS 10 ou versions antérieures ne pourront plus utiliser l’application."
        },
        {
            AppStringKey.AppStaticConfig_MyTicketsConfig_TableNudgeMessage,
            "Vous avez reçu de nouveaux tickets"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_HeaderText,
            "Run It Multiple Times"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_TitleText,
            "Lorsque deux joueurs misent tout, ils peuvent décider ensemble du nombre de fois où les cartes communes restantes sont distribuées\u00A0:"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText0,
            "Run it une fois"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText0,
            "Un seul tableau est distribué, et le gagnant remporte la totalité du pot."
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText1,
            "Run It Twice"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText1,
            "Deux tableaux sont distribués, et chaque moitié du pot est remportée par le gagnant de chaque tableau."
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText2,
            "Run It Twice <size=60%><voffset=0.7em>+1</voffset></size>"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText2,
            "Un troisième tableau n’est distribué que si un joueur remporte le pot principal après les deux premiers tableaux."
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_FooterText,
            "Remarque : pour les Double Boards, la fonction “run it multiple” ne sera pas disponible pour les joueurs."
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ConfigText, "Configurer les préférences"
        },
        {
            AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ButtonText, "Compris"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_FeatureName,
            "K-Poker"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_DescriptionText,
            "<b>Play Big, Act Fast</b>" +
            "<br>Bigger forced antes mean bigger pots; act within 10 seconds or your hand is folded, checkable or not" +
            "<br><br><b>Quick Betting</b>" +
            "<br>Choose from preset betting options, custom bet sizing is not available"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Title,
            "K-Poker"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_HeaderTitle,
            "Play Big. Act Fast."
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section1_Title,
            "Huge Pots"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section1_Description,
            "A bigger mandatory ante puts more money in the pot from the start"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section2_Title,
            "10-Second Action Timer"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section2_Description,
            "Miss it and your hand is folded even if you can check"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section3_Title,
            "Quick Betting"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section3_Description,
            "Choose from preset betting options,<br>Custom bet sizing is not available"
        },
        {
            AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Okay,
            "Understood"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_ButtonText,
            "Compris"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_HeaderTitle,
            "Restriction VPIP"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_MessageDescriptionText,
            "Les joueurs doivent maintenir un pourcentage minimum de VPIP lorsqu’ils jouent à cette table. Une fois le seuil de mains atteint, tout joueur dont le VPIP passe sous le niveau requis sera retiré de la table."
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_PointsText,
            "•<indent=1.2em>Le VPIP est recalculé en fonction des mains jouées.</indent>" +
            "<br>•<indent=1.2em>Une fois exclu, le joueur ne pourra pas rejoindre la même table pendant les {0} suivantes.</indent>" +
            "<br>•<indent=1.2em>Les mains de Bomb Pot sont exclues du calcul du VPIP minimum.</indent>"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText,
            "D'ACCORD"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle,
            "Info"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HoursText,
            "heures"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HourText,
            "heure"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText,
            "Vous ne pouvez pas rejoindre cette table pour le moment, car vous n’avez pas atteint le VPIP minimum requis. Veuillez réessayer dans {0}."
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinsText,
            "MIN"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinText,
            "Min"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle,
            "Limite de VPIP obligatoire "
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText,
            "Aller au lobby"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText,
            "Vous avez été retiré de la table, car vous n’avez pas atteint la limite de VPIP obligatoire. "
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText,
            "Observer la table"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceDescriptionText,
            "Passer sous le seuil entraînera l’exclusion de la table. "
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceTitle,
            "Conséquence"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_DescriptionText,
            "Les joueurs doivent maintenir un niveau VPIP minimum lorsqu'ils jouent à cette table."
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_FeatureName,
            "Restriction VPIP"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionDescriptionText,
            "Doit maintenir un VPIP de <color=#ffffff><b>{0}</b></color>, vérifié après <color=#ffffff><b>{1}</b></color> mains."
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRuleTitle,
            "Règle de session \n"
        },
        {
            AppStringKey.AppStaticConfig_MinVPIPConfig_TableInfoPopup_HandText,
            "Mains"
        },
        {
            AppStringKey.InfoPopup_RitConfig_RitInfoTitle,
            "Run It Multiple Times"
        },
        {
            AppStringKey.GameStatHover_Vpip,
            "VPIP"
        },
        {
            AppStringKey.GameStatHover_Pfr,
            "PFR"
        },
        {
            AppStringKey.GameStatHover_Threebet,
            "3-BET"
        },
        {
            AppStringKey.GameStatHover_Cbet,
            "C-Bet"
        },
        {
            AppStringKey.GameStatHover_Device,
            "<color={0}>Appareil\u00A0:</color>{1}"
        },
        {
            AppStringKey.GameStatsPrompt_Profile,
            "Profil"
        },
        {
            AppStringKey.GameStatsPrompt_GameStats,
            "Statistiques du jeu"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatCounter,
            "Compteur de Bad Beat "
        },
        {
            AppStringKey.GameStatsPrompt_Career,
            "Carrière"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_PoweredBy,
            "Alimenté par"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_PokerIntel,
            "PokerIntel"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Vpip,
            "VPIP"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Pfr,
            "PFR"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Threebet,
            "3-BET"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_FoldTo3Bet,
            "Fold to 3-Bet"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Cbet,
            "C-Bet"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_FoldToCBet,
            "Fold to C-Bet"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Steal,
            "Steal"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Check_raise,
            "Check/Raise"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Wtsd,
            "WTSD"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Wsd,
            "WSD"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup__Days,
            "{0} jours"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption1,
            "10 jours"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption2,
            "30 jours"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption3,
            "90 jours"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption4,
            "À vie"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Fta,
            "FTA"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Ats,
            "ATS"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_HeadsUpToolTipMsg,
            "Affichage des statistiques heads-up uniquement"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_NonHeadsUpToolTipMsg,
            "Affichage des statistiques non-heads-up uniquement"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_AvgAllInEv,
            "Avg All-In EV"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_BombSteal,
            "Bomb Steal"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatsPopup_Scoop,
            "Scoop"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDowns,
            "Showdowns"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDownsDescription,
            "Mains où vous et vos adversaires êtes all-in avant la dernière carte (rivière)"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeter,
            "Run Meter"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeterDescription,
            "Reflète votre parcours lors des {0} derniers duels"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup__Showdowns,
            "{0} Deals"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_IceCold,
            "Série malchanceuse"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_Cold,
            "Malchanceux"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_Neutral,
            "Neutre"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_Hot,
            "Hot"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_FieryHot,
            "Très chaud"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_Given,
            "DONNÉ"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_Received,
            "REÇU"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption1,
            "10 duels"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption2,
            "25 duels"
        },
        {
            AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption3,
            "100 duels"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption1,
            "Carrière en tournoi"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption2,
            "Meilleurs scores"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption3,
            " Scores récents"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_View_Compare,
            "Voir et comparer"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_SkillScore,
            "Skill Score"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_TotalWinnings,
            "Gains totaux"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_TournamentsWon,
            "Tournois remportés"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_TournamentsCashed,
            "Tournois payés"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_TournamentsPlayed,
            "Tournois joués"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_BiggestScore,
            "Meilleur score"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_FinalTable,
            "Table finale"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_TopScore_EmptyState,
            "Aucune donnée sur le meilleur score"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_RecentScore_EmptyState,
            "Aucune donnée de score récente"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_ViewDetails,
            "Voir les détails"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Header,
            "Trophies Won"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_HeaderDescription,
            "Trophies are awards earned by players after<br>shipping trophy events. They symbolize a player's<br>exceptional performance and serve as a mark of<br>distinction. These trophies can only be obtained by<br>participating in and winning the special tournaments."
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_VisitCabinet,
            "Visit Cabinet"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_DownloadImage,
            "Download Image"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Entries,
            "Entries"
        },
        {
            AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Won,
            "WON-"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_Stats,
            "Statistiques"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_AofStatsTitle,
            "Statistiques All-In ou Fold"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_VpiDescription,
            "Abréviation de «\u202FVoluntarily Put in Pot\u202F», ce terme désigne la fréquence à laquelle les joueurs misent effectivement dans le pot avant le flop, à l’exclusion de la petite et de la grosse blindes, sauf si ces dernières suivent ou relancent."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_PfrDescription,
            "Abréviation de «\u202FPre-flop Raise\u202F», ce terme désigne la fréquence à laquelle les joueurs effectuent une relance avant le flop."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_ThreebetDescription,
            "Désigne la fréquence à laquelle les joueurs effectuent une troisième relance pré-flop, après les blinds et une première relance."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodTo3BetDescription,
            "Pourcentage de fois qu’un joueur se couche face à une 3-bet adverse avant le flop."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_CbetDescription,
            "Abréviation de «\u202FContinuation Bet\u202F», ce terme désigne la fréquence à laquelle les joueurs effectuent une continuation bet sur le flop après avoir relancé pré-flop."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodToCBetDescription,
            "Pourcentage de fois qu’un joueur se couche face à une continuation bet (c-bet) adverse au flop."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_StealDescription,
            "Pourcentage de fois qu’un joueur relance depuis le CO (Cutoff), le BTN (Button) ou la SB (Small Blind) pré-flop lorsque le pot n’a pas encore été ouvert."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_Check_raiseDescription,
            "Pourcentage de fois qu’un joueur checke puis relance au flop face à une mise d’une position tardive."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_WtsdDescription,
            "Abréviation de «\u202FWent to Showdown\u202F», ce terme désigne la fréquence à laquelle les joueurs vont à l’abattage après avoir vu le flop."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_WsdDescription,
            "Abréviation de «\u202FWon at Showdown\u202F», ce terme désigne la fréquence à laquelle les joueurs remportent l’abattage."
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_AllInDescription,
            "Nombre de fois où un joueur est parti « ALL-IN » lorsqu’il avait la possibilité de le faire"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_FoldDescription,
            "Nombre de fois où un joueur a « FOLD » lorsqu’il avait la possibilité de le faire"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_FtaDescription,
            "Abréviation de « Fold To ALL-IN », indique à quelle fréquence un joueur choisit de se coucher lorsqu’un ou plusieurs joueurs sont partis « ALL-IN »"
        },
        {
            AppStringKey.GameStatsPrompt_GameStatDescriptions_AtsDescription,
            "Abréviation de « Attempt To Steal », indique la fréquence à laquelle un joueur part ALL-IN depuis une position autre que la BB, à condition qu’aucun autre joueur ne soit déjà parti ALL-IN. Cela reflète la fréquence à laquelle un joueur tente de voler les blindes postées par la SB et/ou la BB"
        },
        {
            AppStringKey.GameStatsPrompt_Save,
            "Sauvegarder"
        },
        {
            AppStringKey.GameStatsPrompt_TakePlayerNoteHere,
            "Ajouter une note sur le joueur…"
        },
        {
            AppStringKey.HandStrength_HighCard,
            "Carte haute"
        },
        {
            AppStringKey.HandStrength_HighCardDescription,
            "Carte unique (valeur)"
        },
        {
            AppStringKey.HandStrength_OnePair,
            "Une paire"
        },
        {
            AppStringKey.HandStrength_OnePairDescription,
            "Deux cartes de même rang"
        },
        {
            AppStringKey.HandStrength_TwoPair,
            "Deux paires"
        },
        {
            AppStringKey.HandStrength_TwoPairDescription,
            "Deux paires"
        },
        {
            AppStringKey.HandStrength_ThreeOfAKind,
            "Trois cartes d'un même genre"
        },
        {
            AppStringKey.HandStrength_ThreeOfAKindDescription,
            "Trois cartes de même rang"
        },
        {
            AppStringKey.HandStrength_Straight,
            "Droite"
        },
        {
            AppStringKey.HandStrength_StraightDescription,
            "Cartes consécutives de la même couleur"
        },
        {
            AppStringKey.HandStrength_Flush,
            "Flush"
        },
        {
            AppStringKey.HandStrength_FlushDescription,
            "Cinq cartes de la même couleur"
        },
        {
            AppStringKey.HandStrength_FullHouse,
            "Full House"
        },
        {
            AppStringKey.HandStrength_FullHouseDescription,
            "Trois cartes de même rang + une paire"
        },
        {
            AppStringKey.HandStrength_FourOfAKind,
            "Carré d'un type"
        },
        {
            AppStringKey.HandStrength_FourOfAKindDescription,
            "Quatre cartes de même rang"
        },
        {
            AppStringKey.HandStrength_StraightFlush,
            "Quinte flush"
        },
        {
            AppStringKey.HandStrength_StraightFlushDescription,
            "Cartes consécutives de même couleur"
        },
        {
            AppStringKey.HandStrength_RoyalFlush,
            "Quinte flush royale"
        },
        {
            AppStringKey.HandStrength_RoyalFlushDescription,
            "A, K, Q, J, 10 de la même couleur"
        },
        {
            AppStringKey.SkillScore_CampareSkillScore,
            "Comparer le score de compétence"
        },
        {
            AppStringKey.SkillScore_Winnings,
            "Gains"
        },
        {
            AppStringKey.SkillScore_Played,
            "Joué"
        },
        {
            AppStringKey.SkillScore_Cashed,
            "Encaissé"
        },
        {
            AppStringKey.SkillScore_FinalTable,
            "Table finale"
        },
        {
            AppStringKey.SkillScore_Won,
            "Gagné"
        },
        {
            AppStringKey.SkillScore_PlayingSince,
            "Jouant depuis"
        },
        {
            AppStringKey.SkillScore_Roi,
            "ROI"
        },
        {
            AppStringKey.SkillScore_Itm,
            "ITM"
        },
        {
            AppStringKey.SkillScore_TournamentPlayed,
            "Tournoi joué"
        },
        {
            AppStringKey.SkillScore_Rank1st,
            "1er rang"
        },
        {
            AppStringKey.SkillScore_BiggestScore,
            "Meilleur score"
        },
        {
            AppStringKey.SkillScore_BackcardInfo,
            "Les scores sont relatifs aux autres utilisateurs, affichés sur une échelle de<br>1000."
        },
        {
            AppStringKey.SkillScore_FlipCardInfo,
            "Cliquez sur la carte pour la retourner."
        },
        {
            AppStringKey.SkillScore_Rank,
            "Rang : "
        },
        {
            AppStringKey.SkillScore_SkillScoreDescription,
            "Le Skill Score est une mesure relative de vos performances en tournoi<br>par rapport à tous les autres joueurs sur ElveFen. Il se base sur sept statistiques clés de poker<br>et prend en compte tous vos tournois en argent réel,<br>avec un score pouvant varier de 0 à 1000."
        },
        {
            AppStringKey.SkillScore_RoiDescription,
            "Vos bénéfices totaux divisés par vos buy-ins,<br>puis multipliés par le logarithme de la valeur de votre buy-in moyen."
        },
        {
            AppStringKey.SkillScore_MtiDescription,
            "Fréquence à laquelle vous terminez dans une position payée,<br>multipliée par le logarithme de votre buy-in moyen."
        },
        {
            AppStringKey.SkillScore_WinningsDescriptions,
            "Le montant total que vous avez gagné lors des tournois."
        },
        {
            AppStringKey.SkillScore_TournamentPlayedDescriptions,
            "Nombre de tournois joués.<br>Votre score de compétence sera généré dès que vous aurez terminé votre premier tournoi."
        },
        {
            AppStringKey.SkillScore_FinalTableDescription,
            "Le nombre de fois où vous avez atteint la table finale,<br>multiplié par la racine carrée du nombre de participants<br>à chacun de ces tournois."
        },
        {
            AppStringKey.SkillScore_Rank1stDescription,
            "Nombre de fois où vous avez obtenu la première place,<br>multiplié par la racine carrée du nombre de participants<br>à chacun de ces tournois."
        },
        {
            AppStringKey.SkillScore_BiggestScoreDescription,
            "Votre gain le plus élevé lors d'un seul tournoi."
        },
        {
            AppStringKey.SkillScore_ScoreNADescription,
            "Participez à au moins 5 tournois pour obtenir votre score<br>de compétence"
        },
        {
            AppStringKey.SkillScore_Points,
            "Points:"
        },
        {
            AppStringKey.OffLoadChip_Offload,
            "Transfert automatique"
        },
        {
            AppStringKey.OffLoadChip_Title,
            "Transférer des jetons"
        },
        {
            AppStringKey.OffLoadChip_ResetStack,
            "Réinitialiser ma stack pour :"
        },
        {
            AppStringKey.OffLoadChip_AutoToggle,
            "Déchargement automatique des jetons dépassant le seuil de la table"
        },
        {
            AppStringKey.OffLoadChip_Note,
            "Note : Votre stack sera réinitialisé avant la main suivante"
        },
        {
            AppStringKey.TooltipText_TopupBtn,
            "Recharge de jetons"
        },
        {
            AppStringKey.TooltipText_OffloadBtn,
            "Transférer des jetons"
        },
        {
            AppStringKey.DealMaking_Title,
            "Deal Making"
        },
        {
            AppStringKey.DealMaking_Rank,
            "Rang"
        },
        {
            AppStringKey.DealMaking_Player,
            "Joueur"
        },
        {
            AppStringKey.DealMaking_Stack,
            "Stack"
        },
        {
            AppStringKey.DealMaking_Payouts,
            "Gains"
        },
        {
            AppStringKey.DealMaking_Deal,
            "Deal"
        },
        {
            AppStringKey.DealMaking_AgreeICMChopDeal,
            "Accepter l'accord ICM"
        },
        {
            AppStringKey.DealMaking_RejectDeal,
            "Refuser le Deal"
        },
        {
            AppStringKey.DealMaking_BottomText,
            "Paiements ICM actuels selon le tapis au début de la main"
        },
        {
            AppStringKey.OptionPanel_Straddle,
            "Straddle"
        },
        {
            AppStringKey.OptionPanel_RunItTwice,
            "Run It Twice"
        },
        {
            AppStringKey.OptionPanel_AutoOffload,
            "Transfert automatique"
        },
        {
            AppStringKey.OptionPanel_AutoRebuy,
            "Réachat automatique"
        },
        {
            AppStringKey.OptionPanel_SitOutNextHand,
            "Ne pas jouer la main suivante"
        },
        {
            AppStringKey.OptionPanel_SitOutNextTournament,
            "Se retirer du tournoi"
        },
        {
            AppStringKey.OptionPanel_SitOutAll,
            "Se retirer de toutes les parties"
        },
        {
            AppStringKey.OptionPanel_SitOutAllTablesNextHand,
            "Sit Out All Tables Next Hand"
        },
        {
            AppStringKey.OptionPanel_SitOutAllTablesNextBB,
            "Sit Out All Tables Next BB"
        },
        {
            AppStringKey.PlayerStats_AllIn,
            "ALL-IN"
        },
        {
            AppStringKey.PlayerStats_Raise,
            "Relance"
        },
        {
            AppStringKey.PlayerStats_Call,
            "Appeler"
        },
        {
            AppStringKey.PlayerStats_Fold,
            "FOLD"
        },
        {
            AppStringKey.PlayerStats_Check,
            "Vérifier"
        },
        {
            AppStringKey.PlayerStats_ExtraTime,
            "Temps supplémentaire"
        },
        {
            AppStringKey.PlayerStats_Disconnect,
            "DÉCONNECTER"
        },
        {
            AppStringKey.PlayerStats_RebuyTime,
            "TEMPS DE RACHAT"
        },
        {
            AppStringKey.PlayerStats_Muck,
            "MUCK"
        },
        {
            AppStringKey.PlayerStats_SitOut,
            "Se retirer de la main"
        },
        {
            AppStringKey.PlayerStats_Bet,
            "PARI"
        },
        {
            AppStringKey.PlayerStats_Pot,
            "POT"
        },
        {
            AppStringKey.EndResultPopup_Save,
            "Sauvegarder"
        },
        {
            AppStringKey.EndResultPopup_Close,
            "Fermer"
        },
        {
            AppStringKey.EndResultPopup_ThanksForPlaying,
            "MERCI D’AVOIR JOUÉ"
        },
        {
            AppStringKey.EndResultPopup_Congratulation,
            "Félicitations ! Vous avez gagné"
        },
        {
            AppStringKey.EndResultPopup_Qualified,
            "Vous vous êtes qualifié pour l'événement final"
        },
        {
            AppStringKey.EndResultPopup_MultiDayBottom,
            "*Votre stack finale apparaîtra bientôt dans le lobby de l’Événement Final."
        },
        {
            AppStringKey.EndResultPopup_Bounty,
            "Prime"
        },
        {
            AppStringKey.EndResultPopup_BubbleInsurance,
            "BUBBLE INSURANCE REFUNDED"
        },
        {
            AppStringKey.ResponsibleGaming_AccountBlockAlert_Title,
            "Alerte"
        },
        {
            AppStringKey.ResponsibleGaming_AccountBlockAlert_AccountBlockedText,
            "Votre compte est bloqué."
        },
        {
            AppStringKey.ResponsibleGaming_AccountBlockAlert_SupportButtonText,
            "Discuter avec le support"
        },
        {
            AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_Title,
            "Alerte"
        },
        {
            AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionTitleText,
            "Responsible Gaming Alert!"
        },
        {
            AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionText,
            "You have restricted yourself from playing these stakes."
        },
        {
            AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_OkButtonText,
            "Okay"
        },
        {
            AppStringKey.ResponsibleGaming_PokerBreakAlert_Title,
            "Alerte"
        },
        {
            AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionTitleText,
            "Vous êtes en pause de jeu"
        },
        {
            AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionDaysText,
            "{0} jours"
        },
        {
            AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionText,
            "Le jeu est désactivé jusqu’à la fin de votre pause de jeu."
        },
        {
            AppStringKey.ResponsibleGaming_PokerBreakAlert_BreakButtonText,
            "Annuler la pause de jeu"
        },
        {
            AppStringKey.ThreeBet_ExclusiveEmojis_Title,
            "Exclusivité 3-Bet Club"
        },
        {
            AppStringKey.ThreeBet_ExclusiveEmojis_DescriptionText,
            "Ces emojis sont réservés exclusivement aux membres du 3-Bet Club."
        },
        {
            AppStringKey.ThreeBet_ExclusiveThrowables_Title,
            "Exclusivité 3-Bet Club"
        },
        {
            AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText,
            "Ces objets à lancer sont réservés exclusivement aux membres du 3-Bet Club."
        },
        {
            AppStringKey.ThreeBet_ExclusiveAvatars_Title,
            "Exclusivité 3-Bet Club"
        },
        {
            AppStringKey.ThreeBet_ExclusiveAvatars_DescriptionText,
            "Ces avatars sont réservés exclusivement aux membres du 3-Bet Club."
        },
        {
            AppStringKey.ThreeBet_PowerUpNonMember_Title,
            "Power Up"
        },
        {
            AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText,
            "Power Up est une fonctionnalité exclusive \npour les membres du 3-Bet Club."
        },
        {
            AppStringKey.ThreeBet_ThreeBetNonMember_Title,
            "3-Bet Club"
        },
        {
            AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText,
            "Le 3-Bet Club est un abonnement qui donne accès à des avantages et des récompenses exclusifs."
        },
        {
            AppStringKey.ThreeBet_ActivatePowerUp_Title,
            "Activer le Power Up"
        },
        {
            AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText,
            "En activant ce Power Up, vous recevrez {0}x de récompenses sur vos parties pendant les {1} prochaines heures."
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_ActionStats,
            "Statistiques des actions"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_Rewards,
            "Boost de récompenses"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_Targets,
            "<color={0}><size={1} >{2} </size></color>/<color={3}>{4} objectifs</color>"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_TargetsMet,
            "Tous les objectifs ont été atteints."
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_TargetProgress,
            "Progression"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_Projected,
            "Boost de récompenses"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_CurrentWeek,
            "Semaine en cours"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_PreviousWeek,
            "Semaine précédente"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_StatsResetInfo,
            "Les statistiques sont réinitialisées tous les lundis."
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_RakeWeight,
            "Objectif basé sur les statistiques (pondéré par les Coins)"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_Override,
            "Remplacement du VPIP"
        },
        {
            AppStringKey.ThreeBet_ActionMultiplier_RakeWeightToolTip,
            "Les statistiques des différentes limites sont combinées en utilisant les frais de table générés à chaque limite comme facteur de pondération. Les frais de table des limites élevées contribuent davantage à la valeur finale que ceux des limites inférieures."
        },
        {
            AppStringKey.ThreeBet_Proceed,
            "Continuer"
        },
        {
            AppStringKey.ThreeBet_Activate,
            "Activer"
        },
        {
            AppStringKey.ThreeBet_PowerUp,
            "Power Up"
        },
        {
            AppStringKey.ThreeBet_EndsIn,
            "Expire dans"
        },
        {
            AppStringKey.ThreeBet_PowerUpActive,
            "Power Up activé"
        },
        {
            AppStringKey.ThreeBet_OverrideRuleText,
            "Override Rule"
        },
        {
            AppStringKey.SpecialPlayerTag_LiveText,
            "LIVE"
        },
        {
            AppStringKey.FastTrack_InfoPopup_Header,
            "FastTrack"
        },
        {
            AppStringKey.FastTrack_InfoPopup_Title,
            "Enjoy priority seating with FastTrack"
        },
        {
            AppStringKey.FastTrack_InfoPopup_Section1,
            "We'll create a seat between hands whenever possible"
        },
        {
            AppStringKey.FastTrack_InfoPopup_Section2,
            "Otherwise, you'll be prioritized for the next available seat"
        },
        {
            AppStringKey.FastTrack_InfoPopup_Okay,
            "Understood"
        },
        {
            AppStringKey.FastTrack_KickedPlayerInfo_Header,
            "Notice"
        },
        {
            AppStringKey.FastTrack_KickedPlayerInfo_Title,
            "You've been moved to the waitlist"
        },
        {
            AppStringKey.FastTrack_KickedPlayerInfo_Description,
            "To honor another player's priority access to this game, we've moved you to the waitlist and your chips have been returned to your balance."
        },
        {
            AppStringKey.FastTrack_KickedPlayerInfo_Okay,
            "Understood"
        },
        {
            AppStringKey.FastTrack_FastTrackedMsg_You,
            "You"
        },
        {
            AppStringKey.FastTrack_FastTrackedMsg_Have,
            "have"
        },
        {
            AppStringKey.FastTrack_FastTrackedMsg_Been,
            "been"
        },
        {
            AppStringKey.FastTrack_FastTrackedMsg_FastTracked,
            "FastTracked"
        },
        {
            AppStringKey.FastTrack_FastTrackBtn,
            "FastTrack"
        },
        {
            AppStringKey.MysteryBounty_Drawer_MultiWinner,
            "Players <color=#E1B800>Won</color>"
        },
        {
            AppStringKey.MysteryBounty_Drawer_TotalBountyPool,
            "Total Bounty Pool"
        },
        {
            AppStringKey.MysteryBounty_Drawer_ApproxGoldenBunty,
            "Estimated Largest Golden Bounty"
        },
        {
            AppStringKey.MysteryBounty_Drawer_PreBounty_Info_1,
            "Win Mystery Bounties by knocking out opponents during the ITM."
        },
        {
            AppStringKey.MysteryBounty_Drawer_PreBounty_Info_2,
            "You can check the Mystery Bounty prize pool after the tournament reaches ITM."
        },
        {
            AppStringKey.MysteryBounty_Drawer_LearnMore,
            "Learn more about Mystery Bounty"
        },
        {
            AppStringKey.MysteryBounty_Drawer_ViewHand,
            "View Hand"
        },
        {
            AppStringKey.MysteryBounty_MyBounties,
            "My Bounties"
        },
        {
            AppStringKey.MysteryBounty_TotalMysteryBounty,
            "TOTAL MYSTERY BOUNTY"
        },
        {
            AppStringKey.CardSqueeze_HintMessage,
            "Drag the stack upward to reveal all {0} cards"
        },
        {
            AppStringKey.CardSqueeze_OpenBtn,
            "OPEN"
        },
        {
            AppStringKey.TableSpecs_BattleCap_FeatureName,
            "Battle Caps"
        },
        {
            AppStringKey.TableSpecs_BattleCap_DescriptionText,
            "Battle Caps pour nos joueurs fidèles. Pour plus de détails, consultez le site web."
        },
        {
            AppStringKey.Ingress_Uniques_Label,
            "UNIQUES"
        },
        {
            AppStringKey.Ingress_Uniques_Games_Blackjack,
            "Blackjack"
        },
        {
            AppStringKey.Ingress_Uniques_Games_PokerRush,
            "Poker Rush"
        },
        {
            AppStringKey.Ingress_Uniques_Games_ColorGame,
            "Color Game"
        },
        {
            AppStringKey.Ingress_Uniques_Games_DeadFlip,
            "Dead Flip"
        },
        { AppStringKey.SpectatorGuard_IdleRemovedTitle,
            "Retiré de la table" },
        { AppStringKey.SpectatorGuard_IdleRemovedDescription,
            "Vous avez été retiré car vous regardiez cette table depuis trop longtemps sans vous asseoir. Pour garder une table ouverte, asseyez-vous ou rejoignez la liste d'attente." },
        { AppStringKey.SpectatorGuard_TableLimitTitle,
            "Limite de tables atteinte" },
        { AppStringKey.SpectatorGuard_TableLimitDescription,
            "Vous regardez déjà le nombre maximum de tables. Fermez une table que vous regardez, ou asseyez-vous, pour en ouvrir une autre." },
            
        { AppStringKey.Throwables_OnlyActivePlayers,
            "Seuls les joueurs actifs peuvent utiliser les objets à lancer" }
    };
}
