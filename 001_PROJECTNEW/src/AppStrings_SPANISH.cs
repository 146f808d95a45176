/*
 * Supplies the Spanish display text for the app as one lookup table, mapping each AppStringKey
 * value to a string. The table is built once, when the class is first touched, and can be read
 * from then on without further setup. Most values are plain labels. Others are composite-format
 * templates whose {0}, {1} slots must be filled by the caller. Some hold markup tags such as
 * <color>, <size> and <br>, which the text renderer has to interpret. A few values are written in
 * English rather than Spanish, and a lookup returns them exactly as stored.
 */
using System.Collections.Generic;

/// <summary>
/// A static class, so it has no instances; the table is reached only through the class name, and
/// the class holds no logic beyond building that table.
/// </summary>
public static class AppStrings_SPANISH
{
	/// <summary>
	/// The collection initializer calls Add once for each pair, so a repeated key throws
	/// ArgumentException while the type initializer runs, and that failure surfaces as
	/// TypeInitializationException on first use of the class. The readonly modifier only fixes the
	/// field's reference; the Dictionary itself stays mutable, so code elsewhere can still add or
	/// change entries for every reader. Reading a key that is not listed through the indexer throws
	/// KeyNotFoundException, while TryGetValue returns false instead. For values passed to
	/// string.Format, the {0}, {1} slots are filled in order: "Nivel {0}" with 3 gives "Nivel 3",
	/// and "{0}/{1} {2}" with 1, 2 and "NLH" gives "1/2 NLH". Doubled braces such as {{amount}}
	/// come out as the literal text {amount}. Uppercase tokens such as POT_SIZE or DOWNLOAD_LINK
	/// are not format slots, so string.Format leaves them unchanged. The tooltip values containing
	/// a lone "{" inside a color tag would make string.Format throw FormatException, so they must
	/// be shown as stored.
	/// </summary>
	public static readonly Dictionary<AppStringKey, string> Data = new Dictionary<AppStringKey, string>
	{
		{
			AppStringKey.EmptyHolder,
			""
		},
		{
			AppStringKey.TableName_Holdem,
			"NLH"
		},
		{
			AppStringKey.TableName_Plo4,
			"PLO4"
		},
		{
			AppStringKey.TableName_Plo5,
			"PLO5"
		},
		{
			AppStringKey.TableName_Texas6,
			"Short Deck"
		},
		{
			AppStringKey.TableName_Plo6,
			"PLO6"
		},
		{
			AppStringKey.TableName_SuperHoldem,
			"SUPER HOLD'EM"
		},
		{
			AppStringKey.Common_TableNameWithBlindsLabel,
			"{0}/{1} {2}"
		},
		{
			AppStringKey.Common_Texas6PlusTableNameWithBlinds,
			"{0} {1}"
		},
		{
			AppStringKey.Common_KPokerTableNameWithBlinds,
			"{0} {1}"
		},
		{
			AppStringKey.Common_ActiveLabel,
			"Activo"
		},
		{
			AppStringKey.Common_InActiveLabel,
			"Inactivo"
		},
		{
			AppStringKey.Common_CheckFoldLabel,
			"X/F"
		},
		{
			AppStringKey.Common_RaiseLabel,
			"Subir"
		},
		{
			AppStringKey.Common_CheckLabel,
			"Check"
		},
		{
			AppStringKey.Common_AdvanceCheckLabel,
			"Check"
		},
		{
			AppStringKey.Common_Rabbit,
			"Rabbit"
		},
		{
			AppStringKey.Common_StraddleLabel,
			"Straddle"
		},
		{
			AppStringKey.Common_CallAnyLabel,
			"Igualar Cualquier Apuesta"
		},
		{
			AppStringKey.Common_CallWithAmount,
			"Llama<br> {0}"
		},
		{
			AppStringKey.Common_CallLabel,
			"Call"
		},
		{
			AppStringKey.Common_CfLabel,
			"X/F"
		},
		{
			AppStringKey.Common_TableClosed,
			"Mesa cerrada"
		},
		{
			AppStringKey.Common_PlayNextGame,
			"Jugar la Siguiente Partida"
		},
		{
			AppStringKey.Common_WaitingBlinds,
			"Esperando las Ciegas"
		},
		{
			AppStringKey.Common_FindSeat,
			"Encuentra asiento"
		},
		{
			AppStringKey.Common_JoinWaitlist,
			"Unirse a la lista de espera"
		},
		{
			AppStringKey.Common_WaitlistCount,
			"0 jugadores en la lista de espera"
		},
		{
			AppStringKey.Common_JoinWaitListMsg1,
			"Estás {0} en línea"
		},
		{
			AppStringKey.Common_JoinWaitListMsg2,
			"{0}{1} en línea"
		},
		{
			AppStringKey.Common_PrizeLabel,
			"Premio"
		},
		{
			AppStringKey.Common_CoinsLabel,
			"Monedas"
		},
		{
			AppStringKey.Common_PlayerLabel,
			"Jugador"
		},
		{
			AppStringKey.Common_PlayersLabel,
			"Jugadores"
		},
		{
			AppStringKey.Common_RankLabel,
			"Rango"
		},
		{
			AppStringKey.Common_PaidLabel,
			"Pagado"
		},
		{
			AppStringKey.Common_LoadingLabel,
			"Cargando"
		},
		{
			AppStringKey.Common_AllInLabelInCaptial,
			"ALL-IN"
		},
		{
			AppStringKey.Common_AllInLabel,
			"All-In"
		},
		{
			AppStringKey.Common_FoldLabel,
			"Fold"
		},
		{
			AppStringKey.Common_JoinNowLabel,
			"Únete Ahora"
		},
		{
			AppStringKey.Common_OkayLabel,
			"De acuerdo"
		},
		{
			AppStringKey.Common_PotLabel,
			"<color={0}>Bote</color> {1}"
		},
		{
			AppStringKey.Common_PotWithoutParamLabel,
			"Bote"
		},
		{
			AppStringKey.Common_RejectLabel,
			"Rechazar"
		},
		{
			AppStringKey.Common_AcceptLabel,
			"Aceptar"
		},
		{
			AppStringKey.Common_OnceLabel,
			"Una vez"
		},
		{
			AppStringKey.Common_TwiceLabel,
			"Dos veces"
		},
		{
			AppStringKey.Common_TwicePlusOne,
			"Dos veces<sup><size=125%>+1</size></sup>"
		},
		{
			AppStringKey.Common_UserLabel,
			"Usuario"
		},
		{
			AppStringKey.Common_UsernameLabel,
			"Nombre de usuario"
		},
		{
			AppStringKey.Common_NoteLabel,
			"Nota:"
		},
		{
			AppStringKey.Common_BuyIn,
			"Buy-in"
		},
		{
			AppStringKey.Common_MineUserLable,
			"Tú"
		},
		{
			AppStringKey.Common_NewLable,
			"Nuevo"
		},
		{
			AppStringKey.Common_PlayerEmptySeatText,
			"Vacío"
		},
		{
			AppStringKey.Common_CurrentLabel,
			"Actual"
		},
		{
			AppStringKey.Common_PreviousLabel,
			"Anterior"
		},
		{
			AppStringKey.Common_CurrentBalanceLabel,
			"Saldo actual: {0}"
		},
		{
			AppStringKey.Common_BalanceLabel,
			"Saldo"
		},
		{
			AppStringKey.Common_CashLabel,
			"Dinero"
		},
		{
			AppStringKey.Common_TableSpecsKnowMoreText,
			"Saber Más"
		},
		{
			AppStringKey.Common_NotApplicable,
			"NA"
		},
		{
			AppStringKey.Common_BreakTimelabel,
			"Tiempo de descanso"
		},
		{
			AppStringKey.Common_TournamentSummary,
			"Resumen del torneo"
		},
		{
			AppStringKey.Common_ViewTournamentSummary,
			"Ver resumen del torneo"
		},
		{
			AppStringKey.Common_ChipLeadersLabel,
			"Chip Leaders"
		},
		{
			AppStringKey.Common_StackLabel,
			"Stack"
		},
		{
			AppStringKey.Common_PayoutLabel,
			"Pago"
		},
		{
			AppStringKey.Common_SeatLabel,
			"Asiento"
		},
		{
			AppStringKey.Common_CurrentTableLabel,
			"Mesa Actual"
		},
		{
			AppStringKey.Common_LevelLabel,
			"Nivel {0}"
		},
		{
			AppStringKey.Common_PlacesPaidLabel,
			"Posiciones pagadas"
		},
		{
			AppStringKey.Common_FirstPrizeLabel,
			"Primer premio"
		},
		{
			AppStringKey.Common_NextPrizeLabel,
			"Próximo premio"
		},
		{
			AppStringKey.Common_LateRegLabel,
			"Reg. tardío"
		},
		{
			AppStringKey.Common_AvgStackLabel,
			"Stack Promedio"
		},
		{
			AppStringKey.Common_MinStackLabel,
			"Min Stack"
		},
		{
			AppStringKey.Common_MoneyJumpLabel,
			"Money Jump"
		},
		{
			AppStringKey.Common_PlayerLeftLabel,
			"Jugadores que quedan"
		},
		{
			AppStringKey.Common_NextLevelLabel,
			"Siguiente nivel"
		},
		{
			AppStringKey.Common_NextBreakLabel,
			"Próximo descanso"
		},
		{
			AppStringKey.Common_TotalPrizeLabel,
			"Premio total"
		},
		{
			AppStringKey.Common_1stPlaceLabel,
			"1er lugar"
		},
		{
			AppStringKey.Common_EntrantsLabel,
			"Participantes"
		},
		{
			AppStringKey.Common_ReEntriesLabel,
			"({0} Reingresos)"
		},
		{
			AppStringKey.Common_PayJumpLabel,
			"Pay Jump"
		},
		{
			AppStringKey.Common_LargestLabel,
			"Más grande"
		},
		{
			AppStringKey.Common_AverageLabel,
			"promedio"
		},
		{
			AppStringKey.Common_SmallestLabel,
			"Más Pequeño"
		},
		{
			AppStringKey.Common_FinalLevelLabel,
			"Nivel final"
		},
		{
			AppStringKey.Common_MyRankLabel,
			"Mi rango"
		},
		{
			AppStringKey.Common_RankBracketLabel,
			"(Rango {0})"
		},
		{
			AppStringKey.Common_ReconnectingLabel,
			"Reconectando"
		},
		{
			AppStringKey.Common_ShiftNewTableLabel,
			"Cambiar a una nueva mesa"
		},
		{
			AppStringKey.Common_ModalWinnerText,
			"GANADOR"
		},
		{
			AppStringKey.Common_BetLabel,
			"Apuesta"
		},
		{
			AppStringKey.Common_CasinoLabel,
			"Casino"
		},
		{
			AppStringKey.Common_LiveCasinoLabel,
			"Casino En Vivo"
		},
		{
			AppStringKey.Common_SportsBookLabel,
			"Apuestas Deportivas"
		},
		{
			AppStringKey.Common_NPlayer,
			"{0} Players"
		},
		{
			AppStringKey.Common_MarketsLabel,
			"Markets"
		},
		{
			AppStringKey.TableSettings_TableSettingsText,
			"Configuración de la mesa"
		},
		{
			AppStringKey.TableSettings_TableThemesText,
			"Temas de mesa"
		},
		{
			AppStringKey.TableSettings_QuickThemeSelectTitle,
			"Seleccionar tema para la mesa actual"
		},
		{
			AppStringKey.TileTablesConfig_TileTables,
			"Mesas en Mosaico"
		},
		{
			AppStringKey.TileTablesConfig_CascadeTables,
			"Mesas en Cascada"
		},
		{
			AppStringKey.TileTablesConfig_FullSize,
			"Tamaño completo"
		},
		{
			AppStringKey.TileTablesConfig_StandardSize,
			"Tamaño estándar"
		},
		{
			AppStringKey.RabbitConfig_RabbitUsedMsgInfo,
			"{0} usó Rabbit"
		},
		{
			AppStringKey.TransactionComponent_Balance,
			"Saldo:"
		},
		{
			AppStringKey.TransactionComponent_Enteramount,
			"Ingrese el monto"
		},
		{
			AppStringKey.TransactionComponent_Min,
			"Min"
		},
		{
			AppStringKey.TransactionComponent_Max,
			"Máximo"
		},
		{
			AppStringKey.TransactionComponent_ConfigureBuyInPref,
			"Configurar preferencias de compra"
		},
		{
			AppStringKey.TransactionComponent_DefaultBuyInSettings,
			"También puedes cambiar tu buy-in predeterminado desde el menú de configuración."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeRequiredError,
			"Se requiere un código de invitación para continuar."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeDescription,
			"<color=white><size=12>Mesas solo para invitados</size></color><br> Introduce el código para unirte. Los códigos distinguen entre mayúsculas y minúsculas."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeError_6012,
			"Código de invitación incorrecto. Inténtalo de nuevo."
		},
		{
			AppStringKey.LeaderBoardDrawer_MainTitle,
			"Tabla de Clasificación"
		},
		{
			AppStringKey.LeaderBoardDrawer_StandingsText,
			"Clasificación"
		},
		{
			AppStringKey.LeaderBoardDrawer_EmptyState,
			"No hay ganadores disponibles"
		},
		{
			AppStringKey.LeaderBoardDrawer_EmptyStateDescription,
			"Los ganadores aparecerán aquí."
		},
		{
			AppStringKey.LeaderBoardIcon_JustWonText,
			"Acaba de Ganar"
		},
		{
			AppStringKey.LeaderBoardIcon_TimeLeftText,
			"Tiempo restante"
		},
		{
			AppStringKey.LeaderBoardIcon_MyRank,
			"Mi rango {0}"
		},
		{
			AppStringKey.LeaderBoardIcon_MovedUp,
			"Ascendido"
		},
		{
			AppStringKey.LeaderBoardIcon_MovedDown,
			"Descendido"
		},
		{
			AppStringKey.LeaderBoardNotification_LoadingLeaderBoardText,
			"Cargando clasificación, por favor espere..."
		},
		{
			AppStringKey.SplashPotDrawer_MainTitle,
			"Splash Drops"
		},
		{
			AppStringKey.SplashPotDrawer_Last24HoursText,
			"Últimas 24 horas"
		},
		{
			AppStringKey.SplashPotDrawer_SplashPoolText,
			"Splash Pool"
		},
		{
			AppStringKey.SplashPotDrawer_TotalDropText,
			"Total retirado"
		},
		{
			AppStringKey.SplashPotDrawer_DropCountText,
			"Conteo de retiros"
		},
		{
			AppStringKey.SplashPotDrawer_ViewAllSplashBtnText,
			"Ver todos los Splashes"
		},
		{
			AppStringKey.SplashPotDrawer_EmptyState,
			"No hay datos disponibles"
		},
		{
			AppStringKey.SplashPotDrawer_EmptyStateDescription,
			"Juega partidas de cash y ten la oportunidad de<br> ganar un gran premio."
		},
		{
			AppStringKey.HandHistory_MainTableIconTooltip,
			"Historial de Manos"
		},
		{
			AppStringKey.DealerChat_MainTableIconTooltip,
			"Chat del Dealer "
		},
		{
			AppStringKey.GameResultDrawer_MainTableIconTooltip,
			"Resultados del juego"
		},
		{
			AppStringKey.GameResultDrawer_MainTitle,
			"Detalles de la Mesa"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_Title,
			"Resultados del juego"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_ActivePlayersTitleNew,
			"Jugadores activos ( {0} )"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_PlayerClmTitle,
			"Jugador"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_BuyInClmTitle,
			"Buy-in"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_WinningsClmTitle,
			"Ganancias"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_Offloaded,
			"Descargado"
		},
		{
			AppStringKey.GameResultDrawer_TableSpecificationTab_Title,
			"Especificaciones de la mesa"
		},
		{
			AppStringKey.GameResultDrawer_EmptyState,
			"Las estadísticas del juego se mostrarán aquí"
		},
		{
			AppStringKey.ChatDrawer_InputFieldPlaceHolder,
			"Escribe aquí.."
		},
		{
			AppStringKey.ChatDrawer_SubMenu_MuteSpectatorChatOptn,
			"Silenciar el chat del espectador"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_HideChatBubbleOptn,
			"Ocultar burbujas de chat"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_MuteAllChatOptn,
			"Silenciar todos los chats"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_EmptyState,
			"Empezar a chatear"
		},
		{
			AppStringKey.ChatDrawer_ChatBubbleMenu_ReplyOptn,
			"Responder"
		},
		{
			AppStringKey.ChatDrawer_ChatBubbleMenu_Copy,
			"Copiar"
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionVpip,
			"Abreviatura de “Voluntarily Put In Pot”, se refiere a la frecuencia con la que los jugadores aportan dinero al bote antes del flop, excluyendo las ciegas pequeña y grande, a menos que la ciega pequeña o grande iguale o suba."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionPfr,
			"Abreviatura de 'Pre-flop Raise', se refiere a la frecuencia con la que los jugadores suben antes del flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionSteal,
			"El % de veces que un jugador sube desde CO (Cutoff), BTN (Button) o SB (Small Blind) antes del flop cuando el bote no está abierto."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionCheckRaise,
			"El % de veces que un jugador pasa y sube en el flop cuando se enfrenta a una apuesta desde una posición tardía."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionThreeBet,
			"Se refiere a la frecuencia con la que los jugadores realizan una tercera apuesta pre-flop después de las ciegas y una subida."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToThreeBet,
			"El % de veces que un jugador se retira cuando se enfrenta a una 3-bet pre-flop de su oponente."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionCbet,
			"Abreviatura de \"Apuesta de continuación\" y se refiere a la frecuencia con la que los jugadores continúan apostando en el flop después de subir antes del flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToCbet,
			"El % de veces que un jugador se retira cuando se enfrenta a una apuesta de continuación de su oponente en el flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionWsd,
			"Abreviatura de 'Won ₮ at Showdown', se refiere a la frecuencia con la que los jugadores ganan en el showdown."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionWtsd,
			"Abreviatura de 'Went to Showdown', se refiere a la frecuencia con la que los jugadores llegan al showdown después de ver el flop."
		},
		{
			AppStringKey.BubbleProtectionConfig_BubbleIconToolTip,
			"<size=5><color=#FFFFFF00>{</color></size><br><align=left><size=14><color=#FFFFFF>Bubble Period</color></size><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>During this period hand-for-hand is in progress.<br><size=2><color=#FFFFFF00>{</color></size><br>Hands on every table are dealt at the same time.</color></size></align><br><size=5><color=#FFFFFF00>{</color></size>"
		},
		{
			AppStringKey.BubbleProtectionConfig_BubbleShieldToolTip,
			"<size=5><color=#FFFFFF00>{</color></size><br><align=left><size=14><color=#FFFFFF>Bubble Period</color></size><br><size=5><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#038B68>Si quedas eliminado durante este periodo,<br>se te reembolsa el buy-in completo</size></color><br><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>During this period hand-for-hand is in progress.<br><size=2><color=#FFFFFF00>{</color></size><br>Hands on every table are dealt at the same time.</color></size></align><br><size=5><color=#FFFFFF00>{</color></size>"
		},
		{
			AppStringKey.PopupConstant_Alert,
			"Alerta"
		},
		{
			AppStringKey.PopupConstant_Ok,
			"DE ACUERDO"
		},
		{
			AppStringKey.PopupConstant_Cancel,
			"Cancelar"
		},
		{
			AppStringKey.PopupConstant_Yes,
			"Sí"
		},
		{
			AppStringKey.PopupConstant_AutoSitOutTitle,
			"Auto Ausentarse"
		},
		{
			AppStringKey.PopupConstant_JoinNow,
			"Únete ahora"
		},
		{
			AppStringKey.PopupConstant_RebuyTitle,
			"Recomprar"
		},
		{
			AppStringKey.PopupConstant_RebuyDescription,
			"Necesitas agregar más fichas a la mesa para poder continuar."
		},
		{
			AppStringKey.PopupConstant_ClaimChips,
			"Reclamar fichas"
		},
		{
			AppStringKey.PopupConstant_ClaimedChips,
			"Reclamado"
		},
		{
			AppStringKey.PopupConstant_AddCash,
			"AÑADIR EFECTIVO"
		},
		{
			AppStringKey.PopupConstant_TopUp,
			"Recarga"
		},
		{
			AppStringKey.PopupConstant_LeaveSeat,
			"Dejar el asiento"
		},
		{
			AppStringKey.PopupConstant_LeaveExit,
			"Salir y Abandonar"
		},
		{
			AppStringKey.PopupConstant_LeaveSeatMsg,
			"¿Seguro que quieres abandonar tu asiento? Si sigues activo en la mano, serás retirado al finalizar."
		},
		{
			AppStringKey.PopupConstant_WindowCloseMsg,
			"¿Quieres cerrar la ventana?"
		},
		{
			AppStringKey.PopupConstant_AutoSitOutMsg,
			"Dado que se te acabó el tiempo, no participarás en la siguiente mano."
		},
		{
			AppStringKey.PopupConstant_WinnerBigPot,
			"Acabas de ganar un bote de {0}"
		},
		{
			AppStringKey.PopupConstant_WinnerBigHandStrength,
			"Acabas de conseguir un {0}"
		},
		{
			AppStringKey.PopupConstant_WinnerBlindsText,
			"Lo hiciste parecer tan fácil, ¡qué jugador!"
		},
		{
			AppStringKey.PopupConstant_Retry,
			"Reintentar"
		},
		{
			AppStringKey.PopupConstant_Close,
			"Cerrar"
		},
		{
			AppStringKey.PopupConstant_FoldAlertTitle,
			"No hay apuesta que igualar"
		},
		{
			AppStringKey.PopupConstant_FoldAlertMsg,
			"Pueden pasar y seguir en la mano sin coste. ¿Están seguros de que desean retirarse?"
		},
		{
			AppStringKey.PopupConstant_Fold,
			"Retirarse"
		},
		{
			AppStringKey.PopupConstant_Check,
			"Pasar"
		},
		{
			AppStringKey.TransactionConstant_OkLabel,
			"DE ACUERDO"
		},
		{
			AppStringKey.TransactionConstant_CancelLabel,
			"Cancelar"
		},
		{
			AppStringKey.TransactionConstant_TopUp,
			"Recarga"
		},
		{
			AppStringKey.TransactionConstant_BuyIn,
			"Buy-in"
		},
		{
			AppStringKey.TransactionConstant_AddCash,
			"Añadir efectivo"
		},
		{
			AppStringKey.TransactionConstant_Claimed,
			"Reclamado"
		},
		{
			AppStringKey.TransactionConstant_ClaimChips,
			"Reclamar fichas"
		},
		{
			AppStringKey.TournamentRebugPopup_Title,
			"Recompra"
		},
		{
			AppStringKey.TournamentRebugPopup_CancelButton,
			"Cancelar"
		},
		{
			AppStringKey.TournamentRebugPopup_RebuyButton,
			"Recompra"
		},
		{
			AppStringKey.TournamentRebugPopup_SelectMethodLabel,
			"Seleccionar método"
		},
		{
			AppStringKey.TournamentRebugPopup_StartingChipsLabel,
			"Seleccionar método"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_NewChipLeader,
			"<normal>es el nuevo líder en fichas</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_JoinedTournament,
			"<normal>se unió a este torneo</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_PayoutLevelUnlocked,
			"<normal>¡Siguiente nivel de pago desbloqueado!</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedToTop10Ranks,
			"<normal>Acabas de entrar en el</normal> <gradient>TOP 10 RANKS</gradient>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedUpToRank,
			"<normal>Acabas de ascender</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedDownToRank,
			"<normal>Acabas de bajar</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_LeftForITM,
			"<normal>restantes para ITM</normal>"
		},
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
		{
			AppStringKey.TournamentConstant_HandStartPopupMessage,
			"La mano comenzará en {0} segundos."
		},
		{
			AppStringKey.TournamentConstant_BlindsUpPopupHeader,
			"Suben las Ciegas"
		},
		{
			AppStringKey.TournamentConstant_HandForHandHeader,
			"Burbuja de premios Bubble"
		},
		{
			AppStringKey.TournamentConstant_HandForHandFinalTableHeader,
			"Burbuja de la mesa final Bubble"
		},
		{
			AppStringKey.TournamentConstant_TournamentCancelledHeader,
			"Torneo cancelado"
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedHeader,
			"Torneo en pausa"
		},
		{
			AppStringKey.TournamentConstant_TableShiftedHeader,
			"Mesa Cambiada"
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackHeader,
			"Reversión de ciegas"
		},
		{
			AppStringKey.TournamentConstant_BlindForwardHeader,
			"Avanzar Ciega"
		},
		{
			AppStringKey.TournamentConstant_DealAcceptedMessage,
			"Se llegó a un acuerdo exitoso entre los jugadores. Ahora pueden jugar por el rango."
		},
		{
			AppStringKey.TournamentConstant_TournamentBreakMessage,
			"El torneo está en pausa. Tiempo restante: {0} mins"
		},
		{
			AppStringKey.TournamentConstant_TournamentFinishedMessgae,
			"Torneo terminado"
		},
		{
			AppStringKey.TournamentConstant_TournamentStartMessage,
			"El torneo comienza en"
		},
		{
			AppStringKey.TournamentConstant_TournamentRebuyMessgae,
			"Esperando que los jugadores vuelvan a comprar"
		},
		{
			AppStringKey.TournamentConstant_TournamentCancelledMessgae,
			"Este torneo ha sido cancelado debido a un problema técnico. Sus entradas serán reembolsadas en breve."
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedMessage,
			"Este torneo se reanudará en breve en una nueva ventana. Por favor, cierre esta mesa."
		},
		{
			AppStringKey.TournamentConstant_TournamentShiftedMessage,
			"Te han movido a una nueva mesa"
		},
		{
			AppStringKey.TournamentConstant_PreBreakMessage,
			"El descanso comenzará cuando terminen las manos en todas las mesas."
		},
		{
			AppStringKey.TournamentConstant_TablePausedForBalancing,
			"Esperando que se unan más jugadores"
		},
		{
			AppStringKey.TournamentConstant_NextBreakStartsInText,
			"El recreo comienza en {0} minutos"
		},
		{
			AppStringKey.TournamentConstant_RankText,
			"Tu rango:"
		},
		{
			AppStringKey.TournamentConstant_InTheMoney,
			"Rico"
		},
		{
			AppStringKey.TournamentConstant_HandForHand,
			"Mano por mano"
		},
		{
			AppStringKey.TournamentConstant_LateRegAvailable,
			"El registro tardío termina en {0}m"
		},
		{
			AppStringKey.TournamentConstant_LateRegClosed,
			"Inscripción tardía cerrada"
		},
		{
			AppStringKey.TournamentConstant_TournamentTable,
			"clásico"
		},
		{
			AppStringKey.TournamentConstant_RebuySuccess,
			"Éxito de recompra"
		},
		{
			AppStringKey.TournamentConstant_RebuyFailed,
			"Recompra fallida"
		},
		{
			AppStringKey.TournamentConstant_WinnerPopupSaved,
			"Guardado exitosamente"
		},
		{
			AppStringKey.TournamentConstant_ItmNotificationMessgae,
			"<normal>No más preocuparse por la burbuja—</normal> <gradient>¡ITM alcanzado!</gradient>"
		},
		{
			AppStringKey.TournamentConstant_IcmPayoutMessage,
			"Pagos actuales de ICM según el stack al inicio de la mano"
		},
		{
			AppStringKey.TournamentConstant_DealRejectMessage,
			"La oferta se aceptará automáticamente a menos que la rechaces."
		},
		{
			AppStringKey.TournamentConstant_OnBreakMiniLobbyMessage,
			"El torneo está en pausa"
		},
		{
			AppStringKey.TournamentConstant_WaitingForOtherHands,
			"¡Terminó la clasificatoria! A la espera de que terminen las manos en otras mesas activas."
		},
		{
			AppStringKey.TournamentConstant_RebuyLastLevelMessage,
			"Nivel final para recompras"
		},
		{
			AppStringKey.TournamentConstant_MultiDayFinalLevelMessage,
			"Último Nivel. Los supervivientes continuarán con su stack restante en el Flight 2."
		},
		{
			AppStringKey.TournamentConstant_TournamentPaused,
			"Este torneo está actualmente en pausa y se reanudará en"
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedWithTime,
			"Este torneo está actualmente en pausa y se reanudará en {0}"
		},
		{
			AppStringKey.TournamentConstant_PlayerMustSurviveTemplate,
			"Los jugadores deben sobrevivir hasta el final del nivel {0} para calificar para el Evento Final."
		},
		{
			AppStringKey.TournamentConstant_QualifierCompleted,
			"Calificador completado"
		},
		{
			AppStringKey.TournamentConstant_BlindRollBackMessage,
			"El nivel de ciegas ha sido ajustado hacia atrás para mantener un stack promedio de ~{0} ciegas grandes."
		},
		{
			AppStringKey.TournamentConstant_BlindForwardMessage,
			"El nivel de ciegas se ha avanzado para mantener una stack promedio de ~{0} ciegas grandes."
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackDescription,
			"En la mesa final, los niveles de ciegas pueden ajustarse —hacia atrás o hacia adelante— para mantener el equilibrio. Esto mantiene saludables las proporciones entre chips y blinds y el juego competitivo, haciendo que la mesa final sea más atractiva y gratificante."
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle,
			"Reversión de ciegas"
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText,
			"Ver detalles >"
		},
		{
			AppStringKey.TournamentConstant_DefaultTicketNudgeMessage,
			"Has recibido nuevos tickets"
		},
		{
			AppStringKey.TournamentConstant_ReentriesText,
			"Reingresos"
		},
		{
			AppStringKey.TournamentConstant_DealHeader,
			"Acuerdo en curso"
		},
		{
			AppStringKey.TournamentConstant_FtBreakHeader,
			"La mesa final se reanuda en"
		},
		{
			AppStringKey.TournamentConstant_BreakClockHeaderText,
			"La mesa final está lista"
		},
		{
			AppStringKey.TournamentConstant_BreakClockHeaderMsg,
			"Que comience la batalla por el título"
		},
		{
			AppStringKey.TournamentConstant_WillResumeOn,
			"se reanudará el"
		},
		{
			AppStringKey.TournamentConstant_EndsAt,
			"Ends At"
		},
		{
			AppStringKey.TournamentConstant_EndTime,
			"End Time"
		},
		{
			AppStringKey.GameEngine_GameSomethingWentWrong500,
			"Algo salió mal, inténtalo de nuevo más tarde."
		},
		{
			AppStringKey.GameEngine_GameSeatReserved102,
			"Este asiento ya está ocupado. Elija otro asiento o mesa."
		},
		{
			AppStringKey.GameEngine_GameThrowObject6009,
			"No estás sentado en la mesa"
		},
		{
			AppStringKey.GameEngine_GameThrowObject6008,
			"ID de asiento no válido"
		},
		{
			AppStringKey.GameEngine_GameTopupPending,
			"Recarga pendiente"
		},
		{
			AppStringKey.GameEngine_GameTopup5001,
			"Algo salió mal, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameTopup5008,
			"¡Fondos insuficientes!"
		},
		{
			AppStringKey.GameEngine_GameTopup5013,
			"No se puede utilizar la recarga porque tu stack es mayor que el buy-in máximo"
		},
		{
			AppStringKey.GameEngine_GameTopup5014,
			"¿Cancelar solicitud de recarga anterior?"
		},
		{
			AppStringKey.GameEngine_GameTopupDescription5014,
			"Tu solicitud anterior de recarga se cancelará"
		},
		{
			AppStringKey.GameEngine_GameTopup5015,
			"Esta función estará disponible para ti solo después de unirte al juego."
		},
		{
			AppStringKey.GameEngine_GameTopup5002,
			"Esta mesa ya no está activa, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameTopup5011,
			"Algo salió mal en el extremo de la billetera"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5001,
			"Algo salió mal, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameWaitingList5020,
			"Te has restringido a ti mismo y no puedes jugar porque estás en un descanso del juego."
		},
		{
			AppStringKey.GameEngine_GameWaitingList5006,
			"Esta mesa está llena, por favor únete a otra mesa."
		},
		{
			AppStringKey.GameEngine_GameWaitingList5007,
			"Ya has ocupado el número máximo de asientos en esta mesa."
		},
		{
			AppStringKey.GameEngine_GameWaitingList5004,
			"Monto de compra no válido, inténtelo de nuevo"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5008,
			"Fondos insuficientes disponibles"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6002,
			"VPIP mínimo no cumplido"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6004,
			"Se detectó la misma dirección IP con el jugador"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6005,
			"Demasiado cerca del jugador"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6006,
			"La función no está disponible para el usuario"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6013,
			"Asiento ya reservado"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6014,
			"El jugador ya está sentado"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6015,
			"La mesa está llena. Únase a la lista de espera o vuelva a intentarlo si queda algún asiento libre."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5001,
			"Algo salió mal, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5020,
			"Te has restringido a ti mismo y no puedes jugar porque estás en un descanso del juego."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5006,
			"Esta mesa está llena, por favor únete a otra mesa."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5007,
			"Ya has ocupado el número máximo de asientos en esta mesa."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5004,
			"Monto de compra no válido, inténtelo de nuevo"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5008,
			"Fondos insuficientes disponibles"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6002,
			"VPIP mínimo no satisfecho"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6004,
			"Se detectó la misma dirección IP con el jugador"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6005,
			"Demasiado cerca del jugador"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6006,
			"La función no está disponible para el usuario"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6013,
			"Asiento ya reservado"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6014,
			"El jugador ya está sentado"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6015,
			"La mesa está llena. Únase a la lista de espera o vuelva a intentarlo si queda algún asiento libre."
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5001,
			"Algo salió mal, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5020,
			"Te has restringido a jugar porque estás en un poker-break"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5006,
			"Esta mesa está llena, por favor únete a otra mesa."
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5007,
			"Ya has ocupado el número máximo de asientos en esta mesa."
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5004,
			"Monto de compra no válido, inténtelo de nuevo"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5008,
			"Fondos insuficientes disponibles"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6002,
			"VPIP mínimo no satisfecho"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6004,
			"Se ha detectado la misma dirección IP que la de otro jugador"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6005,
			"Demasiado cerca del jugador"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6006,
			"La función no está disponible para el usuario"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6013,
			"Asiento ya reservado"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6014,
			"El jugador ya está sentado"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6015,
			"La mesa está llena. Únase a la lista de espera o vuelva a intentarlo si queda algún asiento libre."
		},
		{
			AppStringKey.GameEngine_GameRabbitRunNew6006,
			"La función no está disponible para el usuario"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5001,
			"Algo salió mal, por favor inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5016,
			"Solicitud no válida, inténtelo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5009,
			"Detalles de jugador no válidos, inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5017,
			"Función no compatible"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest6007,
			"Se alcanzó el límite máximo para el banco de tiempo adicional"
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5009,
			"Detalles de jugador no válidos, inténtalo de nuevo."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5022,
			"Recompra fallida. No puedes recomprar en este momento del torneo."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5023,
			"Recompra fallida. Ya alcanzaste el número máximo de recompras en este torneo."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5024,
			"Doble recompra fallida. Ya alcanzaste el número máximo de recompras en este torneo."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5011,
			"Algo salió mal en el extremo de la wallet."
		},
		{
			AppStringKey.GameEngine_GameTakeSeatRestrictedTable,
			"Esta mesa es restringida. Solo los jugadores seleccionados pueden tomar asiento"
		},
		{
			AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed,
			"No tienes acceso a esta mesa"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupSuccess,
			"Recarga exitosa"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupFailed,
			"Recarga fallida"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupPending,
			"Recarga pendiente"
		},
		{
			AppStringKey.GameEngineMessages_Topup_AutoTopUpFail,
			"Recarga automática fallida debido a saldo insuficiente"
		},
		{
			AppStringKey.GameEngineMessages_Topup_BalanceLessThanMinBuyin,
			"Su saldo es menor que el monto mínimo de compra"
		},
		{
			AppStringKey.GameEngineMessages_Topup_MaxBuyInExceed,
			"Esta función no se puede utilizar porque la cantidad total de fichas en la mesa es igual o superior al límite máximo de buy-in."
		},
		{
			AppStringKey.GameEngineMessages_OffloadChips_OffloadChipsAway,
			"Estás a {0} BB de desbloquear la descarga de fichas. ¡Asegura tus ganancias sin moverte de la mesa!"
		},
		{
			AppStringKey.GameEngineMessages_OffloadChips_OffloadFailed,
			"La solicitud falló porque la cantidad solicitada no cumple con los criterios de descarga"
		},
		{
			AppStringKey.GameEngineMessages_Chatting_SpectatorChatDisabled,
			"Por favor, toma asiento para empezar a chatear."
		},
		{
			AppStringKey.GameEngineMessages_Chatting_UserChatMessageDisabled,
			"Se le ha bloqueado debido a mala conducta."
		},
		{
			AppStringKey.GameEngineMessages_Chatting_ChatDisabled,
			"El chat está actualmente deshabilitado porque uno o más jugadores han ido all-in."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinished,
			"El acuerdo se ha cerrado con éxito. El torneo terminará ahora."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealRejected,
			"El torneo se reanudará ahora ya que el acuerdo no tuvo éxito."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinishAndContinue,
			"Se llegó a un acuerdo exitoso entre los jugadores. Ahora pueden jugar por rango."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealIsInProgress,
			"La negociación está en curso"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_ToruneyEnd,
			"El torneo va a terminar"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyFinish,
			"Torneo terminado"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_InitTourneyPause,
			"El torneo se pausará cuando todas las mesas estén en pausa"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_MtdFinalBlindLevelReach,
			"Se llegó a la mesa final. Todos los jugadores jugarán este torneo en una etapa posterior con las mismas fichas."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_BustoutPlayersRemovalAfterHFH,
			"Los jugadores que se retiran serán eliminados una vez que se reanuden las mesas desde HFH"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyPaused,
			"Torneo en pausa"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyPausedForMergeBalance,
			"La mesa está en pausa por fusión/balanceo"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_RebuyClosed,
			"Recompra cerrada"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_RebuyEligibleMessage,
			"Tiempo restante para recompra"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_InTheMoney,
			"En premios"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelledMessage,
			"El torneo ha sido cancelado. El importe de inscripción será reembolsado."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelled,
			"Torneo cancelado"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Title,
			"¿Desde cuándo se han estado actualizando mi Bad Beat Counter y mi Run Meter?"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description0,
			"Tu contador de malas rachas y medidor de carreras te mostrarán las estadísticas de tus manos de enfrentamiento desde marzo de 26."
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description1,
			"● En comparación con los juegos de poker en vivo, los juegos en línea funcionan entre 4 y 5 veces más rápido"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description2,
			"● En partidas en vivo, se juegan 15-20 manos por hora vs 80-100 manos por hora en juegos online en al menos 2 mesas. Esta cifra puede ser incluso mayor considerando múltiples mesas funcionando simultáneamente"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description3,
			"Por lo tanto, terminarás jugando muchas más manos en línea y, al hacerlo, naturalmente experimentarás más volatilidad."
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_0,
			"Buen juego"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_1,
			"DIOS MÍO"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_2,
			"Lo siento, soy simplemente increíble"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_3,
			"WTF!"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_4,
			"Eres afortunado"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_5,
			"Ni siquiera estoy en mi mejor momento"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_6,
			"Bluff"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_7,
			"Bonita mano"
		},
		{
			AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_FeatureName,
			"Straddle"
		},
		{
			AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_DescriptionText,
			"La apuesta straddle es una apuesta ciega voluntaria que realiza un jugador antes de que se repartan las cartas ocultas y es el doble de la ciega grande."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_FeatureName,
			"Debe mostrar Must Show"
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_DescriptionText,
			"En esta mesa, la mano ganadora siempre se revelará automáticamente, independientemente de la calle donde termine la mano."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_TitleText,
			"Debe mostrar Must Show"
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_MustShowDescriptionText,
			"En esta mesa, la mano ganadora siempre se revelará automáticamente, independientemente de la calle donde termine la mano."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_CardDescriptionText,
			"Podrás ver las cartas del ganador cada vez que se lleve el bote, ya sea que haya tenido una mano monstruosa o un farol exitoso, incluso si te retiraste antes."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_UserDescriptionText,
			"Aprovecha esto para estudiar las tendencias de los oponentes y mejorar tu juego."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_ActionButtonText,
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_FeatureName,
			"PLO sin Limp"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_DescriptionText,
			"La primera acción voluntaria en un bote sin abrir no puede ser limp ni call. Los jugadores deben abrir con una apuesta del tamaño del bote o retirarse."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_TitleText,
			"PLO sin Limp"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_IntroText,
			"No se permite hacer limp pre-flop: En esta mesa, la primera acción voluntaria en un bote sin abrir no puede ser un limp ni un call. Los jugadores deben abrir con una apuesta del tamaño del bote o retirarse."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_Header1Text,
			"Normas"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText1,
			"Primera acción voluntaria mientras el bote esté sin abrir = apuesta del tamaño del bote o fold."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText2,
			"Una vez abierto el bote, se reanudan las apuestas normales antes del flop."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_NoteText,
			"Nota: Si el primer jugador no tiene suficientes fichas para una apuesta completa del tamaño del bote, un all-in se trata como una apuesta de apertura del tamaño del bote y la mano continúa con normalidad"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_ActionButtonText,
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName,
			"ANTE"
		},
		{
			AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_AmountText,
			"Importe de ANTE:"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_FeatureName,
			"Anti-Banking"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_DescriptionText,
			"Si abandonas tu asiento y vuelves a hacer un Buy-In dentro del tiempo anti-banking de esta mesa, debes recomprar con el mismo stack que tenías al dejar el asiento."
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeText,
			"Tiempo :"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeInMinutesText,
			"{0} minutos"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_FeatureName,
			"CGWC"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_DescriptionText,
			"El Campeonato Mundial de Partidas de Dinero en Efectivo Heads-Up (CGWC) es una competición de póker exclusiva, solo por invitación, de 4 semanas de duración y sin comisión, que incluye relojes Rolex de lujo y grandes premios en metálico.<br><br> Visita la sección CGWC para ver la clasificación detallada, los puntos y la información del evento."
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_TitleText,
			"Información"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_DescriptionText,
			"<line-height=120%>Esta tabla está restringida.<br> Solo los jugadores seleccionados pueden tomar asiento.</line-height>"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_PointsLabel,
			"Agujas"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_HandsLabel,
			"Manos"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_FooterInfo,
			"Visita la sección CGWC para ver la clasificación detallada, los puntos y la información del evento."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Title,
			"Descargar fichas"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Description,
			"¡Disfruta de una experiencia de cash game sin interrupciones! Ahora puedes transferir tus fichas a tu monedero cuando tu stack supere los {0} BB sin tener que abandonar la mesa."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Note,
			"Nota:"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg0,
			"Su saldo final retirable se actualizará una vez que abandone la mesa."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg1,
			"La transferencia de fichas a la cartera está sujeta a los límites de ciegas de tu mesa actual"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NotesData,
			"Nota: Su saldo retirable se actualiza cuando abandona la mesa, y la descarga de fichas depende de las apuestas actuales de la mesa."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Okay,
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadChips,
			"Descargar fichas"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_ResetStack,
			"Restablecer mi stack a:"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_WinnerText,
			"Se eliminarán {{amount}} fichas de tu stack actual y se acreditarán a tu billetera"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_NoteMsg,
			"Nota: Tu stack se reiniciará antes de la siguiente mano."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_AutoOffload,
			"Descarga automática de fichas por encima del umbral de la mesa"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_TransferChips,
			"Descargar"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadSuccessText,
			"Descargado a la billetera"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_FeatureName,
			"Descarga de fichas Chip Offload"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_DescriptionText,
			"Chip Offload te permite transferir instantáneamente una cierta cantidad de tus chips a tu wallet sin salir de la mesa."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_WinTransferLimits,
			"Límite de Transferencia de Ganancias:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableMessage,
			"Esperando la decisión del/de los jugador(es) sobre el retiro de EV EV Cashout"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_FeatureName,
			"EV Cashout"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText,
			"EV Cashout es su garantía de recibir su parte del bote y le brinda control total en situaciones de all-in."
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText,
			"Bote Mínimo:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText,
			"Umbral Superior:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinPotToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>En botes menores a {0}BB, a los jugadores<br> no se les mostrarán las opciones<br> de EV Cashout</color></size> <size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>Para un tamaño de bote superior a<br>{0}BB, al/los jugador(es) siempre<br>se les mostrarán las opciones de EV</color></size><br><size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText2,
			"¡Úsalo para reclamar tu parte justa de la mano y administrar la varianza del poker con precisión!"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_NoteText,
			"Una vez que aproveches la opción EV Cashout, saldrás de la mano."
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvAccepted,
			"EV Accepted"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvRejected,
			"EV rechazado"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableAnimationRun_RunningText,
			"En curso"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName,
			"Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_TableTypeText,
			"Tipo de Mesa:"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_UpperThresholdToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size><br> <size=12><color=#E6E6E8>Para un bote mayor a {0}BB,<br> siempre se mostrarán las opciones<br> interactivas de RIT al jugador(es)</color></size> <size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_MinPotToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size> <size=12><color=#E6E6E8>Para un bote menor a {0}BB, no se mostrarán<br> las opciones interactivas de RIT<br> al jugador(es)</color></size> <size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITStartDescription,
			"Cuando dos jugadores están all-in antes del river, las cartas comunitarias restantes se pueden repartir de las siguientes maneras:"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITOnceDescription,
			"<size=12><color=#FFFFFF><b>Una vez</b></color></size><br>Se reparten unas cartas comunitarias, el ganador se lleva todo el bote."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwiceDescription,
			"<size=12><color=#FFFFFF><b>Run It Twice</b></color></size><br>Se reparten dos boards, y cada mitad del bote se entrega al ganador de cada board."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwicePlusOneDescription,
			"<color=#FFFFFF><b>Run It Twice<size=60%><voffset=0.5em>+1</voffset></size></b></color><br>Se reparte un tercer board únicamente si un jugador gana el bote principal después de los dos primeros boards."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwiceDescription,
			"Cuando los jugadores están all-in antes del river, las cartas comunitarias restantes se reparten dos veces."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwicePlusOneDescription,
			"Cuando los jugadores hacen all-in antes del river, las cartas comunitarias restantes se reparten dos veces.<br><size=6><color=#FFFFFF00>0</color></size><br>Un tercer board se reparte únicamente si un jugador gana el bote principal después de los dos primeros boards."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription,
			"Por defecto, el board se jugará"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_CurrentlyDeciding,
			"Actualmente está decidiendo"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun,
			"quiere jugar"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByOne,
			"ha desactivado Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByBoth,
			"Ambos jugadores han desactivado Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_HighCardMessage,
			"¡Tienes una mano de carta alta!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_OnePairMessage,
			"¡Tienes una pareja!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_TwoPairMessage,
			"¡Tienes doble pareja!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_ThreeOfAKindMessage,
			"¡Tienes un trío!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightMessage,
			"Tienes una escalera; ¡todas las cartas están en secuencia!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FlushMessage,
			"Tienes color; ¡todas las cartas son del mismo palo!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FullHouseMessage,
			"Tienes un trío y una pareja; ¡eso es un full house!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FourOfAKindMessage,
			"¡Tienes cuatro cartas del mismo valor; un póker es impresionante!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightFlushMessage,
			"Tienes una escalera de color; ¡todas las cartas del mismo palo en secuencia!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_RoyalFlushMessage,
			"¡Acabas de hacer una entrada real al Salón de la Fama del Poker!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigHandStrength,
			"¡Acabo de conseguir un HAND_STRENGTH en ElveFen en un bote de POT_SIZE! Es tu turno. ¡Da lo mejor de ti en ElveFen!<br>Pruébalo usando mi enlace DOWNLOAD_LINK"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigPot,
			"¡Acabo de ganar un gran bote de POT_SIZE en ElveFen en STAKE__GAME_TYPE! Es tu turno. ¡Muestra tu mejor juego en ElveFen!<br>Pruébalo usando mi enlace DOWNLOAD_LINK"
		},
		{
			AppStringKey.AppStaticConfig_PracticeGamesConfig_DailyClaimChips,
			"500.000"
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
			"1_5/10"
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
			"Los botes se potencian con una apuesta inicial de dinero real. Los Splashes pueden variar de 5BB a 1000BB. {0} % del monto se divide entre todos los jugadores sentados antes de que comience la acción. Los jugadores compiten por el resto.{1} %."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_FooterDescription,
			"Las hands que se van a \"Splash\" y las recompensas del splash se seleccionan usando nuestro Generador de Números Aleatorios (RNG)."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Title,
			"¿En qué moneda se pagan las ganancias de Splash?"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description0,
			"Las ganancias de Splash se acreditan al saldo no utilizado del usuario cuando abandona la mesa."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description1,
			"El 50% restante se otorga al ganador de la mano y se suma a su stack. Si hay más de un ganador, las ganancias del Splash se dividen equitativamente entre los jugadores ganadores."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_FeatureName,
			"Splash"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_DescriptionText,
			"Splash deja caer dinero directamente en tus mesas de juego de efectivo de manera aleatoria y en tiempo real."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_SharedSplashText,
			"Splash compartido:"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashWinnerPopUp_ModalWinnerText,
			"GANADOR DEL MEGA SPLASH"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Title,
			"Double Board Bomb Pot"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Description,
			"En una mano de Double Board Bomb Pot, se reparten dos mesas simultáneamente y los jugadores deben usar sus cartas ocultas para jugar en ambas mesas al mismo tiempo.<br><br>Cada mesa vale la mitad del bote. Por ejemplo, si ganas en una mesa, recibes la mitad del bote total. Si ganas en ambas mesas, recibes el bote completo."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_Title,
			"Bomb Pot y Double Board"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_PrimaryButtonText,
			"De acuerdo"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotTitle,
			"Bomb Pot - Every Hand"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotDescriptionText,
			"En cada mano se juega un bote bomba y todos los jugadores contribuyen con una apuesta forzada antes de que se repartan las cartas."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardTitle,
			"Bomb Pot - Doble Board"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardDescriptionText,
			"En un doble board, se reparten dos boards simultáneamente y los jugadores deben usar sus cartas ocultas para jugar en ambos boards al mismo tiempo."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_FooterDescription,
			"Nota: Para los doble boards, la opción Run It Twice no está disponible para los jugadores."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequency,
			"Frecuencia de Bomb Pot: Cada mano"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedFrequency,
			"Frecuencia de Bomb Pot: cada {{handsValue}} manos"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableFrequency,
			"Frecuencia de Bomb Pot: Aleatoria"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequencyDescription,
			"En un Bomb Pot, todos los jugadores colocan un ante obligatorio para crear el bote inicial, y la acción comienza en el flop. El Bomb Pot incluye un doble board donde se reparten dos boards simultáneamente, y los jugadores deben usar sus cartas ocultas para jugar en ambos boards al mismo tiempo."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedAnte,
			"Bomb Pot Ante: {0}BB"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableAnte,
			"Bomb Pot Ante: {0}-{1}BB"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotAnteDescription,
			"El Ante del Bomb Pot es una cantidad fija de dinero que cada jugador aporta al bote para iniciar la mano."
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
			"Cada {0} manos"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_RandomFrequency,
			"Manos al azar"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FrequencyText,
			"Frecuencia del Bomb Pot:"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_AnteText,
			"Bomb Pot Ante :"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_DescriptionText,
			"<b>Bomb Pot - Cada mano</b><br>En un bomb pot, todos los jugadores colocan un ante obligatorio para crear el bote inicial, y la acción comienza en el flop.<br><br><b>Board doble</b><br>En un bomb pot, se reparten dos boards simultáneamente, y los jugadores deben usar sus cartas ocultas para jugar en ambos boards al mismo tiempo. Bomb Pot - Every Hand"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_BenchmarkDescription,
			"Pruebas de Latencia de Red"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalHeading,
			"Rendimiento de la Red"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalPrimaryCTA,
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Message,
			"La calidad de la red es excelente, disfruta de una experiencia de juego fluida."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Label,
			"excelente"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Message,
			"Se ha detectado una conexión de red estable. La experiencia de juego debería ser fluida."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Label,
			"bien"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Message,
			"El rendimiento de la red es inferior al óptimo. Mejorar la conexión podría mejorar la experiencia de juego."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Label,
			"promedio"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Message,
			"Se detectó una mala conexión, mejore su conexión para disfrutar de una experiencia de juego fluida."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Label,
			"malo"
		},
		{
			AppStringKey.AppStaticConfig_TimeBankCounterConfig_PreFlopDescription,
			"Para apuestas de hasta 10/25, el tiempo extra pre-flop es de 10 segundos; para apuestas de 10/25 y superiores, es de 15 segundos."
		},
		{
			AppStringKey.AppStaticConfig_WarningConfig_WarningMsg,
			"Como estamos actualizando nuestra aplicación de escritorio para ofrecer una mejor experiencia general, los usuarios que ejecuten Windows 8 o anterior y macOS 10 o anterior ya no podrán usar la aplicación."
		},
		{
			AppStringKey.AppStaticConfig_MyTicketsConfig_TableNudgeMessage,
			"Has recibido nuevos tickets"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_HeaderText,
			"Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_TitleText,
			"Cuando dos jugadores van all-in, pueden decidir mutuamente cuántas veces se reparten las cartas comunitarias restantes:"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText0,
			"Run It Once"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText0,
			"Se reparte una mano y el ganador se lleva todo el bote."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText1,
			"Run It Twice"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText1,
			"Se reparten dos cartas comunitarias, y cada mitad del bote se entrega al ganador de cada board."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText2,
			"Run It Twice <size=60%><voffset=0.7em>+1</voffset></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText2,
			"Se reparte un tercer board solo si un jugador gana el bote principal después de los dos primeros boards."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_FooterText,
			"Nota: Para boards dobles, Run It Multiple Times no estará disponible para los jugadores."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ConfigText,
			"Configurar preferencias"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ButtonText,
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_FeatureName,
			"K-Poker"
		},
		{
			AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_DescriptionText,
			"<b>Play Big, Act Fast</b><br>Bigger forced antes mean bigger pots; act within 10 seconds or your hand is folded, checkable or not<br><br><b>Quick Betting</b><br>Choose from preset betting options, custom bet sizing is not available"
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
			"Comprendido"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_HeaderTitle,
			"Restricción de VPIP"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_MessageDescriptionText,
			"Los jugadores deben mantener un porcentaje mínimo de VPIP mientras juegan en esta mesa. Una vez alcanzado el umbral de manos, cualquier jugador cuyo VPIP caiga por debajo del nivel requerido será expulsado de la mesa."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_PointsText,
			"•<indent=1.2em>El VPIP se recalcula en función de las manos jugadas.</indent><br>•<indent=1.2em>Una vez expulsado, el jugador no podrá volver a unirse a la misma mesa durante las siguientes {0}.</indent><br>•<indent=1.2em>Las manos de Bomb Pot se excluyen del cálculo de validación del VPIP mínimo.</indent>"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText,
			"Ok"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle,
			"Información"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HoursText,
			"horas"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HourText,
			"hora"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText,
			"No puedes unirte a esta mesa en este momento porque no cumples con el requisito mínimo de VPIP. Intenta unirte de nuevo en {0}."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinsText,
			"mins"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinText,
			"min"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle,
			"Límite de VPIP Obligatorio"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText,
			"Ir al Lobby"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText,
			"Se te ha expulsado de la mesa porque no has cumplido el Límite de VPIP Obligatorio"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText,
			"Observar Mesa"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceDescriptionText,
			"Caer por debajo del umbral supondrá la expulsión de la mesa."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceTitle,
			"Consecuencia"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_DescriptionText,
			"Los jugadores deben mantener un nivel mínimo de VPIP mientras juegan en esta mesa."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_FeatureName,
			"Restricción de VPIP"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionDescriptionText,
			"Debe mantener un VPIP de <color=#ffffff><b>{0}</b></color>, comprobado después de <color=#ffffff><b>{1}</b></color> manos."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRuleTitle,
			"Regla de Sesión"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableInfoPopup_HandText,
			"Manos"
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
			"C-BET"
		},
		{
			AppStringKey.GameStatHover_Device,
			"<color={0}>Dispositivo: </color>{1}"
		},
		{
			AppStringKey.GameStatsPrompt_Profile,
			"Perfil"
		},
		{
			AppStringKey.GameStatsPrompt_GameStats,
			"Estadísticas del juego"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatCounter,
			"Contador de Bad Beats"
		},
		{
			AppStringKey.GameStatsPrompt_Career,
			"Carrera"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_PoweredBy,
			"Impulsado por"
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
			"C-BET"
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
			"{0} días"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption1,
			"10 días"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption2,
			"30 días"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption3,
			"90 días"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption4,
			"De por Vida"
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
			"Mostrando estadísticas solo heads-up"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_NonHeadsUpToolTipMsg,
			"Mostrando estadísticas solo no heads-up"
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
			"Manos en las que tú y tus oponentes fueron all-in antes de la carta final (river)"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeter,
			"Run Meter"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeterDescription,
			"Refleja tu desempeño en los últimos {0} showdowns"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup__Showdowns,
			"{0} Showdowns"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_IceCold,
			"Helado"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Cold,
			"Cold"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Neutral,
			"Neutral"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Hot,
			"Hot"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_FieryHot,
			"Fiery Hot"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Given,
			"DADO"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Received,
			"RECIBIDO"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption1,
			"10 Showdowns"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption2,
			"25 Showdowns"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption3,
			"100 Showdowns"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption1,
			"Carrera en Torneos"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption2,
			"Puntuaciones más altas"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption3,
			"Puntuaciones recientes"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_View_Compare,
			"Ver y comparar"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_SkillScore,
			"Puntuación de habilidad Skill Score"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TotalWinnings,
			"Ganancias totales"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsWon,
			"Torneos ganados"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsCashed,
			"Torneos cobrados"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsPlayed,
			"Torneos jugados"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_BiggestScore,
			"Mayor puntuación"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_FinalTable,
			"Mesa final"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TopScore_EmptyState,
			"No hay datos de puntuación máxima"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_RecentScore_EmptyState,
			"No hay datos de puntuación recientes"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_ViewDetails,
			"Ver detalles"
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
			"Estadísticas"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AofStatsTitle,
			"Estadísticas de All-In o Fold"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_VpiDescription,
			"Abreviatura de “Voluntarily Put in Pot”, se refiere a la frecuencia con la que los jugadores realmente aportan dinero al bote antes del flop, excluyendo la ciega pequeña y la ciega grande, a menos que la ciega pequeña o la ciega grande iguale o suba."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_PfrDescription,
			"Abreviatura de 'Pre-flop Raise', se refiere a la frecuencia con la que los jugadores suben antes del flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_ThreebetDescription,
			"Se refiere a la frecuencia con la que los jugadores realizan una tercera apuesta pre-flop después de las ciegas y una subida."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodTo3BetDescription,
			"El % de veces que un jugador se retira cuando se enfrenta a una 3-bet pre-flop de su oponente."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_CbetDescription,
			"Abreviatura de “Continuation Bet”, se refiere a la frecuencia con la que los jugadores continúan apostando en el flop después de haber subido pre-flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodToCBetDescription,
			"El % de veces que un jugador se retira cuando se enfrenta a una apuesta de continuación de su oponente en el flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_StealDescription,
			"El % de veces que un jugador sube desde CO (Cutoff), BTN (Button) o SB (Small Blind) antes del flop cuando el bote no está abierto."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_Check_raiseDescription,
			"El % de veces que un jugador pasa y luego sube en el flop cuando se enfrenta a una apuesta desde una posición tardía."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_WtsdDescription,
			"Abreviatura de 'Went to Showdown', se refiere a la frecuencia con la que los jugadores llegan al showdown después de ver el flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_WsdDescription,
			"Abreviatura de 'Won at Showdown' (Ganó en el enfrentamiento) se refiere a la frecuencia con la que los jugadores ganan en el enfrentamiento."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AllInDescription,
			"Número de veces que un jugador fue 'ALL-IN' cuando tenía la opción de hacerlo"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FoldDescription,
			"Número de veces que un jugador hizo 'FOLD' cuando tenía la opción de hacerlo"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FtaDescription,
			"Abreviatura de 'Fold To ALL-IN', se refiere a la frecuencia con la que un jugador elige hacer FOLD cuando uno o más jugadores han ido 'ALL-IN'"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AtsDescription,
			"Abreviatura de 'Attempt To Steal', se refiere a la frecuencia con la que un jugador va ALL-IN desde cualquier posición excepto BB, siempre que ningún otro jugador haya ido ALL-IN. Esto indica la frecuencia con la que un jugador intenta robar las ciegas publicadas por SB y/o BB"
		},
		{
			AppStringKey.GameStatsPrompt_Save,
			"Guardar"
		},
		{
			AppStringKey.GameStatsPrompt_TakePlayerNoteHere,
			"Tome nota del jugador aquí..."
		},
		{
			AppStringKey.HandStrength_HighCard,
			"Carta alta"
		},
		{
			AppStringKey.HandStrength_HighCardDescription,
			"Carta única clasificada"
		},
		{
			AppStringKey.HandStrength_OnePair,
			"Una Pareja"
		},
		{
			AppStringKey.HandStrength_OnePairDescription,
			"Dos cartas del mismo valor"
		},
		{
			AppStringKey.HandStrength_TwoPair,
			"Doble Pareja"
		},
		{
			AppStringKey.HandStrength_TwoPairDescription,
			"Dos pares"
		},
		{
			AppStringKey.HandStrength_ThreeOfAKind,
			"Trío"
		},
		{
			AppStringKey.HandStrength_ThreeOfAKindDescription,
			"Tres cartas del mismo valor"
		},
		{
			AppStringKey.HandStrength_Straight,
			"Escalera"
		},
		{
			AppStringKey.HandStrength_StraightDescription,
			"Cartas consecutivas de cualquier palo"
		},
		{
			AppStringKey.HandStrength_Flush,
			"Color"
		},
		{
			AppStringKey.HandStrength_FlushDescription,
			"Cinco cartas del mismo palo"
		},
		{
			AppStringKey.HandStrength_FullHouse,
			"Full House"
		},
		{
			AppStringKey.HandStrength_FullHouseDescription,
			"Trío del mismo valor + una pareja"
		},
		{
			AppStringKey.HandStrength_FourOfAKind,
			"Póker"
		},
		{
			AppStringKey.HandStrength_FourOfAKindDescription,
			"Cuatro cartas del mismo valor"
		},
		{
			AppStringKey.HandStrength_StraightFlush,
			"Escalera de color"
		},
		{
			AppStringKey.HandStrength_StraightFlushDescription,
			"Cartas consecutivas del mismo palo"
		},
		{
			AppStringKey.HandStrength_RoyalFlush,
			"Escalera Real"
		},
		{
			AppStringKey.HandStrength_RoyalFlushDescription,
			"A, K, Q, J, 10 del mismo palo"
		},
		{
			AppStringKey.SkillScore_CampareSkillScore,
			"Comparar la puntuación de habilidad Skill Score"
		},
		{
			AppStringKey.SkillScore_Winnings,
			"Ganancias"
		},
		{
			AppStringKey.SkillScore_Played,
			"Jugado"
		},
		{
			AppStringKey.SkillScore_Cashed,
			"Cobrado"
		},
		{
			AppStringKey.SkillScore_FinalTable,
			"Mesa final"
		},
		{
			AppStringKey.SkillScore_Won,
			"Ganado"
		},
		{
			AppStringKey.SkillScore_PlayingSince,
			"Jugando desde"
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
			"Torneo jugado"
		},
		{
			AppStringKey.SkillScore_Rank1st,
			"1er Lugar"
		},
		{
			AppStringKey.SkillScore_BiggestScore,
			"Mayor puntuación"
		},
		{
			AppStringKey.SkillScore_BackcardInfo,
			"Las puntuaciones son relativas a otros usuarios y se muestran en<br> una escala de 1000."
		},
		{
			AppStringKey.SkillScore_FlipCardInfo,
			"Click En La Carta Para Voltear"
		},
		{
			AppStringKey.SkillScore_Rank,
			"Rango:"
		},
		{
			AppStringKey.SkillScore_SkillScoreDescription,
			"El Skill Score es una medida relativa de qué tan bien te desempeñas<br>en torneos con respecto a todos los demás jugadores de torneos<br>en ElveFen. Se basa en siete estadísticas clave de poker y considera<br>todos tus torneos jugados con dinero real, con una puntuación<br>posible entre 0 y 1000."
		},
		{
			AppStringKey.SkillScore_RoiDescription,
			"Tus ganancias totales/tus Buy-Ins,<br>luego multiplicado por el valor logarítmico<br>de tu Buy-In promedio."
		},
		{
			AppStringKey.SkillScore_MtiDescription,
			"Con qué frecuencia terminas en una posición premiada,<br>luego multiplicado por el valor logarítmico<br>de tu Buy-In promedio."
		},
		{
			AppStringKey.SkillScore_WinningsDescriptions,
			"La cantidad total que has ganado en torneos."
		},
		{
			AppStringKey.SkillScore_TournamentPlayedDescriptions,
			"Número de torneos jugados. La<br> puntuación de habilidad se generará<br> al finalizar tu primer torneo. Skill Score"
		},
		{
			AppStringKey.SkillScore_FinalTableDescription,
			"Número de veces que llegaste a la<br>mesa final, multiplicado por la raíz<br>cuadrada del número de participantes<br>en cada uno de esos torneos."
		},
		{
			AppStringKey.SkillScore_Rank1stDescription,
			"Número de veces que obtuviste un primer<br>lugar, multiplicado por la raíz cuadrada del<br>número de participantes en cada uno de<br>esos torneos."
		},
		{
			AppStringKey.SkillScore_BiggestScoreDescription,
			"Tu mayor victoria en un solo torneo."
		},
		{
			AppStringKey.SkillScore_ScoreNADescription,
			"Juega al menos 5 torneos para obtener tu puntuación de<br> habilidad"
		},
		{
			AppStringKey.SkillScore_Points,
			"Puntos:"
		},
		{
			AppStringKey.OffLoadChip_Offload,
			"Descargar"
		},
		{
			AppStringKey.OffLoadChip_Title,
			"Descargar fichas"
		},
		{
			AppStringKey.OffLoadChip_ResetStack,
			"Restablecer mi stack a:"
		},
		{
			AppStringKey.OffLoadChip_AutoToggle,
			"Descarga automática de fichas por encima del umbral de la mesa"
		},
		{
			AppStringKey.OffLoadChip_Note,
			"Nota: Tu stack se reiniciará antes de la siguiente mano."
		},
		{
			AppStringKey.TooltipText_TopupBtn,
			"Recargar Fichas"
		},
		{
			AppStringKey.TooltipText_OffloadBtn,
			"Descargar fichas"
		},
		{
			AppStringKey.DealMaking_Title,
			"Hacer trato"
		},
		{
			AppStringKey.DealMaking_Rank,
			"Rango"
		},
		{
			AppStringKey.DealMaking_Player,
			"Jugador"
		},
		{
			AppStringKey.DealMaking_Stack,
			"Stack"
		},
		{
			AppStringKey.DealMaking_Payouts,
			"Pagos"
		},
		{
			AppStringKey.DealMaking_Deal,
			"Deal"
		},
		{
			AppStringKey.DealMaking_AgreeICMChopDeal,
			"Aceptar trato ICM Chop"
		},
		{
			AppStringKey.DealMaking_RejectDeal,
			"Rechazar trato"
		},
		{
			AppStringKey.DealMaking_BottomText,
			"Pagos ICM actuales según el stack al inicio de la mano"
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
			"Descarga automática"
		},
		{
			AppStringKey.OptionPanel_AutoRebuy,
			"Recompra automática"
		},
		{
			AppStringKey.OptionPanel_SitOutNextHand,
			"Ausentarse en la Siguiente Mano"
		},
		{
			AppStringKey.OptionPanel_SitOutNextTournament,
			"Ausentarse del Torneo"
		},
		{
			AppStringKey.OptionPanel_SitOutAll,
			"Ausentarse de Todo"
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
			"SUBIR"
		},
		{
			AppStringKey.PlayerStats_Call,
			"CALL"
		},
		{
			AppStringKey.PlayerStats_Fold,
			"FOLD"
		},
		{
			AppStringKey.PlayerStats_Check,
			"CHECK"
		},
		{
			AppStringKey.PlayerStats_ExtraTime,
			"TIEMPO EXTRA"
		},
		{
			AppStringKey.PlayerStats_Disconnect,
			"DESCONECTAR"
		},
		{
			AppStringKey.PlayerStats_RebuyTime,
			"TIEMPO DE RE-BUY"
		},
		{
			AppStringKey.PlayerStats_Muck,
			"MUCK"
		},
		{
			AppStringKey.PlayerStats_SitOut,
			"Ausentarse"
		},
		{
			AppStringKey.PlayerStats_Bet,
			"APUESTA"
		},
		{
			AppStringKey.PlayerStats_Pot,
			"BOTE"
		},
		{
			AppStringKey.EndResultPopup_Save,
			"Guardar"
		},
		{
			AppStringKey.EndResultPopup_Close,
			"Cerrar"
		},
		{
			AppStringKey.EndResultPopup_ThanksForPlaying,
			"Gracias por jugar"
		},
		{
			AppStringKey.EndResultPopup_Congratulation,
			"¡Felicidades! ¡Ganaste!"
		},
		{
			AppStringKey.EndResultPopup_Qualified,
			"Te has clasificado para el evento final."
		},
		{
			AppStringKey.EndResultPopup_MultiDayBottom,
			"*Tu stack final se reflejará en breve en el lobby del Evento Final."
		},
		{
			AppStringKey.EndResultPopup_Bounty,
			"Bounty"
		},
		{
			AppStringKey.EndResultPopup_BubbleInsurance,
			"SEGURO DE BURBUJA REEMBOLSADO"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_Title,
			"Alerta"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_AccountBlockedText,
			"Su cuenta está bloqueada"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_SupportButtonText,
			"Chatea con soporte"
		},
		{
			AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_Title,
			"Alerta"
		},
		{
			AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionTitleText,
			"¡Alerta de juego responsable!"
		},
		{
			AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionText,
			"Usted se ha restringido de jugar estas apuestas."
		},
		{
			AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_OkButtonText,
			"De acuerdo"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_Title,
			"Alerta"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionTitleText,
			"Estás en un descanso del juego"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionDaysText,
			"{0} días"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionText,
			"El juego está deshabilitado hasta que Gameplay Break esté activo"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_BreakButtonText,
			"Revertir interrupción del juego"
		},
		{
			AppStringKey.ThreeBet_ExclusiveEmojis_Title,
			"Exclusivo del 3-Bet Club"
		},
		{
			AppStringKey.ThreeBet_ExclusiveEmojis_DescriptionText,
			"Estos emojis son exclusivos para los miembros de 3-Bet Club."
		},
		{
			AppStringKey.ThreeBet_ExclusiveThrowables_Title,
			"Exclusivo del 3-Bet Club"
		},
		{
			AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText,
			"Estos objetos lanzables son exclusivos para los miembros de 3-Bet Club."
		},
		{
			AppStringKey.ThreeBet_ExclusiveAvatars_Title,
			"Exclusivo del 3-Bet Club"
		},
		{
			AppStringKey.ThreeBet_ExclusiveAvatars_DescriptionText,
			"Estos avatares son exclusivos para miembros del 3-Bet Club."
		},
		{
			AppStringKey.ThreeBet_PowerUpNonMember_Title,
			"Power Up"
		},
		{
			AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText,
			"Power Up es una función exclusiva \nPara miembros del 3-Bet Club."
		},
		{
			AppStringKey.ThreeBet_ThreeBetNonMember_Title,
			"3-Bet Club"
		},
		{
			AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText,
			"3-Bet Club es una membresía que desbloquea beneficios y recompensas exclusivos."
		},
		{
			AppStringKey.ThreeBet_ActivatePowerUp_Title,
			"Activar Power Up"
		},
		{
			AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText,
			"Al activar este potenciador, recibirás {0}x recompensas en tu juego durante las próximas {1} horas."
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_ActionStats,
			"Estadísticas de Acción"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Rewards,
			"Boost de Recompensas"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Targets,
			"<color={0}><size={1}>{2}</size></color>/<color={3}>{4} objetivos</color>"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_TargetsMet,
			"Todos los objetivos cumplidos"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_TargetProgress,
			"Progreso"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Projected,
			"Boost de Recompensas"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_CurrentWeek,
			"Semana Actual"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_PreviousWeek,
			"Semana Anterior"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_StatsResetInfo,
			"Las estadísticas se reinician cada lunes."
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_RakeWeight,
			"Objetivo Basado en Estadísticas (ponderado por monedas)"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Override,
			"Anulación de VPIP"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_RakeWeightToolTip,
			"Las estadísticas de los distintos niveles de stakes se combinan usando como ponderación las comisiones de mesa generadas en cada stake. Las comisiones de mesa de stakes más altos contribuyen más al valor final que las comisiones de mesa de stakes más bajos."
		},
		{
			AppStringKey.ThreeBet_Proceed,
			"Proceder"
		},
		{
			AppStringKey.ThreeBet_Activate,
			"Activar"
		},
		{
			AppStringKey.ThreeBet_PowerUp,
			"Power Up"
		},
		{
			AppStringKey.ThreeBet_EndsIn,
			"Caduca en"
		},
		{
			AppStringKey.ThreeBet_PowerUpActive,
			"Activar Power Up"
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
			"Battle Caps para nuestros jugadores leales. Consulta los detalles en el sitio web."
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
		{
			AppStringKey.SpectatorGuard_IdleRemovedTitle,
			"Retirado de la mesa"
		},
		{
			AppStringKey.SpectatorGuard_IdleRemovedDescription,
			"Se te ha retirado porque estuviste mirando esta mesa demasiado tiempo sin sentarte. Para mantener una mesa abierta, siéntate o únete a la lista de espera."
		},
		{
			AppStringKey.SpectatorGuard_TableLimitTitle,
			"Límite de mesas alcanzado"
		},
		{
			AppStringKey.SpectatorGuard_TableLimitDescription,
			"Ya estás mirando el número máximo de mesas. Cierra una mesa que estés mirando, o siéntate, para abrir otra."
		},
		{
			AppStringKey.Throwables_OnlyActivePlayers,
			"Solo los jugadores activos pueden usar objetos lanzables"
		}
	};
}
