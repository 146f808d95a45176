/*
 * Maps each AppStringKey to the Thai text shown for it: labels, popup messages, error texts for
 * numbered server codes, and feature descriptions. All entries sit in one static dictionary that
 * is built once, when the class is first used, from a collection initializer. Callers read the
 * text by key. Many values are composite format strings whose {0}, {1} and later items must be
 * filled with string.Format before display. For example, JoinWaitListMsg2 with arguments "Ann" and
 * 3 yields "Ann อยู่ในคิวที่ 3". The #region blocks only group entries for editing and have no
 * effect at run time.
 */
using System.Collections.Generic;

/// <summary>
/// Holds no state besides Data, so the static constructor that fills Data is the only place the
/// text is set. If building the dictionary throws, every later access to the class throws
/// TypeInitializationException.
/// </summary>
public static class AppStrings_THAI {

	/// <summary>
	/// The initializer calls Add once per entry, so a repeated AppStringKey throws
	/// ArgumentException while the class is initialised. Readonly stops Data from being replaced
	/// but still lets entries be added or changed. Reading with the indexer throws
	/// KeyNotFoundException for a key that has no entry, while TryGetValue returns false instead.
	/// Doubled braces such as {{amount}} come out of string.Format as the single-brace literal
	/// {amount}. Tokens such as __POT_SIZE__ are plain text that string.Format leaves unchanged.
	/// Inline tags like &lt;br&gt; and &lt;color=...&gt; are part of the stored text, so whatever
	/// displays them must interpret them.
	/// </summary>
	public static readonly Dictionary<AppStringKey, string> Data = new Dictionary<AppStringKey, string>
	{
		#region Prefixes

		{ AppStringKey.EmptyHolder , "" },

		#endregion Prefixes

		#region ExtractedStrings

		#region TableName

		{ AppStringKey.TableName_Holdem, "NLH"},

		{ AppStringKey.TableName_Plo4, "PLO4"},

		{ AppStringKey.TableName_Plo5, "PLO5"},

		{ AppStringKey.TableName_Texas6, "Short Deck"},

		{ AppStringKey.TableName_Plo6, "PLO6"},

		{ AppStringKey.TableName_SuperHoldem, "Super Hold'em"},

		#endregion TableName

		#region Common

		{ AppStringKey.Common_TableNameWithBlindsLabel, "{0} /{1}{2}" },
		{ AppStringKey.Common_Texas6PlusTableNameWithBlinds, "{0} {1}" },
		{ AppStringKey.Common_KPokerTableNameWithBlinds, "{0} {1}" },
		{ AppStringKey.Common_ActiveLabel, "ยังเล่นอยู่" },
		{ AppStringKey.Common_InActiveLabel, "หมอบแล้ว" },
		{ AppStringKey.Common_CheckFoldLabel, "ผ่าน/หมอบ" },
		{ AppStringKey.Common_RaiseLabel, "เพิ่มเดิมพัน" },
		{ AppStringKey.Common_CheckLabel, "ผ่าน" },
		{ AppStringKey.Common_AdvanceCheckLabel, "ผ่าน" },
		{ AppStringKey.Common_Rabbit, "Rabbit" },
		{ AppStringKey.Common_StraddleLabel, "Straddle" },
		{ AppStringKey.Common_CallAnyLabel, "ตามทั้งหมด" },
		{ AppStringKey.Common_CallWithAmount, "ตาม<br> {0}" },
		{ AppStringKey.Common_CallLabel, "ตาม" },
		{ AppStringKey.Common_CfLabel, "ผ่าน/หมอบ" },
		{ AppStringKey.Common_TableClosed, "โต๊ะปิดแล้ว" },
		{ AppStringKey.Common_PlayNextGame, "เล่นเกมถัดไป" },
		{ AppStringKey.Common_WaitingBlinds, "กำลังรอ Blind" },
		{ AppStringKey.Common_FindSeat, "หาที่นั่ง" },
		{ AppStringKey.Common_JoinWaitlist, "เข้าคิวรอ" },
		{ AppStringKey.Common_WaitlistCount, "มีผู้เล่นรอคิว 0 คน" },
		{ AppStringKey.Common_JoinWaitListMsg1, "คุณอยู่ในคิวที่ {0}" },
		{ AppStringKey.Common_JoinWaitListMsg2, "{0} อยู่ในคิวที่ {1}" },
		{ AppStringKey.Common_PrizeLabel, "รางวัล" },
		{ AppStringKey.Common_CoinsLabel, "เหรียญ" },
		{ AppStringKey.Common_PlayerLabel, "ผู้เล่น" },
		{ AppStringKey.Common_PlayersLabel, "ผู้เล่น" },
		{ AppStringKey.Common_RankLabel, "อันดับ" },
		{ AppStringKey.Common_PaidLabel, "จ่าย" },
		{ AppStringKey.Common_LoadingLabel, "กำลังโหลด"},
		{ AppStringKey.Common_AllInLabelInCaptial, "ALL-IN"},
		{ AppStringKey.Common_AllInLabel, "All-In"},
		{ AppStringKey.Common_FoldLabel, "หมอบ"},
		{ AppStringKey.Common_JoinNowLabel, "เข้าร่วมเลย"},
		{ AppStringKey.Common_OkayLabel, "ตกลง"},
		{ AppStringKey.Common_PotLabel, "<color={0}>กองกลาง</color>{1}"},
		{ AppStringKey.Common_PotWithoutParamLabel, "กองกลาง"},
		{ AppStringKey.Common_RejectLabel, "ปฏิเสธ"},
		{ AppStringKey.Common_AcceptLabel, "ยอมรับ"},
		{ AppStringKey.Common_OnceLabel, "Once"},
		{ AppStringKey.Common_TwiceLabel, "Twice"},
		{ AppStringKey.Common_TwicePlusOne, "Twice<sup><size=125%>+1</size></sup>"},
		{ AppStringKey.Common_UserLabel, "ผู้ใช้"},
		{ AppStringKey.Common_UsernameLabel, "ชื่อผู้ใช้"},
		{ AppStringKey.Common_NoteLabel, "หมายเหตุ:"},
		{ AppStringKey.Common_BuyIn, "Buy-In"},
		{ AppStringKey.Common_MineUserLable, "คุณ"},
		{ AppStringKey.Common_NewLable, "ใหม่"},
		{ AppStringKey.Common_PlayerEmptySeatText, "ว่าง"},
		{ AppStringKey.Common_CurrentLabel, "ปัจจุบัน"},
		{ AppStringKey.Common_PreviousLabel, "ก่อนหน้า"},
		{ AppStringKey.Common_CurrentBalanceLabel, "ยอดคงเหลือปัจจุบัน: {0}"},
		{ AppStringKey.Common_BalanceLabel, "ยอดคงเหลือ"},
		{ AppStringKey.Common_CashLabel, "เงินสด"},
		{ AppStringKey.Common_TableSpecsKnowMoreText, "เรียนรู้เพิ่มเติม"},
		{ AppStringKey.Common_NotApplicable, "N/A"},
		
		// Tournaments
		{ AppStringKey.Common_BreakTimelabel, "ช่วงพัก"},
		{ AppStringKey.Common_TournamentSummary, "สรุปผลทัวร์นาเมนต์"},
		{ AppStringKey.Common_ViewTournamentSummary, "ดูสรุปผลทัวร์นาเมนต์"},
		{ AppStringKey.Common_ChipLeadersLabel, "ผู้นำชิป"},
		{ AppStringKey.Common_StackLabel, "กองชิป"},
		{ AppStringKey.Common_PayoutLabel, "เงินรางวัล"},
		{ AppStringKey.Common_SeatLabel, "ที่นั่ง"},
		{ AppStringKey.Common_CurrentTableLabel, "โต๊ะปัจจุบัน"},
		{ AppStringKey.Common_LevelLabel, "เลเวล {0}"},
		{ AppStringKey.Common_PlacesPaidLabel, "อันดับที่ได้รับเงินรางวัล"},
		{ AppStringKey.Common_FirstPrizeLabel, "รางวัลที่หนึ่ง"},
		{ AppStringKey.Common_NextPrizeLabel, "รางวัลถัดไป"},
		{ AppStringKey.Common_LateRegLabel, "Late Reg"},
		{ AppStringKey.Common_AvgStackLabel, "กองชิปเฉลี่ย"},
		{ AppStringKey.Common_MinStackLabel, "Min Stack"},
		{ AppStringKey.Common_MoneyJumpLabel, "ช่วงเงินรางวัลเพิ่ม"},
		{ AppStringKey.Common_PlayerLeftLabel, "ผู้เล่นที่เหลือ"},
		{ AppStringKey.Common_NextLevelLabel, "เลเวลถัดไป"},
		{ AppStringKey.Common_NextBreakLabel, "ช่วงพักรอบถัดไป"},
		{ AppStringKey.Common_TotalPrizeLabel, "รางวัลรวม"},
		{ AppStringKey.Common_1stPlaceLabel, "อันดับที่ 1"},
		{ AppStringKey.Common_EntrantsLabel, "ผู้เข้าร่วม"},
		{ AppStringKey.Common_ReEntriesLabel, "(Re-Entries {0} ครั้ง)"},
		{ AppStringKey.Common_PayJumpLabel, "เงินรางวัลอันดับถัดไป"},
		{ AppStringKey.Common_LargestLabel, "ใหญ่ที่สุด"},
		{ AppStringKey.Common_AverageLabel, "เฉลี่ย"},
		{ AppStringKey.Common_SmallestLabel, "เล็กที่สุด"},
		{ AppStringKey.Common_FinalLevelLabel, "เลเวลสุดท้าย"},
		{ AppStringKey.Common_MyRankLabel, "อันดับของฉัน"},
		{ AppStringKey.Common_RankBracketLabel, "(อันดับ {0} )"},
		{ AppStringKey.Common_ReconnectingLabel, "กำลังเชื่อมต่อใหม่"},
		{ AppStringKey.Common_ShiftNewTableLabel, "กำลังย้ายไปที่โต๊ะใหม่"},
		{ AppStringKey.Common_ModalWinnerText, "ผู้ชนะ"},
		{ AppStringKey.Common_BetLabel, "เดิมพัน"},
		{ AppStringKey.Common_CasinoLabel, "คาสิโน"},
		{ AppStringKey.Common_LiveCasinoLabel, "คาสิโนสด"},
		{ AppStringKey.Common_SportsBookLabel, "สปอร์ตบุ๊ก"},
		{ AppStringKey.Common_NPlayer, "{0} Players"},
		{ AppStringKey.Common_MarketsLabel, "Markets"},
		#endregion Common

		#region Components

		#region TableSettings
		{ AppStringKey.TableSettings_TableSettingsText, "การตั้งค่าโต๊ะ"},
		{ AppStringKey.TableSettings_TableThemesText, "ธีมโต๊ะ"},
		{ AppStringKey.TableSettings_QuickThemeSelectTitle, "เลือกธีมสำหรับโต๊ะปัจจุบัน"},
		#endregion TableSettings

		#region TileTablesConfig
		{ AppStringKey.TileTablesConfig_TileTables, "เรียงโต๊ะแบบตาราง"},
		{ AppStringKey.TileTablesConfig_CascadeTables, "เรียงโต๊ะแบบซ้อน"},
		{ AppStringKey.TileTablesConfig_FullSize, "ขนาดเต็ม"},
		{ AppStringKey.TileTablesConfig_StandardSize, "ขนาดมาตรฐาน"},
		#endregion TileTablesConfig

		#region RabbitConfig
		{ AppStringKey.RabbitConfig_RabbitUsedMsgInfo, "{0} ใช้ Rabbit"},
		#endregion RabbitConfig

		#region TransactionPopupConfig 
		{ AppStringKey.TransactionComponent_Balance, "ยอดคงเหลือ:"},
		{ AppStringKey.TransactionComponent_Enteramount, "ใส่จำนวน"},
		{ AppStringKey.TransactionComponent_Min, "ขั้นต่ำ"},
		{ AppStringKey.TransactionComponent_Max, "สูงสุด"},
		{ AppStringKey.TransactionComponent_ConfigureBuyInPref, "ตั้งค่าการ Buy-In"},		
		{ AppStringKey.TransactionComponent_DefaultBuyInSettings, "คุณสามารถเปลี่ยนค่า Buy-In เริ่มต้นได้จากเมนูการตั้งค่า"},
		{ AppStringKey.TransactionComponent_InvitecodeRequiredError, "ต้องระบุรหัสเชิญเพื่อดำเนินการต่อ"},
		{ AppStringKey.TransactionComponent_InvitecodeDescription, "<color=white><size=12>โต๊ะแบบเชิญเท่านั้น</size></color><br>กรอกรหัสเพื่อเข้าร่วม รหัสมีการแยกตัวพิมพ์เล็กและตัวพิมพ์ใหญ่"},
		{ AppStringKey.TransactionComponent_InvitecodeError_6012, "รหัสเชิญไม่ถูกต้อง กรุณาลองอีกครั้ง"},
		#endregion TransactionPopupConfig

		#region HistoryMenuConfig 
		#endregion HistoryMenuConfig

		#region HandHistoryConfig 
		#endregion HandHistoryConfig

		#region LeaderBoard Config
		{ AppStringKey.LeaderBoardDrawer_MainTitle, "ตารางอันดับ"},
		{ AppStringKey.LeaderBoardDrawer_StandingsText, "อันดับ"},
		
		{ AppStringKey.LeaderBoardDrawer_EmptyState, "ไม่มีผู้ชนะ"},
		{ AppStringKey.LeaderBoardDrawer_EmptyStateDescription, "รายชื่อผู้ชนะจะแสดงที่นี่"},

		{ AppStringKey.LeaderBoardIcon_JustWonText, "เพิ่งชนะ"},
		{ AppStringKey.LeaderBoardIcon_TimeLeftText, "เวลาที่เหลือ"},
		{ AppStringKey.LeaderBoardIcon_MyRank, "อันดับของฉัน {0}"},
		{ AppStringKey.LeaderBoardIcon_MovedUp, "เลื่อนขึ้น"},
		{ AppStringKey.LeaderBoardIcon_MovedDown, "เลื่อนลง"},

		{ AppStringKey.LeaderBoardNotification_LoadingLeaderBoardText, "กำลังโหลดลีดเดอร์บอร์ด โปรดรอสักครู่..."},
		#endregion LeaderBoard Config

		#region SplashThePotConfig
		{ AppStringKey.SplashPotDrawer_MainTitle, "Splash Drops"},
		{ AppStringKey.SplashPotDrawer_Last24HoursText, "24 ชั่วโมงที่ผ่านมา"},
		{ AppStringKey.SplashPotDrawer_SplashPoolText, "Splash Pool"},
		{ AppStringKey.SplashPotDrawer_TotalDropText, "ยอดดรอปทั้งหมด"},
		{ AppStringKey.SplashPotDrawer_DropCountText, "จำนวนครั้งที่ดรอป"},
		{ AppStringKey.SplashPotDrawer_ViewAllSplashBtnText, "ดู Splash ทั้งหมด"},
		{ AppStringKey.SplashPotDrawer_EmptyState, "ไม่มีข้อมูล"},
		{ AppStringKey.SplashPotDrawer_EmptyStateDescription, "เล่น Cash Games แล้วลุ้น<br>รับรางวัลก้อนใหญ่" },
		#endregion SplashThePotConfig
		
		#region HandHistory Config
		{ AppStringKey.HandHistory_MainTableIconTooltip, "ประวัติมือ"},
		#endregion HandHistory Config
		
		#region DealerChat Config
		{ AppStringKey.DealerChat_MainTableIconTooltip, "แชทดีลเลอร์"},
		#endregion DealerChat Config

		#region GameResults Config
		{ AppStringKey.GameResultDrawer_MainTableIconTooltip, "ผลการแข่งขัน"},
		{ AppStringKey.GameResultDrawer_MainTitle, "รายละเอียดโต๊ะ"},

		{ AppStringKey.GameResultDrawer_GameResultTab_Title, "ผลการแข่งขัน"},
		{ AppStringKey.GameResultDrawer_GameResultTab_ActivePlayersTitleNew, "ผู้เล่นที่เล่นอยู่ ({0})"},

		{ AppStringKey.GameResultDrawer_GameResultTab_PlayerClmTitle, "ผู้เล่น"},
		{ AppStringKey.GameResultDrawer_GameResultTab_BuyInClmTitle, "Buy-In"},
		{ AppStringKey.GameResultDrawer_GameResultTab_WinningsClmTitle, "เงินรางวัล"},
		{ AppStringKey.GameResultDrawer_GameResultTab_Offloaded, "ย้ายออกแล้ว" },

		{ AppStringKey.GameResultDrawer_TableSpecificationTab_Title, "ข้อมูลโต๊ะ"},
		
		{ AppStringKey.GameResultDrawer_EmptyState, "สถิติการแข่งขันจะแสดงที่นี่"},
		#endregion GameResults Config

		#region ChatPanel Config
		{ AppStringKey.ChatDrawer_InputFieldPlaceHolder, "พิมพ์ที่นี่..."},
		
		{ AppStringKey.ChatDrawer_SubMenu_MuteSpectatorChatOptn, "ปิดแชทผู้ชม"},
		{ AppStringKey.ChatDrawer_SubMenu_HideChatBubbleOptn, "ซ่อนแชทบับเบิ้ล"},
		{ AppStringKey.ChatDrawer_SubMenu_MuteAllChatOptn, "ปิดแชททั้งหมด"},
		{ AppStringKey.ChatDrawer_SubMenu_EmptyState, "เริ่มแชท"},

		{ AppStringKey.ChatDrawer_ChatBubbleMenu_ReplyOptn, "ตอบ"},
		{ AppStringKey.ChatDrawer_ChatBubbleMenu_Copy, "คัดลอก"},
		#endregion ChatPanel Config

		#region Hud Stats Popup
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionVpip, "ย่อมาจาก “Voluntarily Put In Pot” ใช้อธิบายจำนวนครั้งที่ผู้เล่นใส่เงินลงในกองกลางก่อนฟล็อป โดยไม่นับ SB และ BB เว้นแต่ SB หรือ BB จะเลือกตามหรือเพิ่มเดิมพัน"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionPfr, "ย่อมาจาก “Pre-flop Raise” ใช้อธิบายจำนวนครั้งที่ผู้เล่นทำการเพิ่มเดิมพันก่อนฟล็อป"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionSteal, "% ของจำนวนครั้งที่ผู้เล่นเพิ่มเดิมพันจากตำแหน่ง CO (Cutoff), BTN (Button) หรือ SB (Small Blind) ก่อนฟล็อป ขณะที่ยังไม่มีผู้เล่นคนใดเปิดเดิมพันมาก่อน"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionCheckRaise, "% ของจำนวนครั้งที่ผู้เล่นผ่านและเพิ่มเดิมพันในรอบฟล็อปเมื่อต้องเผชิญกับการเดิมพันจากผู้เล่นตำแหน่งท้ายโต๊ะ"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionThreeBet, "หมายถึงจำนวนครั้งที่ผู้เล่นวางเดิมพันครั้งที่ 3 ก่อนฟล็อป หลังจากมี Blind และมีผู้เล่นเพิ่มเดิมพันไปแล้ว"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToThreeBet, "% ของจำนวนครั้งที่ผู้เล่นหมอบเมื่อเผชิญกับ 3-Bet จากผู้เล่นฝ่ายตรงข้ามก่อนฟล็อป"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionCbet, "ย่อมาจาก “Continuation Bet” ใช้อธิบายจำนวนครั้งที่ผู้เล่นเดิมพันต่อในรอบฟล็อบ หลังจากเป็นฝ่ายเพิ่มเดิมพันในรอบก่อนฟล็อป"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToCbet, "% ของจำนวนครั้งที่ผู้เล่นหมอบ เมื่อผู้เล่นฝ่ายตรงข้ามทำการ C-Bet ในรอบฟล็อป"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionWsd, "ย่อมาจาก 'Won ₮ at Showdown' หมายถึงจำนวนครั้งที่ผู้เล่นชนะ Showdown"},
		{ AppStringKey.HudStatsConstant_InfoPanel_DescriptionWtsd, "ย่อมาจาก “Went to Showdown” หมายถึงจำนวนครั้งที่ผู้เล่นไปถึง Showdown หลังจากเห็นฟล็อบ"},
		#endregion Hud Stats Popup 

		#region BubbleProtectionConfig
		{ AppStringKey.BubbleProtectionConfig_BubbleIconToolTip, @"<size=5><color=#FFFFFF00>{</color></size><br><align=left><size=14><color=#FFFFFF>ช่วง Bubble</color></size><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>ในช่วงเวลานี้ จะมีการเล่นไพ่แบบ Hand-for-Hand<br><size=2><color=#FFFFFF00>{</color></size><br>ทุกโต๊ะจะได้รับไพ่พร้อมกันในเวลาเดียวกัน</color></size></align><br><size=5><color=#FFFFFF00>{</color></size>"},
		{ AppStringKey.BubbleProtectionConfig_BubbleShieldToolTip, @"<size=5><color=#FFFFFF00>{</color></size><br><align=left><size=14><color=#FFFFFF>ช่วง Bubble</color></size><br><size=5><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#038B68>หากคุณถูกคัดออกในช่วงเวลานี้<br>ค่า buy-in ของคุณจะถูกคืนให้เต็มจำนวน</size></color><br><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>ในช่วงเวลานี้ จะมีการเล่นไพ่แบบ Hand-for-Hand<br><size=2><color=#FFFFFF00>{</color></size><br>ทุกโต๊ะจะได้รับไพ่พร้อมกันในเวลาเดียวกัน</color></size></align><br><size=5><color=#FFFFFF00>{</color></size>"},
		#endregion BubbleProtectionConfig

		#region Pop-Up Constant
		{ AppStringKey.PopupConstant_Alert, "แจ้งเตือน"},
		{ AppStringKey.PopupConstant_Ok, "ตกลง"},
		{ AppStringKey.PopupConstant_Cancel, "ยกเลิก"},
		{ AppStringKey.PopupConstant_Yes, "ใช่"},
		{ AppStringKey.PopupConstant_AutoSitOutTitle, "พักอัตโนมัติ"},
		{ AppStringKey.PopupConstant_JoinNow, "เข้าร่วมเลย"},
		{ AppStringKey.PopupConstant_RebuyTitle, "Re-buy"},
		{ AppStringKey.PopupConstant_RebuyDescription, "คุณต้องเพิ่มชิปบนโต๊ะก่อน จึงจะสามารถเล่นต่อได้"},
		{ AppStringKey.PopupConstant_ClaimChips, "รับชิป"},
		{ AppStringKey.PopupConstant_ClaimedChips, "รับ"},
		{ AppStringKey.PopupConstant_AddCash, "เติมเงินสด"},
		{ AppStringKey.PopupConstant_TopUp, "เติมเงิน"},
		{ AppStringKey.PopupConstant_LeaveSeat, "ออกจากที่นั่ง"},
		{ AppStringKey.PopupConstant_LeaveExit, "ออกจากเกม"},
		{ AppStringKey.PopupConstant_LeaveSeatMsg, "คุณแน่ใจหรือไม่ว่าต้องการออกจากที่นั่ง? หากคุณยังคงมีส่วนร่วมในเกมรอบนี้ คุณจะถูกนำออกจากที่นั่งเมื่อจบเกมรอบนั้น" },
		{ AppStringKey.PopupConstant_WindowCloseMsg, "คุณต้องการปิดหน้าต่างหรือไม่?"},
		{ AppStringKey.PopupConstant_AutoSitOutMsg, "เนื่องจากคุณหมดเวลาถัดไป คุณจะต้องนั่งพักในรอบถัดไป"},
		{ AppStringKey.PopupConstant_WinnerBigPot, "คุณเพิ่งชนะเงินรางวัลจำนวน {0}"},
		{ AppStringKey.PopupConstant_WinnerBigHandStrength, "คุณเพิ่งได้ {0}"},
		{ AppStringKey.PopupConstant_WinnerBlindsText, "คุณทำเหมือนมันง่ายเลย สุดยอดผู้เล่นจริงๆ!"},
		{ AppStringKey.PopupConstant_Retry, "ลองใหม่อีกครั้ง"},
		{ AppStringKey.PopupConstant_Close, "ปิด"},
		{ AppStringKey.PopupConstant_FoldAlertTitle, "ไม่มีเดิมพันให้ตาม"},
		{ AppStringKey.PopupConstant_FoldAlertMsg, "คุณสามารถเช็คและอยู่ในไม้นี้ต่อได้ฟรี คุณแน่ใจหรือไม่ว่าต้องการพับ"},
		{ AppStringKey.PopupConstant_Fold, "พับ"},
		{ AppStringKey.PopupConstant_Check, "เช็ค"},
		#endregion Pop-Up Constant

		#region Transaction Constant
		{ AppStringKey.TransactionConstant_OkLabel, "ตกลง"},
		{ AppStringKey.TransactionConstant_CancelLabel, "ยกเลิก"},
		{ AppStringKey.TransactionConstant_TopUp, "เติมเงิน"},
		{ AppStringKey.TransactionConstant_BuyIn, "Buy-In"},
		{ AppStringKey.TransactionConstant_AddCash, "เติมเงินสด"},
		{ AppStringKey.TransactionConstant_Claimed, "รับ"},
		{ AppStringKey.TransactionConstant_ClaimChips, "รับชิป"},
		#endregion Transaction Constant

		#region TournamentRebugPopOverConfig

		{ AppStringKey.TournamentRebugPopup_Title, "Re-buy"},
		{ AppStringKey.TournamentRebugPopup_CancelButton, "ยกเลิก"},
		{ AppStringKey.TournamentRebugPopup_RebuyButton, "Re-buy"},
		{ AppStringKey.TournamentRebugPopup_SelectMethodLabel, "เลือกวิธีการ"},
		{ AppStringKey.TournamentRebugPopup_StartingChipsLabel, "เลือกวิธีการ"},
		#endregion TournamentRebugPopOverConfig

		#region TournamentMiniLobbyNotifications

		{ AppStringKey.TournamentMiniLobbyNotification_NewChipLeader, "<normal>ขึ้นเป็นผู้นำชิปคนใหม่</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_JoinedTournament, "<normal>เข้าร่วมการแข่งขันนี้</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_PayoutLevelUnlocked, "<normal>เข้าสู่ระดับเงินรางวัลถัดไปแล้ว!</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_MovedToTop10Ranks, "<normal>คุณเพิ่งขยับเข้าสู่</normal> <gradient>10 อันดับแรก</gradient>"},
		{ AppStringKey.TournamentMiniLobbyNotification_MovedUpToRank, "<normal>คุณเพิ่งเลื่อนชั้น</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_MovedDownToRank, "<normal>คุณเพิ่งย้ายลงมา</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_LeftForITM, "<normal>คนก่อนเข้าสู่ ITM</normal>"},
		{ AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_SinglePlayer, "{0} just won <color=#C89B3C>{1}</color> Golden Bounty!"},
		{ AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_TwoPlayerPlayer, "{0} and {1} just won split a <color=#C89B3C>{2}</color> Golden Bounty!"},
		{ AppStringKey.TournamentMiniLobbyNotification_WonGoldenBounty_MultiPlayerPlayer, "{0} players just won split a <color=#C89B3C>{1}</color> Golden Bounty!"},
		{ AppStringKey.TournamentMiniLobbyNotification_InTheMoneyGoldenBounty, "<normal>Congrats!</normal> <gradient>YOU’RE IN THE MONEY</gradient>"},
		#endregion TournamentMiniLobbyNotifications

		#region TournamentConstant

		{ AppStringKey.TournamentConstant_HandStartPopupMessage, "มือถัดไปจะเริ่มในอีก {0} วินาที"},
		{ AppStringKey.TournamentConstant_BlindsUpPopupHeader, "Blinds เพิ่มขึ้นแล้ว"},
		{ AppStringKey.TournamentConstant_HandForHandHeader, "ช่วงลุ้นเงินรางวัล"},
		{ AppStringKey.TournamentConstant_HandForHandFinalTableHeader, "ช่วงลุ้นเข้าโต๊ะสุดท้าย"},
		{ AppStringKey.TournamentConstant_TournamentCancelledHeader, "ทัวร์นาเมนต์ถูกยกเลิก"},
		{ AppStringKey.TournamentConstant_TournamentPausedHeader, "การแข่งขันหยุดชั่วคราว"},
		{ AppStringKey.TournamentConstant_TableShiftedHeader, "ย้ายโต๊ะแล้ว"},
		{ AppStringKey.TournamentConstant_BlindRollbackHeader, "ลดระดับ Blind"},
		{ AppStringKey.TournamentConstant_BlindForwardHeader, "เพิ่มระดับ Blind"},
		{ AppStringKey.TournamentConstant_DealAcceptedMessage, "การตกลงแบ่งเงินรางวัลระหว่างผู้เล่นเสร็จสมบูรณ์แล้ว ผู้เล่นสามารถเล่นต่อเพื่อชิงอันดับได้"},
		{ AppStringKey.TournamentConstant_TournamentBreakMessage, "การแข่งขันอยู่ในช่วงพักเบรก เหลือเวลาอีก {0} นาที"},
		{ AppStringKey.TournamentConstant_TournamentFinishedMessgae, "การแข่งขันจบลงแล้ว"},
		{ AppStringKey.TournamentConstant_TournamentStartMessage, "การแข่งขันเริ่มขึ้นใน"},
		{ AppStringKey.TournamentConstant_TournamentRebuyMessgae, "กำลังรอผู้เล่น Re-buy"},
		{ AppStringKey.TournamentConstant_TournamentCancelledMessgae, "การแข่งขันนี้ถูกยกเลิกเนื่องจากปัญหาทางเทคนิค ค่าธรรมเนียมการเข้าร่วมของคุณจะถูกคืนให้ในไม่ช้า"},
		{ AppStringKey.TournamentConstant_TournamentPausedMessage, "การแข่งขันนี้จะเริ่มขึ้นอีกครั้งในหน้าต่างใหม่ในไม่ช้า โปรดปิดโต๊ะนี้"},
		{ AppStringKey.TournamentConstant_TournamentShiftedMessage, "คุณถูกย้ายไปที่โต๊ะใหม่แล้ว"},
		{ AppStringKey.TournamentConstant_PreBreakMessage, "ช่วงพักเบรกจะเริ่มเมื่อผู้เล่นทุกโต๊ะเล่นเสร็จแล้ว"},
		{ AppStringKey.TournamentConstant_TablePausedForBalancing, "กำลังรอผู้เล่นเข้าร่วมเพิ่ม"},
		{ AppStringKey.TournamentConstant_NextBreakStartsInText, "ช่วงพักเบรกจะเริ่มใน {0} นาที"},
		{ AppStringKey.TournamentConstant_RankText, "อันดับของคุณ:"},
		{ AppStringKey.TournamentConstant_InTheMoney, "In The Money"},
		{ AppStringKey.TournamentConstant_HandForHand, "Hand For Hand"},
		{ AppStringKey.TournamentConstant_LateRegAvailable, "Late reg สิ้นสุดในอีก {0} นาที"},
		{ AppStringKey.TournamentConstant_LateRegClosed, "ปิดรับลงทะเบียนล่าช้าแล้ว"},
		{ AppStringKey.TournamentConstant_TournamentTable, "คลาสสิก"},
		{ AppStringKey.TournamentConstant_RebuySuccess, "Re-Buy สำเร็จ"},
		{ AppStringKey.TournamentConstant_RebuyFailed, "Re-Buy ล้มเหลว"},
		{ AppStringKey.TournamentConstant_WinnerPopupSaved, "บันทึกสำเร็จแล้ว"},
		{ AppStringKey.TournamentConstant_ItmNotificationMessgae, "<normal>ไม่ต้องลุ้นช่วง Bubble อีกต่อไป —</normal> <gradient>เข้า ITM แล้ว!</gradient>"},
		{ AppStringKey.TournamentConstant_IcmPayoutMessage, "เงินรางวัล ICM ปัจจุบันตามจำนวนกองชิปที่วางไว้ตอนเริ่มต้นมือ"},
		{ AppStringKey.TournamentConstant_DealRejectMessage, "ระบบจะยอมรับดีลอัตโนมัติ เว้นแต่คุณจะปฏิเสธ"},
		{ AppStringKey.TournamentConstant_OnBreakMiniLobbyMessage, "ทัวร์นาเมนต์หยุดพักชั่วคราว"},
		{ AppStringKey.TournamentConstant_WaitingForOtherHands, "รอบคัดเลือกจบลงแล้ว! กำลังรอให้โต๊ะอื่น ๆ ที่กำลังแข่งขันอยู่จบเกม"},
		{ AppStringKey.TournamentConstant_RebuyLastLevelMessage, "เลเวลสุดท้ายสำหรับ Re-buy"},
		{ AppStringKey.TournamentConstant_MultiDayFinalLevelMessage, "เลเวลสุดท้าย ผู้เล่นที่รอดจะเล่นต่อใน Flight 2 ด้วยกองชิปที่เหลืออยู่"},
		
		{ AppStringKey.TournamentConstant_TournamentPaused, "การแข่งขันนี้หยุดชั่วคราวและจะกลับมาแข่งขันต่อในวันที่"},
		{ AppStringKey.TournamentConstant_TournamentPausedWithTime, "การแข่งขันนี้หยุดชั่วคราวและจะกลับมาแข่งขันต่อในวันที่ {0}"},
		{ AppStringKey.TournamentConstant_PlayerMustSurviveTemplate, "ผู้เล่นต้องอยู่รอดจนจบเลเวล {0} เพื่อคว้าสิทธิ์เข้าสู่รอบสุดท้าย"},
		{ AppStringKey.TournamentConstant_QualifierCompleted, "ผ่านการคัดเลือกเรียบร้อยแล้ว"},
		{ AppStringKey.TournamentConstant_BlindRollBackMessage, "ระดับ Blind ถูกลดลงเพื่อเพื่อรักษาค่าเฉลี่ยกองชิปให้อยู่ที่ประมาณ {0} Big Blind"},
		{ AppStringKey.TournamentConstant_BlindForwardMessage, "ระดับ Blind ถูกเพิ่มขึ้นเพื่อรักษาค่าเฉลี่ยกองชิปให้อยู่ที่ประมาณ {0} Big Blind"},
		
		{ AppStringKey.TournamentConstant_BlindRollbackDescription, "ระดับ Blind อาจถูกปรับเปลี่ยนในรอบสุดท้าย—ลดลงหรือเพิ่มขึ้น—เพื่อรักษาสมดุล ซึ่งจะช่วยรักษาสัดส่วน chip-to-blind ให้เหมาะสมและทำให้การแข่งขันดุเดือดยิ่งขึ้น ส่งผลให้การแข่งขันรอบสุดท้ายน่าสนใจและคุ้มค่ามากขึ้น" },
		{ AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle, "ลดระดับ Blind"},
		{ AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText, "ดูรายละเอียด >"},
		
		{ AppStringKey.TournamentConstant_DefaultTicketNudgeMessage, "คุณได้รับตั๋วใหม่แล้ว"},
		{ AppStringKey.TournamentConstant_ReentriesText, "Re-Entries"},

		{ AppStringKey.TournamentConstant_DealHeader, "กำลังดำเนินการเจรจา"},
		{ AppStringKey.TournamentConstant_FtBreakHeader, "การแข่งขันรอบสุดท้ายจะดำเนินต่อใน"},
		{ AppStringKey.TournamentConstant_BreakClockHeaderText, "โต๊ะสุดท้ายพร้อมแล้ว" },
		{ AppStringKey.TournamentConstant_BreakClockHeaderMsg, "เริ่มการต่อสู้เพื่อชิงตำแหน่งได้เลย" },
		
		{ AppStringKey.TournamentConstant_WillResumeOn, "จะดำเนินการต่อใน" },
		{ AppStringKey.TournamentConstant_EndsAt, "Ends At" },
		{ AppStringKey.TournamentConstant_EndTime, "End Time"},
		#endregion TournamentConstant
		

		#endregion Components

		#endregion ExtractedStrings

		#region GameEngine

		{ AppStringKey.GameEngine_GameSomethingWentWrong500, "เกิดข้อผิดพลาดบางอย่าง โปรดลองใหม่อีกครั้งในภายหลัง" },
		{ AppStringKey.GameEngine_GameSeatReserved102, "ที่นั่งนี้มีคนอื่นนั่งแล้ว กรุณาเลือกที่นั่งหรือโต๊ะอื่นแทน" },
		{ AppStringKey.GameEngine_GameThrowObject6009, "คุณไม่ได้นั่งอยู่บนโต๊ะ" },
		{ AppStringKey.GameEngine_GameThrowObject6008, "รหัสที่นั่งไม่ถูกต้อง" },

		{ AppStringKey.GameEngine_GameTopupPending, "กำลังดำเนินการเติมเงิน" },
		{ AppStringKey.GameEngine_GameTopup5001, "เกิดข้อผิดพลาดบางอย่าง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameTopup5008, "เงินทุนไม่เพียงพอ!" },
		{ AppStringKey.GameEngine_GameTopup5013, "ไม่สามารถเติมเงินได้เนื่องจากกองชิปของคุณสูงกว่า Buy-in สูงสุด" },
		{ AppStringKey.GameEngine_GameTopup5014, "ยกเลิกคำขอเติมเงินครั้งก่อนหรือไม่?" },
		{ AppStringKey.GameEngine_GameTopupDescription5014, "คำขอเติมชิปก่อนหน้าของคุณจะถูกยกเลิก" }, 
		{ AppStringKey.GameEngine_GameTopup5015, "ฟีเจอร์นี้จะใช้งานได้หลังจากที่คุณเข้าร่วมเกมแล้วเท่านั้น" },
		{ AppStringKey.GameEngine_GameTopup5002, "โต๊ะนี้ไม่เปิดให้เล่นแล้ว โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameTopup5011, "เกิดความผิดพลาดบางอย่างที่ฝั่งกระเป๋าเงิน" },

		{ AppStringKey.GameEngine_GameWaitingList5001, "เกิดข้อผิดพลาดบางอย่าง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameWaitingList5020, "คุณได้ระงับการเล่นเกมไว้ เนื่องจากคุณอยู่ในช่วงพักการเล่นเกม" }, 
		{ AppStringKey.GameEngine_GameWaitingList5006, "โต๊ะนี้เต็มแล้ว โปรดเข้าร่วมโต๊ะอื่นแทน" },
		{ AppStringKey.GameEngine_GameWaitingList5007, "คุณได้ใช้ที่นั่งเต็มจำนวนบนโต๊ะนี้แล้ว" },
		{ AppStringKey.GameEngine_GameWaitingList5004, "Buy-in ที่ป้อนไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameWaitingList5008, "มีเงินทุนไม่เพียงพอ" },
		{ AppStringKey.GameEngine_GameWaitingList6002, "ไม่เป็นไปตามข้อกำหนดขั้นต่ำของ VPIP" },
		{ AppStringKey.GameEngine_GameWaitingList6004, "ตรวจพบที่อยู่ IP เดียวกันกับผู้เล่น" },
		{ AppStringKey.GameEngine_GameWaitingList6005, "อยู่ใกล้ผู้เล่นมากเกินไป" },
		{ AppStringKey.GameEngine_GameWaitingList6006, "ฟีเจอร์นี้ไม่พร้อมใช้งานสำหรับผู้ใช้"},
		{ AppStringKey.GameEngine_GameWaitingList6013, "ที่นั่งถูกจองไว้แล้ว"},
		{ AppStringKey.GameEngine_GameWaitingList6014, "ผู้เล่นนั่งอยู่กับที่เรียบร้อยแล้ว"},
		{ AppStringKey.GameEngine_GameWaitingList6015, "โต๊ะเต็มแล้ว โปรดเข้าคิวรอ หรือลองใหม่อีกครั้งเมื่อมีที่นั่งว่าง" },

		{ AppStringKey.GameEngine_GameReserveSeat5001, "เกิดข้อผิดพลาดบางอย่าง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameReserveSeat5020, "คุณได้ระงับการเล่นเกมไว้ เนื่องจากคุณอยู่ในช่วงพักการเล่นเกม" },
		{ AppStringKey.GameEngine_GameReserveSeat5006, "โต๊ะนี้เต็มแล้ว โปรดเข้าร่วมโต๊ะอื่นแทน" },
		{ AppStringKey.GameEngine_GameReserveSeat5007, "คุณได้ใช้ที่นั่งเต็มจำนวนบนโต๊ะนี้แล้ว" },
		{ AppStringKey.GameEngine_GameReserveSeat5004, "Buy-in ที่ป้อนไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameReserveSeat5008, "มีเงินทุนไม่เพียงพอ" },
		{ AppStringKey.GameEngine_GameReserveSeat6002, "ไม่เป็นไปตามข้อกำหนดขั้นต่ำของ VPIP" },
		{ AppStringKey.GameEngine_GameReserveSeat6004, "ตรวจพบที่อยู่ IP เดียวกันกับผู้เล่น" },
		{ AppStringKey.GameEngine_GameReserveSeat6005, "อยู่ใกล้ผู้เล่นมากเกินไป" },
		{ AppStringKey.GameEngine_GameReserveSeat6006, "ฟีเจอร์นี้ไม่พร้อมใช้งานสำหรับผู้ใช้" },
		{ AppStringKey.GameEngine_GameReserveSeat6013, "ที่นั่งถูกจองไว้แล้ว" },
		{ AppStringKey.GameEngine_GameReserveSeat6014, "ผู้เล่นนั่งอยู่กับที่เรียบร้อยแล้ว"},
		{ AppStringKey.GameEngine_GameReserveSeat6015, "โต๊ะเต็มแล้ว โปรดเข้าคิวรอ หรือลองใหม่อีกครั้งเมื่อมีที่นั่งว่าง" },

		{ AppStringKey.GameEngine_GameTakeSeat5001, "เกิดข้อผิดพลาดบางอย่าง โปรดลองอีกครั้ง" },
		{ AppStringKey.GameEngine_GameTakeSeat5020, "คุณได้ระงับการเล่นเกมไว้ เนื่องจากคุณอยู่ในช่วงพักการเล่นโป๊กเกอร์" }, 
		{ AppStringKey.GameEngine_GameTakeSeat5006, "โต๊ะนี้เต็มแล้ว โปรดเข้าร่วมโต๊ะอื่นแทน" },
		{ AppStringKey.GameEngine_GameTakeSeat5007, "คุณได้ใช้ที่นั่งเต็มจำนวนบนโต๊ะนี้แล้ว" },
		{ AppStringKey.GameEngine_GameTakeSeat5004, "Buy-in ที่ป้อนไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameTakeSeat5008, "มีเงินทุนไม่เพียงพอ" },
		{ AppStringKey.GameEngine_GameTakeSeat6002, "ไม่เป็นไปตามข้อกำหนดขั้นต่ำของ VPIP" },
		{ AppStringKey.GameEngine_GameTakeSeat6004, "ตรวจพบที่อยู่ IP เดียวกันกับผู้เล่น" },
		{ AppStringKey.GameEngine_GameTakeSeat6005, "อยู่ใกล้ผู้เล่นมากเกินไป" },
		{ AppStringKey.GameEngine_GameTakeSeat6006, "ฟีเจอร์นี้ไม่พร้อมใช้งานสำหรับผู้ใช้" },
		{ AppStringKey.GameEngine_GameTakeSeat6013, "ที่นั่งถูกจองไว้แล้ว" },
		{ AppStringKey.GameEngine_GameTakeSeat6014, "ผู้เล่นนั่งอยู่กับที่เรียบร้อยแล้ว" },
		{ AppStringKey.GameEngine_GameTakeSeat6015, "โต๊ะเต็มแล้ว โปรดเข้าคิวรอ หรือลองใหม่อีกครั้งเมื่อมีที่นั่งว่าง" },

		{ AppStringKey.GameEngine_GameRabbitRunNew6006, "ฟีเจอร์นี้ไม่พร้อมใช้งานสำหรับผู้ใช้" },

		{ AppStringKey.GameEngine_GameExtraTurnTimeRequest5001, "เกิดข้อผิดพลาดบางอย่าง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameExtraTurnTimeRequest5016, "คำขอไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameExtraTurnTimeRequest5009, "ข้อมูลผู้เล่นไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_GameExtraTurnTimeRequest5017, "ไม่รองรับฟีเจอร์นี้" },
		{ AppStringKey.GameEngine_GameExtraTurnTimeRequest6007, "ถึงขีดจำกัดสูงสุดสำหรับ Time Bank เพิ่มเติมแล้ว" },

		{ AppStringKey.GameEngine_TournamentGameRebuy5009, "ข้อมูลผู้เล่นไม่ถูกต้อง โปรดลองใหม่อีกครั้ง" },
		{ AppStringKey.GameEngine_TournamentGameRebuy5022, "Re-buy ไม่สำเร็จ คุณไม่มีสิทธิ์ Re-buy ในช่วงนี้ของทัวร์นาเมนต์" },
		{ AppStringKey.GameEngine_TournamentGameRebuy5023, "Re-buy ไม่สำเร็จ คุณใช้สิทธิ์ Re-buy ของทัวร์นาเมนต์นี้ครบแล้ว" },
		{ AppStringKey.GameEngine_TournamentGameRebuy5024, "Double re-buy ไม่สำเร็จ คุณใช้สิทธิ์ Re-buy ของทัวร์นาเมนต์นี้ครบแล้ว" },
		{ AppStringKey.GameEngine_TournamentGameRebuy5011, "เกิดความผิดพลาดบางอย่างที่ฝั่งกระเป๋าเงิน" },

		{ AppStringKey.GameEngine_GameTakeSeatRestrictedTable, "โต๊ะนี้มีการจำกัดสิทธิ์ เฉพาะผู้เล่นที่ได้รับการคัดเลือกเท่านั้นที่สามารถนั่งเล่นได้" },
		{ AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed, "คุณไม่สามารถเข้าร่วมโต๊ะนี้ได้"},

		#endregion GameEngine

		#region Game Message

		#region Topup

		{ AppStringKey.GameEngineMessages_Topup_TopupSuccess, "เติมเงินสำเร็จ" },
		{ AppStringKey.GameEngineMessages_Topup_TopupFailed, "การเติมเงินล้มเหลว" },
		{ AppStringKey.GameEngineMessages_Topup_TopupPending, "กำลังดำเนินการเติมเงิน" },
		{ AppStringKey.GameEngineMessages_Topup_AutoTopUpFail, "การเติมเงินอัตโนมัติล้มเหลวเนื่องจากยอดเงินไม่เพียงพอ" },
		{ AppStringKey.GameEngineMessages_Topup_BalanceLessThanMinBuyin, "ยอดเงินคงเหลือของคุณน้อยกว่าจำนวนเงินขั้นต่ำที่ใช้ในการ Buy-in" },
		{ AppStringKey.GameEngineMessages_Topup_MaxBuyInExceed, "ไม่สามารถใช้ฟีเจอร์นี้ได้ เนื่องจากชิปของคุณบนโต๊ะถึงหรือเกินจำนวน Buy-in สูงสุดแล้ว" },

		#endregion Topup

		#region Offload Chips

		{ AppStringKey.GameEngineMessages_OffloadChips_OffloadChipsAway, "คุณเหลืออีก {0}BB เพื่อปลดล็อกการโอนชิปออกจากโต๊ะ รับกำไรของคุณได้โดยไม่ต้องลุกจากโต๊ะ!"},
		{ AppStringKey.GameEngineMessages_OffloadChips_OffloadFailed, "คำขอไม่สำเร็จ เนื่องจากจำนวนเงินที่ร้องขอไม่ตรงตามเงื่อนไขการถอน" },

		#endregion Offload Chips

		#region Chatting

		{ AppStringKey.GameEngineMessages_Chatting_SpectatorChatDisabled, "เชิญนั่งเพื่อเริ่มสนทนากันได้เลย" },
		{ AppStringKey.GameEngineMessages_Chatting_UserChatMessageDisabled, "คุณถูกบล็อกเนื่องจากประพฤติไม่เหมาะสม" },
		{ AppStringKey.GameEngineMessages_Chatting_ChatDisabled, "ขณะนี้แชทถูกปิดใช้งาน เนื่องจากมีผู้เล่นอย่างน้อยหนึ่งราย All-in แล้ว" },

		#endregion Chatting


		#region Tournament 

		{ AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinished, "การทำข้อตกลงประสบความสำเร็จ การแข่งขันจะสิ้นสุดลงในทันที" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_DealRejected, "การแข่งขันจะกลับมาดำเนินต่อ เนื่องจากข้อตกลงไม่ประสบความสำเร็จ" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinishAndContinue, "มีการทำข้อตกลงระหว่างผู้เล่นที่ประสบความสำเร็จแล้ว ผู้เล่นสามารถเล่นต่อเพื่อจัดอันดับได้"},
		{ AppStringKey.GameEngineMessages_TournamentMessage_DealIsInProgress, "การทำข้อตกลงกำลังดำเนินอยู่" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_ToruneyEnd, "การแข่งขันกำลังจะจบลง" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_TourneyFinish, "การแข่งขันจบลงแล้ว" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_InitTourneyPause, "การแข่งขันจะหยุดชั่วคราวเมื่อโต๊ะทั้งหมดหยุดทำงาน" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_MtdFinalBlindLevelReach, "ผู้เล่นเข้าสู่รอบสุดท้ายแล้ว ผู้เล่นทุกคนจะได้เล่นทัวร์นาเมนต์นี้ในรอบต่อไปด้วยกองชิปจำนวนเท่าเดิม" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_BustoutPlayersRemovalAfterHFH, "ผู้เล่นที่ตกรอบจะถูกลบออกเมื่อการแข่งขันกลับมาเริ่มอีกครั้งจาก HFH" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_TourneyPaused, "การแข่งขันหยุดชั่วคราว" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_TourneyPausedForMergeBalance, "โต๊ะหยุดชั่วคราวเพื่อทำการผสาน/ปรับสมดุล" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_RebuyClosed, "ปิดการ Rebuy แล้ว" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_RebuyEligibleMessage, "เวลาที่เหลือสำหรับการ Rebuy ของคุณ" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_InTheMoney, "ได้รับเงินรางวัลแล้ว" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelledMessage, "ทัวร์นาเมนต์ถูกยกเลิกแล้ว ค่าลงทะเบียนของคุณจะได้รับการคืนเงิน" },
		{ AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelled, "ทัวร์นาเมนต์ถูกยกเลิก" },

		#endregion Tournament

		#endregion Game Message	

		#region App Static Config

		#region BadBeatCounterConfig

		{ AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Title, "Bad Beat Counter และ Run Meter ของฉันจะเริ่มอัปเดตตั้งแต่เมื่อไร?" },
		{ AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description0, "Bad Beat Counter และ Run Meter ของคุณจะแสดงสถิติของมือ Showdown ตั้งแต่เดือนมีนาคม 2026 เป็นต้นมา" },
		{ AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description1, "● เมื่อเทียบกับเกมโป๊กเกอร์สด เกมออนไลน์จะเล่นได้เร็วกว่า 4-5 เท่า" },
		{ AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description2, "● ในการเล่นสด จะเล่นได้ประมาณ 15–20 มือต่อชั่วโมง ขณะที่เกมออนไลน์ จะสามารถเล่นได้ประมาณ 80–100 มือต่อชั่วโมงจากการเล่นอย่างน้อย 2 โต๊ะ และจะมากยิ่งขึ้นอีกถ้าเล่นหลายโต๊ะพร้อมกัน" },
		{ AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description3, "ดังนั้น คุณจึงมีจำนวนมือที่มากกว่าในการเล่นออนไลน์ และนั่นจะส่งผลให้คุณเผชิญกับความผันผวนได้มากขึ้นเป็นธรรมดา" },

		#endregion BadBeatCounterConfig

		#region ChatConfig

		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_0, "เกมที่ดี" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_1, "พระเจ้าช่วย" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_2, "ขอโทษนะ ฉันเทพเกินไปหน่อย" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_3, "อะไรเนี่ย!" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_4, "โชคดีจัง" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_5, "นี่ฉันยังไม่ได้เอาจริงด้วยซ้ำ" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_6, "บลัฟซักหน่อย" },
		{ AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_7, "มือดีนี่" },

		#endregion ChatConfig

		#region  StraddleConfig

		{ AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_FeatureName, "Straddle" },
		{ AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_DescriptionText, "Straddle bet คือการวางเดิมพัน Blind bet โดยสมัครใจ ซึ่งผู้เล่นจะวางเดิมพันก่อนที่จะมีการแจกไพ่ในมือ และมีมูลค่าเป็นสองเท่าของ Big Blind" },

		#endregion StraddleConfig

		#region MustShowConfig

		{ AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_FeatureName, "Must Show" },
		{ AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_DescriptionText, "ในโต๊ะนี้ จะมีการเปิดไพ่ของผู้ชนะโดยอัตโนมัติ ไม่ว่ามือจะจบลงในรอบใดก็ตาม" },

		{ AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_TitleText, "Must Show" },
		{ AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_MustShowDescriptionText, "ในโต๊ะนี้ จะมีการเปิดไพ่ของผู้ชนะโดยอัตโนมัติ ไม่ว่ามือจะจบลงในรอบใดก็ตาม" },
		{ AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_CardDescriptionText, "คุณจะเห็นไพ่ของผู้ชนะทุกครั้งที่ได้รับเงินกองกลาง ไม่ว่าจะชนะด้วยไพ่ใหญ่หรือบลัฟสำเร็จ แม้ว่าคุณจะหมอบไปแล้วก็ตาม" },
		{ AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_UserDescriptionText, "ใช้โอกาสนี้ในการศึกษาสไตล์การเล่นของฝ่ายตรงข้าม และพัฒนากลยุทธ์การเล่นของคุณ" },
		{ AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_ActionButtonText, "เข้าใจแล้ว" },

		#endregion MustShowConfig

		#region NoLimp

		{ AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_FeatureName, "No Limp PLO" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_DescriptionText, "การเลือกเล่นเองครั้งแรกในกองกลางที่ยังไม่มีผู้เปิดเดิมพัน ไม่สามารถลิมป์ (Limp) หรือตามได้ ผู้เล่นจะต้องเปิดเดิมพันเท่ากับเงินกองกลาง หรือไม่ก็หมอบไปเลยเท่านั้น" },

		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_TitleText, "No Limp PLO" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_IntroText, "ห้ามลิมป์ก่อนฟล็อป: ที่โต๊ะนี้ การเลือกเล่นเองครั้งแรกในกองกลางที่ยังไม่มีผู้เปิดเดิมพัน ไม่สามารถลิมป์ (Limp) หรือตามได้ ผู้เล่นจะต้องเปิดเดิมพันเท่ากับเงินกองกลาง หรือไม่ก็หมอบไปเลยเท่านั้น" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_Header1Text, "กฎ" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText1, "การเลือกเล่นเองครั้งแรกในกองกลางที่ยังไม่มีผู้เปิดเดิมพัน = เดิมพันเท่ากับเงินกองกลาง หรือ หมอบ เท่านั้น" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText2, "หลังจากเปิดกองกลางแล้ว การเดิมพันช่วงพรีฟล็อปจะกลับมาดำเนินต่อไปตามปกติ" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_NoteText, "หมายเหตุ: หากผู้เล่นคนแรกมีชิปไม่เพียงพอสำหรับการเปิดเดิมพันเท่ากับเงินกองกลางเต็มจำนวน การ All-in จะถือเป็นการเปิดเดิมพันเท่ากับเงินกองกลางเต็มจำนวน และการเล่นจะดำเนินต่อไปตามปกติ" },
		{ AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_ActionButtonText, "เข้าใจแล้ว" },

		#endregion NoLimp

		#region AnteConfig

		{ AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName , "ANTE" },		
		{ AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_AmountText , "จำนวน ANTE:" },

		#endregion AnteConfig

		#region AntibankingConfig

		{ AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_FeatureName,"Anti-Banking" },
		{ AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_DescriptionText,"หากคุณออกจากที่นั่งและกลับมาใหม่ภายในช่วงเวลา Anti-Banking ของโต๊ะนี้ คุณจะต้องซื้อชิปกลับเข้ามาด้วยกองชิปเท่าเดิมกับตอนที่ออกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeText,"เวลา :" },
		{ AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeInMinutesText,"{0} นาที" },

		#endregion AntibankingConfig

		#region CgwcConfig
		
		{ AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_FeatureName, "CGWC" },
		{ AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_DescriptionText,$"Heads-Up Cash Game World Championship (CGWC) คือการแข่งขันโป๊กเกอร์แบบ Heads-Up สุดเอ็กซ์คลูซีฟ เฉพาะผู้ได้รับเชิญเท่านั้น ระยะเวลา 4 สัปดาห์ โดยไม่มีการเก็บเรค พร้อมนาฬิกา Rolex สุดหรูและเงินรางวัลมูลค่าสูง<br><br>ไปที่ส่วน CGWC เพื่อดูอันดับ คะแนน และข้อมูลกิจกรรมโดยละเอียด" },
		{ AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_TitleText, "ข้อมูล" },
		{ AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_DescriptionText, "<line-height=120%>โต๊ะนี้มีข้อจำกัด<br>เฉพาะผู้เล่นที่ได้รับเลือกเท่านั้นที่สามารถนั่งเล่นได้</line-height>" },
		{ AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_PointsLabel, "คะแนน" },
		{ AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_HandsLabel, "แฮนด์" },
		{ AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_FooterInfo, "ไปที่ส่วน CGWC เพื่อดูอันดับ คะแนน และข้อมูลกิจกรรมโดยละเอียด" },

		#endregion CgwcConfig

		#region ChipsOffloadConfig

		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Title, "โอนชิป" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Description, "เพลิดเพลินกับประสบการณ์เกมเงินสดแบบต่อเนื่อง! ตอนนี้คุณสามารถโอนชิปกลับเข้ากระเป๋าเงินของคุณได้เมื่อชิปของคุณเกิน {0} BB โดยไม่ต้องออกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Note, "หมายเหตุ:" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg0, "ยอดเงินที่สามารถถอนได้จะอัปเดตหลังจากคุณออกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg1, "การโอนชิปไปยังกระเป๋าเงินจะขึ้นอยู่กับระดับเดิมพันปัจจุบันของโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NotesData, "หมายเหตุ: ยอดเงินที่สามารถถอนได้จะอัปเดตหลังจากคุณออกจากโต๊ะ และการโอนชิปไปยังกระเป๋าเงินจะขึ้นอยู่กับระดับเดิมพันปัจจุบันของโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Okay, "เข้าใจแล้ว" },
		
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadChips, "โอนชิป" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_ResetStack, "รีเซ็ตกองชิปของฉันเป็น:" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_WinnerText, "{{amount}} ชิปจะถูกนำออกจากกองชิปปัจจุบันของคุณ และโอนกลับเข้ากระเป๋าเงินของคุณ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_NoteMsg, "หมายเหตุ: กองชิปของคุณจะถูกรีเซ็ตก่อนเริ่มมือถัดไป" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_AutoOffload, "โอนชิปส่วนเกินอัตโนมัติเมื่อเกินขีดจำกัดของโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_TransferChips, "โอน" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadSuccessText, "โอนไปยังกระเป๋าเงินแล้ว" },
		
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_FeatureName, "โอนชิป" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_DescriptionText, "ฟีเจอร์โอนชิปช่วยให้คุณย้ายชิปจำนวนหนึ่งไปยังกระเป๋าเงินของคุณได้ทันทีโดยไม่ต้องลุกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_WinTransferLimits, "วงเงินโอนเงินรางวัลออก:" },
		#endregion ChipsOffloadConfig
		
		#region EvcashoutConfig

		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableMessage, "กำลังรอการตัดสินใจ EV Cashout จากผู้เล่น" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_FeatureName, $"EV Cashout" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText, "EV Cashout คือการการันตีส่วนแบ่งเงินกองกลางของคุณ และช่วยให้คุณควบคุมเกมได้มากขึ้นในสถานการณ์ All-in" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText, "กองกลางขั้นต่ำ :" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText, "ขีดจำกัดสูงสุด :" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinPotToolTipText, "<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>หากเงินกองกลางต่ำกว่า {0}BB ผู้เล่น<br>จะไม่เห็นตัวเลือก EV Cashout</color></size><br><size=2><color=#FFFFFF00>0</color></size>" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdToolTipText, "<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>หากเงินกองกลางมากกว่า<br>{0}BB ผู้เล่นจะเห็นตัวเลือก <br>EV Cashout เสมอ</color></size><br><size=2><color=#FFFFFF00>0</color></size>" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText2, "ใช้ฟีเจอร์นี้เพื่อรับส่วนแบ่งที่เหมาะสมจากมือนั้น และจัดการความผันผวนของโป๊กเกอร์ได้อย่างแม่นยำ!" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_NoteText, "เมื่อคุณเลือกใช้ EV Cashout คุณจะออกจากมือนั้นทันที" },

		{ AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvAccepted, "ยอมรับ EV แล้ว" },
		{ AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvRejected, "ปฏิเสธ EV แล้ว" },

		#endregion EvcashoutConfig

		#region RitMultipleTimesConfig

		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableAnimationRun_RunningText, "กำลังเปิดไพ่" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName, "Run It Multiple Times" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_TableTypeText, "ประเภทโต๊ะ :" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_UpperThresholdToolTipText, "<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>หากเงินกองกลางมากกว่า<br> {0}BB ผู้เล่นจะเห็นตัวเลือก Interactive RIT เสมอ</color></size><br><size=2><color=#FFFFFF00>0</color></size>" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_MinPotToolTipText, "<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>หากเงินกองกลางต่ำกว่า {0}BB ผู้เล่น<br>จะไม่เห็นตัวเลือก Interactive RIT<br></color></size><br><size=2><color=#FFFFFF00>0</color></size>" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITStartDescription, "เมื่อผู้เล่นสองคน All-in ก่อนถึงรอบ River ไพ่กองกลางที่เหลือสามารถเปิดได้ตามรูปแบบต่อไปนี้:" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITOnceDescription, "<size=12><color=#FFFFFF><b>Once</b></color></size><br>เปิดไพ่กองกลาง 1 ชุด และผู้ชนะจะได้รับเงินกองกลางทั้งหมด" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwiceDescription, "<size=12><color=#FFFFFF><b>Twice</b></color></size><br>เปิดไพ่กองกลาง 2 ชุด โดยเงินกองกลางจะแบ่งครึ่งให้ผู้ชนะของแต่ละชุด" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwicePlusOneDescription, "<color=#FFFFFF><b>Twice<size=60%><voffset=0.5em>+1</voffset></size></b></color><br>จะเปิดไพ่กองกลางชุดที่ 3 เฉพาะกรณีที่มีผู้เล่นชนะเงินกองกลางหลักหลังจากไพ่ 2 ชุดแรก" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwiceDescription, "เมื่อผู้เล่น All-in ก่อนถึงรอบ River ไพ่กองกลางที่เหลือจะถูกเปิด 2 รอบ" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwicePlusOneDescription, "เมื่อผู้เล่น All-in ก่อนถึงรอบ River ไพ่กองกลางที่เหลือจะถูกเปิด 2 รอบ<br><size=6><color=#FFFFFF00>0</color></size><br>จะเปิดไพ่กองกลางชุดที่ 3 เฉพาะกรณีที่มีผู้เล่นชนะเงินกองกลางหลักหลังจากไพ่ 2 ชุดแรก" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription, "โดยค่าเริ่มต้น จะเปิดไพ่กองกลาง" },

		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_CurrentlyDeciding, "กำลังตัดสินใจ" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun, "ต้องการเปิดไพ่" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByOne, "ได้ปิด Run It Multiple Times" },
		{ AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByBoth, "ผู้เล่นทั้งสองคนได้ปิด Run It Multiple Times" },

		#endregion RitMultipleTimesConfig

		#region GameTableConfig

		#region HandDetails

		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_HighCardMessage, "คุณได้ไพ่สูงในมือ!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_OnePairMessage, "คุณได้หนึ่งคู่!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_TwoPairMessage, "คุณได้สองคู่!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_ThreeOfAKindMessage, "คุณได้ไพ่ตอง!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightMessage, "คุณได้ไพ่สเตรท; ไพ่ทุกใบเรียงต่อกัน!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FlushMessage, "คุณได้ไพ่ฟลัช; ไพ่ทุกใบเป็นดอกเดียวกัน!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FullHouseMessage, "คุณได้ไพ่ตองและไพ่คู่ นั่นคือฟูลเฮาส์!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FourOfAKindMessage, "คุณได้ไพ่เดียวกันสี่ใบ; โฟร์การ์ดเจ๋งที่สุด!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightFlushMessage, "คุณได้สเตรทฟลัช; ไพ่ทุกใบเรียงและเป็นดอกเดียวกัน!" },
		{ AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_RoyalFlushMessage, "คุณได้ก้าวเข้าสู่หอเกียรติยศแห่งโป๊กเกอร์ด้วยรอยัลฟลัช!" },

		#endregion HandDetails

		#region WinnerPopupSharingMessages

		{ AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigHandStrength, "ฉันเพิ่งได้ __HAND_STRENGTH__ ใน ElveFen ในกองกลางมูลค่า __POT_SIZE__ ถึงตาคุณแล้ว! มาโชว์ฝีมืออันสุดยอดของคุณใน ElveFen!<br>ลองเล่นได้เลยโดยใช้ลิงก์ของฉัน __DOWNLOAD_LINK__"},
		{ AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigPot, "ฉันเพิ่งชนะเงินรางวัลก้อนใหญ่กว่า __POT_SIZE__ จาก ElveFen ในโต๊ะระดับ __STAKE__GAME_TYPE__ ถึงตาคุณแล้ว มาโชว์ฝีมือให้เห็นกันใน ElveFen!<br>ลองเล่นได้เลยโดยใช้ลิงก์ของฉัน __DOWNLOAD_LINK__"},

		#endregion WinnerPopupSharingMessages

		#endregion GameTableConfig

		#region PracticeGamesConfig

		{ AppStringKey.AppStaticConfig_PracticeGamesConfig_DailyClaimChips, "500,000" },

		#endregion PracticeGamesConfig

		#region ShowUserCardsOnTurnConfig

		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo0, "1_2/5" },
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo1, "2_100/200" },
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo2, "20_2/5" },
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo3, "1.5/10" },
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo4, "1_8/16" },	
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo5, "2_1/2" },	
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo6, "17_250/500" },
		{ AppStringKey.AppStaticConfig_ShowUserCardsOnTurnConfig_ShowUserCardsOnTurnInfo7, "1_25/50"},

		#endregion ShowUserCardsOnTurnConfig

		#region SplashThePotConfig

		#region RulesModalIntroData

		{ AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_RulesContentDescription, "เงินกองกลางจะเพิ่มขึ้นจากเงินจริงเริ่มต้น (real-money ante) Splash สามารถมีมูลค่าได้ตั้งแต่ 5BB ถึง 1000BB โดย {0}% ของจำนวนเงินทั้งหมดจะถูกแบ่งให้ผู้เล่นทุกคนที่นั่งอยู่บนโต๊ะก่อนเริ่มแจกไพ่ จากนั้นผู้เล่นจะแข่งขันกันเพื่อชิงอีก {1}% ที่เหลือ" },
		{ AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_FooterDescription, "มือที่จะถูก \"Splash\" และรางวัล Splash จะถูกเลือกโดยใช้ระบบสุ่มตัวเลข (RNG) ของเรา" },

		#endregion RulesModalIntroData

		#region MegaSplashFaqs

		{ AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Title, "เงินรางวัลจาก Splash จะจ่ายเป็นสกุลเงินใด?" },
		{ AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description0, "เงินรางวัลจาก Splash จะถูกโอนเข้ายอดคงเหลือที่ยังไม่ได้ใช้งานของผู้เล่นเมื่อออกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description1, "อีก 50% ที่เหลือจะมอบให้ผู้ชนะของมือนั้น และถูกเพิ่มเข้าไปในกองชิปบนโต๊ะของผู้ชนะ หากมีผู้ชนะมากกว่าหนึ่งคน เงินรางวัลจาก Splash จะถูกแบ่งเท่าๆ กันระหว่างผู้ชนะทั้งหมด" },

		#endregion MegaSplashFaqs

		#region TableSpecsConfig

		{ AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_FeatureName, $"Splash" },
		{ AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_DescriptionText, "Splash จะสุ่มแจกเงินบนโต๊ะเกมเงินสดของคุณแบบเรียลไทม์โดยตรง" },
		{ AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_SharedSplashText, "Splash ที่แชร์กัน :" },

		#endregion TableSpecsConfig

		#region MegaSplashWinnerPopUpConfig

		{ AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashWinnerPopUp_ModalWinnerText, "ผู้ชนะรางวัล MEGA SPLASH" },

		#endregion MegaSplashWinnerPopUpConfig

		#endregion SplashThePotConfig

		#region BombPotConfig

		#region InfoPopupConfig

		{ AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Title, "Bomb Pot แบบสองบอร์ด" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Description, "ในการเล่น Bomb Pot แบบสองบอร์ด จะมีการแจกบอร์ดสองชุดพร้อมกัน และผู้เล่นต้องใช้ไพ่ในมือของตนเล่นบนทั้งสองบอร์ดในเวลาเดียวกัน<br><br>แต่ละบอร์ดมีมูลค่าเท่ากับครึ่งหนึ่งของเงินกองกลาง ตัวอย่างเช่น หากคุณชนะหนึ่งบอร์ด คุณจะได้รับครึ่งหนึ่งของเงินกองกลางทั้งหมด หากชนะทั้งสองบอร์ด คุณจะได้รับเงินกองกลางทั้งหมด" },
		
		#endregion InfoPopupConfig

		#region RulesModalHeaderData

		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_Title, "Bomb Pot & Double Board" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_PrimaryButtonText, "ตกลง" },

		#endregion RulesModalHeaderData

		#region RulesModalBodyData

		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotTitle, "Bomb Pot - ทุกมือ" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotDescriptionText, "ทุกมือจะเล่นในโหมด Bomb Pot โดยผู้เล่นทุกคนต้องลงเดิมพันแบบบังคับก่อนแจกไพ่" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardTitle, "Bomb Pot - Double Board" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardDescriptionText, "ใน Double Board จะมีการเปิดไพ่กองกลาง 2 ชุดพร้อมกัน และผู้เล่นต้องใช้ไพ่ในมือชุดเดียวกันเล่นบนไพ่กองกลางทั้งสองชุดพร้อมกัน" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_FooterDescription, "หมายเหตุ: สำหรับ Double Board ผู้เล่นจะไม่สามารถใช้ตัวเลือก Run It Twice ได้" },

		#endregion RulesModalBodyData

		#region GameResultInfoConfig

		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequency, "ความถี่ของ Bomb Pot: ทุกมือ" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedFrequency, "ความถี่ของ Bomb Pot: ทุกๆ {{handsValue}} มือ" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableFrequency, "ความถี่ของ Bomb Pot: สุ่ม" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequencyDescription, "ในเกม Bomb Pot ผู้เล่นทุกคนจะต้องวางเงินเดิมพันเริ่มต้น (ante) เพื่อสร้างเงินกองกลางเริ่มต้น และเกมจะเริ่มเดิมพันกันตั้งแต่ฟล็อป โดย Bomb Pot จะเล่นในรูปแบบ Double Board ซึ่งจะมีการเปิดไพ่กองกลาง 2 ชุดพร้อมกัน และผู้เล่นต้องใช้ไพ่ในมือชุดเดียวกันเล่นบนไพ่กองกลางทั้งสองชุดพร้อมกัน" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedAnte, "Bomb Pot Ante: {0}BB" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableAnte, "Bomb Pot Ante: {0} -{1}BB" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotAnteDescription, "Bomb Pot Ante คือจำนวนเงินคงที่ที่ผู้เล่นทุกคนต้องลงในกองกลางเพื่อเริ่มเกมในมือนั้น" },

		#endregion GameResultInfoConfig

		#region TableSpecsConfig

		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FeatureName, "Bomb Pot" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FixedAnte, "{0}BB" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_VariableAnte, "{0} -{1}BB" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FixedFrequency, "ทุกๆ {0} มือ" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_RandomFrequency, "มือสุ่ม" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FrequencyText, "ความถี่ของ Bomb Pot :" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_AnteText, "Bomb Pot Ante :" },
		{ AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_DescriptionText, "<b>Bomb Pot - ทุกมือ</b><br>ใน Bomb Pot ผู้เล่นทุกคนจะต้องวางเงินเดิมพันเริ่มต้น (ante) เพื่อสร้างเงินกองกลางเริ่มต้น และเกมจะเริ่มเดิมพันกันตั้งแต่ฟล็อป<br><br><b>Double Board</b><br>ใน Bomb Pot จะมีการเปิดไพ่กองกลาง 2 ชุดพร้อมกัน และผู้เล่นต้องใช้ไพ่ในมือชุดเดียวกันเล่นบนไพ่กองกลางทั้งสองชุดพร้อมกัน" },

		#endregion TableSpecsConfig

		#endregion BombPotConfig

		#region TableLagMonitorConfig

		#region TableLagMonitorConfig
		
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_BenchmarkDescription, "ค่ามาตรฐานความหน่วงเครือข่าย" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalHeading, "ประสิทธิภาพเครือข่าย" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalPrimaryCTA, "เข้าใจแล้ว" },

		#endregion TableLagMonitorConfig

		#region NetworkQualityVsConfig - SignalStrengthBarsModel 

		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Message, "คุณภาพเครือข่ายดีเยี่ยม เล่นเกมได้อย่างลื่นไหล" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Label, "ยอดเยี่ยม" },

		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Message, "ตรวจพบการเชื่อมต่อเครือข่ายที่เสถียร การเล่นเกมควรลื่นไหลและต่อเนื่อง" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Label, "ดี" },

		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Message, "ประสิทธิภาพเครือข่ายต่ำกว่าระดับที่เหมาะสม การปรับปรุงการเชื่อมต่ออาจช่วยให้การเล่นเกมดีขึ้น" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Label, "ปานกลาง" },

		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Message, "ตรวจพบการเชื่อมต่อไม่เสถียร โปรดปรับปรุงการเชื่อมต่อเพื่อการเล่นเกมที่ไหลลื่น" },
		{ AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Label, "แย่" },

		#endregion NetworkQualityVsConfig - TableLagMonitorConfig

		#endregion TableLagMonitorConfig

		#region TimeBankCounterConfig

		{ AppStringKey.AppStaticConfig_TimeBankCounterConfig_PreFlopDescription, "สำหรับเดิมพันไม่เกิน 10/25 เวลาพิเศษก่อนฟล็อปคือ 10 วินาที สำหรับเดิมพัน 10/25 ขึ้นไป เวลาพิเศษก่อนฟล็อปคือ 15 วินาที" },

		#endregion TimeBankCounterConfig

		#region WarningConfig

		{ AppStringKey.AppStaticConfig_WarningConfig_WarningMsg, "เรากำลังทำการอัปเกรดแอปเดสก์ท็อปของเราเพื่อมอบประสบการณ์การใช้งานที่ดียิ่งขึ้น ซึ่งจะส่งผลให้ผู้ใช้งาน Windows 8 หรือต่ำกว่า และ macOS 10 หรือต่ำกว่า จะไม่สามารถใช้งานแอปได้อีกต่อไป" },

		#endregion WarningConfig

		#region MyTicketsConfig

		{ AppStringKey.AppStaticConfig_MyTicketsConfig_TableNudgeMessage, "คุณได้รับตั๋วใหม่แล้ว" },

		#endregion MyTicketsConfig

		#region Ritbottomsheetinfoconfig

		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_HeaderText, "Run It Multiple Times" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_TitleText, "เมื่อผู้เล่นสองคน All-in ผู้เล่นทั้งสองสามารถตกลงร่วมกันได้ว่าจะเปิดไพ่กองกลางที่เหลือจำนวนกี่ครั้ง:" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText0, "Run It Once" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText0, "เปิดไพ่กองกลางชุดเดียว และผู้ชนะจะได้รับเงินกองกลางทั้งหมด" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText1, "Run It Twice" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText1, "เปิดไพ่กองกลางสองชุด และเงินกองกลางจะถูกแบ่งให้ผู้ชนะของไพ่แต่ละชุดคนละครึ่ง" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText2, "Run It Twice <size=60%><voffset=0.7em>+1</voffset></size>" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText2, "จะเปิดไพ่กองกลางชุดที่สามเฉพาะกรณีที่มีผู้เล่นชนะเงินกองกลางหลักหลังจากไพ่ 2 ชุดแรก" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_FooterText, "หมายเหตุ: โต๊ะแบบ Double Board จะไม่รองรับ Run It Multiple Times" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ConfigText, "กำหนดค่าการตั้งค่า" },
		{ AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ButtonText, "เข้าใจแล้ว" },

		#endregion Ritbottomsheetinfoconfig

		#region KPokerConfig

		{ AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_FeatureName, $"K-Poker" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_DescriptionText, "<b>Play Big, Act Fast</b><br>Bigger forced antes mean bigger pots; act within 10 seconds or your hand is folded, checkable or not<br><br><b>Quick Betting</b><br>Choose from preset betting options, custom bet sizing is not available" },

		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Title, "K-Poker" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_HeaderTitle,"Play Big. Act Fast." },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section1_Title, "Huge Pots" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section1_Description, "A bigger mandatory ante puts more money in the pot from the start" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section2_Title, "10-Second Action Timer" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section2_Description, "Miss it and your hand is folded even if you can check" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section3_Title, "Quick Betting" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Section3_Description, "Choose from preset betting options,<br>Custom bet sizing is not available" },
		{ AppStringKey.AppStaticConfig_KPokerConfig_InfoPopup_Okay, "Understood" },

		#endregion KPokerConfig

		#region MinVPIPConfig

		/*Rule Popup*/
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_ButtonText , "เข้าใจแล้ว"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_HeaderTitle, "ข้อจำกัด VPIP"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_MessageDescriptionText, "ผู้เล่นต้องรักษาระดับ VPIP % ขั้นต่ำที่กำหนดขณะเล่นที่โต๊ะนี้ เมื่อเล่นครบตามจำนวนมือที่กำหนดแล้ว ผู้เล่นที่มี VPIP ต่ำกว่าเกณฑ์จะถูกเชิญออกจากโต๊ะ" },
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_PointsText, "•<indent=1.2em>VPIP จะถูกคำนวณใหม่ตามจำนวนมือที่เล่น</indent><br>•<indent=1.2em>เมื่อถูกเชิญออกแล้ว ผู้เล่นจะไม่สามารถกลับเข้าร่วมโต๊ะเดิมได้เป็นเวลา {0}.</indent><br>•<indent=1.2em>มือ Bomb Pot จะไม่นำมาคำนวณเพื่อตรวจสอบ VPIP ขั้นต่ำ</indent>" },

		/*Join Pop-Up*/
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText , "ตกลง"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle, "ข้อมูล"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HoursText, "ชั่วโมง"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HourText, "ชั่วโมง"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText, "ขณะนี้คุณไม่สามารถเข้าร่วมโต๊ะนี้ได้ เนื่องจากคุณมี VPIP ไม่ถึงเกณฑ์ขั้นต่ำ โปรดลองเข้าร่วมอีกครั้งใน {0}"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinsText, "นาที"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinText, "นาที"},

		/*Kick Pop-Up*/
		
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle, "เกณฑ์ VPIP ที่กำหนด"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText, "ไปที่ล็อบบี้"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText, "คุณถูกเชิญออกจากโต๊ะ เนื่องจากไม่ผ่านเกณฑ์ VPIP ที่กำหนด"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText , "สังเกตการณ์โต๊ะ"},
		
		/*Table Specs*/
		
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceDescriptionText, "หากต่ำกว่าเกณฑ์ที่กำหนด คุณจะถูกเชิญออกจากโต๊ะ"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceTitle, "ผลที่ตามมา"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_DescriptionText, "ผู้เล่นต้องรักษาระดับ VPIP ขั้นต่ำขณะเล่นที่โต๊ะนี้"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_FeatureName, $"ข้อจำกัด VPIP"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionDescriptionText, "ต้องรักษา VPIP ไว้ที่ <color=#ffffff><b> {0} </b></color> ตรวจสอบหลังจาก <color=#ffffff><b>{1} </b></color> มือ"},
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRuleTitle, "กฎของเซสชัน"},

		/*Table Info Popup*/
		{ AppStringKey.AppStaticConfig_MinVPIPConfig_TableInfoPopup_HandText, "มือ"},

		#endregion MinVPIPConfig

		#region InfoPopupConfig

		{ AppStringKey.InfoPopup_RitConfig_RitInfoTitle, "Run It Multiple Times" },

		#endregion InfoPopupConfig

		#region GameStatsPosupConfig

		{ AppStringKey.GameStatHover_Vpip, "VPIP" },
		{ AppStringKey.GameStatHover_Pfr, "PFR" },
		{ AppStringKey.GameStatHover_Threebet, "3-BET" },
		{ AppStringKey.GameStatHover_Cbet, "C-BET" },
		{ AppStringKey.GameStatHover_Device, "<color={0}>อุปกรณ์: </color>{1}" },
		{ AppStringKey.GameStatsPrompt_Profile, "โปรไฟล์" },
		{ AppStringKey.GameStatsPrompt_GameStats, "สถิติเกม" },
		{ AppStringKey.GameStatsPrompt_BadBeatCounter, "Bad Beat Counter" },
		{ AppStringKey.GameStatsPrompt_Career, "ประวัติ" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_PoweredBy, "ขับเคลื่อนโดย" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_PokerIntel, "PokerIntel" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Vpip, "VPIP" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Pfr, "PFR" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Threebet, "3-BET" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_FoldTo3Bet, "Fold to 3-Bet" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Cbet, "C-BET" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_FoldToCBet, "Fold to C-Bet" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Steal, "Steal" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Check_raise, "ผ่าน/เพิ่มเดิมพัน" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Wtsd, "WTSD" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Wsd, "WSD" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup__Days, "{0} วัน" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption1, "10 วัน" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption2, "30 วัน" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption3, "90 วัน" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption4, "ตลอดชีวิต" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Fta, "FTA" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Ats, "ATS" },

		{ AppStringKey.GameStatsPrompt_GameStatsPopup_HeadsUpToolTipMsg, "แสดงสถิติเฉพาะเฮดอัพ (heads-up) เท่านั้น" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_NonHeadsUpToolTipMsg, "แสดงสถิติเฉพาะที่ไม่ใช่เฮดอัพเท่านั้น" },

		{ AppStringKey.GameStatsPrompt_GameStatsPopup_AvgAllInEv, "Avg All-In EV" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_BombSteal, "Bomb Steal" },
		{ AppStringKey.GameStatsPrompt_GameStatsPopup_Scoop, "Scoop" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDowns, "Showdowns" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDownsDescription, "มือที่ทั้งคุณและฝ่ายตรงข้าม All-in ก่อนเปิดไพ่ใบสุดท้าย (River)" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeter, "Run Meter" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeterDescription, "แสดงผลการแข่งขันของคุณใน Showdown {0} ครั้งล่าสุด" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup__Showdowns, "{0} Showdowns" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_IceCold, "เย็นจัด" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_Cold, "เย็น" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_Neutral, "กลางๆ" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_Hot, "ร้อน" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_FieryHot, "ร้อนแรง" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_Given, "ที่ควรได้รับ" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_Received, "ได้รับจริง" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption1, "10 Showdowns" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption2, "25 Showdowns" },
		{ AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption3, "100 Showdowns" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption1, "เส้นทางอาชีพในทัวร์นาเมนต์" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption2, "คะแนนสูงสุด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption3, "คะแนนล่าสุด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_View_Compare, "ดูและเปรียบเทียบ" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_SkillScore, "Skill Score" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_TotalWinnings, "เงินรางวัลรวม" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_TournamentsWon, "ทัวร์นาเมนต์ที่ชนะ" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_TournamentsCashed, "ทัวร์นาเมนต์ที่ได้รับรางวัล" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_TournamentsPlayed, "ทัวร์นาเมนต์ที่เล่น" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_BiggestScore, "คะแนนสูงสุด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_FinalTable, "โต๊ะสุดท้าย" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_TopScore_EmptyState, "ไม่มีข้อมูลคะแนนสูงสุด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_RecentScore_EmptyState, "ไม่มีข้อมูลคะแนนล่าสุด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_ViewDetails, "ดูรายละเอียด" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Header, "ถ้วยรางวัลที่ได้รับ" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_HeaderDescription, "ถ้วยรางวัลคือรางวัลที่ผู้เล่นได้รับหลังจาก<br>คว้าชัยในรายการแข่งขันชิงถ้วยรางวัล โดยเป็นสัญลักษณ์<br>แห่งผลงานอันโดดเด่นและเครื่องหมายแห่งความสำเร็จ<br>ถ้วยรางวัลเหล่านี้สามารถได้รับจากการเข้าร่วม<br>และชนะในทัวร์นาเมนต์พิเศษเท่านั้น" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_VisitCabinet, "ดูตู้ถ้วยรางวัล" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_DownloadImage, "ดาวน์โหลดรูปภาพ" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Entries, "จำนวนครั้งที่เข้าร่วม" },
		{ AppStringKey.GameStatsPrompt_CareerPopup_Trophy_Won, "ชนะ-" },

		#region GameStatsPopUpFAQs

		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_Stats, "สถิติ" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_AofStatsTitle, "สถิติ All-In หรือ Fold" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_VpiDescription, "ย่อมาจาก “Voluntarily Put In Pot” ใช้อธิบายจำนวนครั้งที่ผู้เล่นใส่เงินลงในกองกลางก่อนฟล็อป โดยไม่นับ SB และ BB เว้นแต่ SB หรือ BB จะเลือกตามหรือเพิ่มเดิมพัน" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_PfrDescription, "ย่อมาจาก “Pre-flop Raise” ใช้อธิบายจำนวนครั้งที่ผู้เล่นทำการเพิ่มเดิมพันก่อนฟล็อป" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_ThreebetDescription, "หมายถึงจำนวนครั้งที่ผู้เล่นวางเดิมพันครั้งที่ 3 ก่อนฟล็อป หลังจากมี Blind และมีผู้เล่นเพิ่มเดิมพันไปแล้ว" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodTo3BetDescription, "% ของจำนวนครั้งที่ผู้เล่นหมอบเมื่อเผชิญกับ 3-Bet จากผู้เล่นฝ่ายตรงข้ามก่อนฟล็อป" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_CbetDescription, "ย่อมาจาก “Continuation Bet” ใช้อธิบายจำนวนครั้งที่ผู้เล่นเดิมพันต่อในรอบฟล็อบ หลังจากเป็นฝ่ายเพิ่มเดิมพันในรอบก่อนฟล็อป" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodToCBetDescription, "% ของจำนวนครั้งที่ผู้เล่นหมอบ เมื่อผู้เล่นฝ่ายตรงข้ามทำการ C-Bet ในรอบฟล็อป" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_StealDescription, "% ของจำนวนครั้งที่ผู้เล่นเพิ่มเดิมพันจากตำแหน่ง CO (Cutoff), BTN (Button) หรือ SB (Small Blind) ก่อนฟล็อป ขณะที่ยังไม่มีผู้เล่นคนใดเปิดเดิมพันมาก่อน" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_Check_raiseDescription, "% ของจำนวนครั้งที่ผู้เล่นผ่านและเพิ่มเดิมพันในรอบฟล็อปเมื่อต้องเผชิญกับการเดิมพันจากผู้เล่นตำแหน่งท้ายโต๊ะ" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_WtsdDescription, "ย่อมาจาก “Went to Showdown” หมายถึงจำนวนครั้งที่ผู้เล่นไปถึง Showdown หลังจากเห็นฟล็อบ" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_WsdDescription, "ย่อมาจาก 'Won at Showdown' หมายถึงจำนวนครั้งที่ผู้เล่นชนะ Showdown" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_AllInDescription, "จำนวนครั้งที่ผู้เล่นเลือก 'ALL-IN' เมื่อมีตัวเลือกให้ทำเช่นนั้น" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_FoldDescription, "จำนวนครั้งที่ผู้เล่นเลือก 'FOLD' เมื่อมีตัวเลือกให้ทำเช่นนั้น" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_FtaDescription, "ย่อมาจาก 'Fold To ALL-IN' หมายถึงความถี่ที่ผู้เล่นเลือก FOLD เมื่อมีผู้เล่นอย่างน้อย 1 คนทำการ ALL-IN" },
		{ AppStringKey.GameStatsPrompt_GameStatDescriptions_AtsDescription, "ย่อมาจาก 'Attempt To Steal' หมายถึงความถี่ที่ผู้เล่น ALL-IN ในตำแหน่งใดก็ได้ที่ไม่ใช่ BB โดยที่ยังไม่มีผู้เล่นคนอื่น ALL-IN มาก่อน แสดงถึงความพยายามในการขโมยบลายด์ที่โพสต์โดย SB และ/หรือ BB" },
		
		#endregion GameStatsPopUpFAQs
		{ AppStringKey.GameStatsPrompt_Save, "บันทึก" },
		{ AppStringKey.GameStatsPrompt_TakePlayerNoteHere, "จดโน๊ตผู้เล่นที่นี่..." },
		#endregion GameStatsPosupConfig

		#region HandStrengthConfig
		
		{ AppStringKey.HandStrength_HighCard, "ไพ่สูง" },
		{ AppStringKey.HandStrength_HighCardDescription, "ไพ่อันดับสูงใบเดียว" },
		{ AppStringKey.HandStrength_OnePair, "หนึ่งคู่" },
		{ AppStringKey.HandStrength_OnePairDescription, "ไพ่สองใบที่มีอันดับเดียวกัน" },
		{ AppStringKey.HandStrength_TwoPair, "สองคู่" },
		{ AppStringKey.HandStrength_TwoPairDescription, "ไพ่สองคู่" },
		{ AppStringKey.HandStrength_ThreeOfAKind, "ไพ่ตอง" },
		{ AppStringKey.HandStrength_ThreeOfAKindDescription, "ไพ่สามใบที่มีอันดับเดียวกัน" },
		{ AppStringKey.HandStrength_Straight, "ไพ่สเตรท" },
		{ AppStringKey.HandStrength_StraightDescription, "ไพ่เรียงลำดับกันของดอกใดก็ได้" },
		{ AppStringKey.HandStrength_Flush, "ไพ่ฟลัช" },
		{ AppStringKey.HandStrength_FlushDescription, "ไพ่ห้าใบที่มีดอกเดียวกัน" },
		{ AppStringKey.HandStrength_FullHouse, "ฟูลเฮาส์" },
		{ AppStringKey.HandStrength_FullHouseDescription, "ไพ่ตอง + อีกหนึ่งคู่" },
		{ AppStringKey.HandStrength_FourOfAKind, "โฟว์การ์ด" },
		{ AppStringKey.HandStrength_FourOfAKindDescription, "ไพ่สี่ใบที่มีอันดับเดียวกัน" },
		{ AppStringKey.HandStrength_StraightFlush, "สเตรทฟลัช" },
		{ AppStringKey.HandStrength_StraightFlushDescription, "ไพ่เรียงกันดอกเดียวกัน" },
		{ AppStringKey.HandStrength_RoyalFlush, "รอยัลฟลัช" },
		{ AppStringKey.HandStrength_RoyalFlushDescription, "A, K, Q, J, 10 ในดอกเดียวกัน" },

		#endregion HandStrengthConfig

		#region Skillscore
		
		{ AppStringKey.SkillScore_CampareSkillScore, "เปรียบเทียบ Skill Score" },
		{ AppStringKey.SkillScore_Winnings, "เงินรางวัล" },
		{ AppStringKey.SkillScore_Played, "เล่น" },
		{ AppStringKey.SkillScore_Cashed, "ถอนเงินสด" },
		{ AppStringKey.SkillScore_FinalTable, "โต๊ะสุดท้าย" },
		{ AppStringKey.SkillScore_Won, "ชนะ" },
		{ AppStringKey.SkillScore_PlayingSince, "เล่นมาตั้งแต่" },
		{ AppStringKey.SkillScore_Roi, "ROI" },
		{ AppStringKey.SkillScore_Itm, "ITM" },
		{ AppStringKey.SkillScore_TournamentPlayed, "ทัวร์นาเมนต์ที่เล่น" },
		{ AppStringKey.SkillScore_Rank1st, "อันดับที่ 1" },
		{ AppStringKey.SkillScore_BiggestScore, "คะแนนสูงสุด" },
		{ AppStringKey.SkillScore_BackcardInfo, "คะแนนจะถูกคำนวณเทียบกับผู้เล่นคนอื่นบน<br>สเกล 1000 คะแนน" },
		{ AppStringKey.SkillScore_FlipCardInfo, "คลิกที่ไพ่เพื่อพลิก" },
		{ AppStringKey.SkillScore_Rank, "อันดับ:" },
		{ AppStringKey.SkillScore_SkillScoreDescription, "Skill Score เป็นค่าที่ใช้วัดระดับการเล่นของคุณ<br>เมื่อเทียบกับผู้เล่นทัวร์นาเมนต์คนอื่นทั้งหมด<br>บน ElveFen โดยอ้างอิงจากค่าสถิติโป๊กเกอร์สำคัญ<br>7 รายการ และคำนวณจากการแข่งขันทัวร์นาเมนต์ด้วย<br>เงินจริงทั้งหมดของคุณ ซึ่งคะแนนจะอยู่ในช่วง 0 ถึง 1000" },
		{ AppStringKey.SkillScore_RoiDescription, "กำไรรวมของคุณหารด้วยยอด Buy-in ทั้งหมด<br>จากนั้นนำไปคูณกับค่า log ของ<br>ค่าเฉลี่ย Buy-in ของคุณ" },
		{ AppStringKey.SkillScore_MtiDescription, "จำนวนครั้งที่คุณจบทัวร์นาเมนต์ในอันดับรับเงินรางวัล<br>จากนั้นนำไปคูณกับค่า log ของ<br>ค่าเฉลี่ย Buy-in ของคุณ" },
		{ AppStringKey.SkillScore_WinningsDescriptions, "จำนวนเงินทั้งหมดที่คุณได้รับจากทัวร์นาเมนต์" },
		{ AppStringKey.SkillScore_TournamentPlayedDescriptions, "จำนวนทัวร์นาเมนต์ที่เล่น<br>Skill Score จะถูกสร้างขึ้นทันที<br>ที่คุณจบทัวร์นาเมนต์แรก" },
		{ AppStringKey.SkillScore_FinalTableDescription, "จำนวนครั้งที่คุณเข้าถึงรอบชิงชนะเลิศ <br>คูณด้วยค่ารากที่สองของจำนวนผู้เล่น<br>ในแต่ละทัวร์นาเมนต์นั้น" },
		{ AppStringKey.SkillScore_Rank1stDescription, "จำนวนครั้งที่คุณคว้าอันดับหนึ่ง<br> คูณด้วยรากที่สองของ<br>จำนวนผู้เข้าร่วมในแต่ละ<br>ทัวร์นาเมนต์เหล่านั้น" },
		{ AppStringKey.SkillScore_BiggestScoreDescription, "ชัยชนะสูงสุดของคุณจากทัวร์นาเมนต์เดียว" },
		{ AppStringKey.SkillScore_ScoreNADescription, "เข้าร่วมทัวร์นาเมนต์อย่างน้อย 5 รายการเพื่อเพิ่ม<br>Skill Score ของคุณ" },
		{ AppStringKey.SkillScore_Points, "คะแนน:" },

		#endregion Skillscore

		#region OffLoadChipsPopup

		{ AppStringKey.OffLoadChip_Offload, "โอน" },
		{ AppStringKey.OffLoadChip_Title, "โอนชิป" },
		{ AppStringKey.OffLoadChip_ResetStack, "รีเซ็ตกองชิปของฉันเป็น:" },
		{ AppStringKey.OffLoadChip_AutoToggle, "โอนชิปส่วนเกินอัตโนมัติเมื่อเกินขีดจำกัดของโต๊ะ" },
		{ AppStringKey.OffLoadChip_Note, "หมายเหตุ: กองชิปของคุณจะถูกรีเซ็ตก่อนเริ่มมือถัดไป" },

		#endregion OffLoadChipsPopup

		#region TopupPopup

		{ AppStringKey.TooltipText_TopupBtn , "เติมชิป"},
		{ AppStringKey.TooltipText_OffloadBtn , "โอนชิป"},
		
		#endregion TopupPopup

		#region DealMakingPopup

		{ AppStringKey.DealMaking_Title, "ทำข้อตกลง" },
		{ AppStringKey.DealMaking_Rank, "อันดับ" },
		{ AppStringKey.DealMaking_Player, "ผู้เล่น" },
		{ AppStringKey.DealMaking_Stack, "กองชิป" },
		{ AppStringKey.DealMaking_Payouts, "เงินรางวัล" },
		{ AppStringKey.DealMaking_Deal, "ข้อเสนอ" },
		{ AppStringKey.DealMaking_AgreeICMChopDeal, "เห็นด้วยกับข้อตกลง ICM Chop" },
		{ AppStringKey.DealMaking_RejectDeal, "ปฏิเสธข้อเสนอ" },
		{ AppStringKey.DealMaking_BottomText, "เงินรางวัล ICM ปัจจุบันตามจำนวนกองชิปที่วางไว้ตอนเริ่มต้นมือ" },
		#endregion DealMakingPopup

		#region OptionPanel

		{ AppStringKey.OptionPanel_Straddle, "Straddle" },
		{ AppStringKey.OptionPanel_RunItTwice, "Run It Twice" },
		{ AppStringKey.OptionPanel_AutoOffload, "โอนอัตโนมัติ" },
		{ AppStringKey.OptionPanel_AutoRebuy, "Re-Buy อัตโนมัติ" },
		{ AppStringKey.OptionPanel_SitOutNextHand, "พักในรอบถัดไป" },
		{ AppStringKey.OptionPanel_SitOutNextTournament,"พักจากทัวร์นาเมนต์" },
		{ AppStringKey.OptionPanel_SitOutAll, "พักทั้งหมด" },
		{ AppStringKey.OptionPanel_SitOutAllTablesNextHand, "Sit Out All Tables Next Hand" },
		{ AppStringKey.OptionPanel_SitOutAllTablesNextBB, "Sit Out All Tables Next BB" },

		#endregion OptionPanel
		
		#region PlayerStats

		{ AppStringKey.PlayerStats_AllIn, "ALL-IN" },
		{ AppStringKey.PlayerStats_Raise, "เพิ่มเดิมพัน" },
		{ AppStringKey.PlayerStats_Call, "ตาม" },
		{ AppStringKey.PlayerStats_Fold, "หมอบ" },
		{ AppStringKey.PlayerStats_Check, "ผ่าน" },
		{ AppStringKey.PlayerStats_ExtraTime, "เวลาเพิ่มเติม" },
		{ AppStringKey.PlayerStats_Disconnect, "ตัดการเชื่อมต่อ" },
		{ AppStringKey.PlayerStats_RebuyTime, "ระยะเวลา Re-Buy" },
		{ AppStringKey.PlayerStats_Muck, "หมอบคว่ำ" },
		{ AppStringKey.PlayerStats_SitOut, "นั่งพัก" },
		{ AppStringKey.PlayerStats_Bet, "BET" },
		{ AppStringKey.PlayerStats_Pot, "POT" },

		#endregion PlayerStats

		#region EndResultPopup

		{ AppStringKey.EndResultPopup_Save, "บันทึก" },
		{ AppStringKey.EndResultPopup_Close, "ปิด" },
		{ AppStringKey.EndResultPopup_ThanksForPlaying, "ขอบคุณที่ร่วมเล่น" },
		{ AppStringKey.EndResultPopup_Congratulation, "ยินดีด้วย! คุณชนะ" },
		{ AppStringKey.EndResultPopup_Qualified, "คุณผ่านเข้ารอบสุดท้ายแล้ว" },
		{ AppStringKey.EndResultPopup_MultiDayBottom, "*จำนวนกองชิปสุดท้ายของคุณจะปรากฏในล็อบบี้กิจกรรมรอบสุดท้ายในไม่ช้า" },
		{ AppStringKey.EndResultPopup_Bounty, "รางวัลล่าหัว" },
		{ AppStringKey.EndResultPopup_BubbleInsurance, "คืนเงิน Bubble Insurance แล้ว" },

		#endregion EndResultPopup

		#region ResponsibleGamingConfig

		#region ResponsibleGaming_AccountBlockAlert

		/* Title */
		{ AppStringKey.ResponsibleGaming_AccountBlockAlert_Title , "แจ้งเตือน"},
		/* Description */
		{ AppStringKey.ResponsibleGaming_AccountBlockAlert_AccountBlockedText , "บัญชีของคุณถูกระงับ"},
		/* Buttons */
		{ AppStringKey.ResponsibleGaming_AccountBlockAlert_SupportButtonText , "แชทกับฝ่ายสนับสนุน"},

		#endregion ResponsibleGaming_AccountBlockAlert

		#region ResponsibleGaming_StakeLimitGamingAlert

		/* Title */
		{ AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_Title , "แจ้งเตือน"},
		/* Description */
		{ AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionTitleText , "Responsible Gaming Alert!"},
		{ AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_DescriptionText , "You have restricted yourself from playing these stakes."},
		/* Buttons */
		{ AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_OkButtonText , "Okay"},

		#endregion ResponsibleGaming_StakeLimitGamingAlert

		#region ResponsibleGaming_PokerBreakAlert

		/* Title */
		{ AppStringKey.ResponsibleGaming_PokerBreakAlert_Title , "แจ้งเตือน"},
		/* Description */
		{ AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionTitleText, "คุณกำลังพักเล่นเกมอยู่" },
		/* {0} Number of days */
		{ AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionDaysText, "{0} วัน" },
		{ AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionText, "การเล่นเกมจะถูกปิดใช้งานจนกว่าช่วงพักการเล่นเกมของคุณจะสิ้นสุดลง"},
		/* Buttons */
		{ AppStringKey.ResponsibleGaming_PokerBreakAlert_BreakButtonText, "ยกเลิกการพักเกม"},

		#endregion ResponsibleGaming_PokerBreakAlert

		#endregion ResponsibleGamingConfig

		#region ThreeBet

		{ AppStringKey.ThreeBet_ExclusiveEmojis_Title, "สิทธิพิเศษเฉพาะสมาชิก 3-Bet Club"},
		{ AppStringKey.ThreeBet_ExclusiveEmojis_DescriptionText, "อิโมจิเหล่านี้มีไว้สำหรับสมาชิก 3-Bet Club เท่านั้น" },
		{ AppStringKey.ThreeBet_ExclusiveThrowables_Title, "สิทธิพิเศษเฉพาะสมาชิก 3-Bet Club" },
		{ AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText, "ไอเทมขว้างเหล่านี้มีไว้สำหรับสมาชิก 3-Bet Club เท่านั้น" },
		{ AppStringKey.ThreeBet_ExclusiveAvatars_Title, "สิทธิพิเศษเฉพาะสมาชิก 3-Bet Club" },
		{ AppStringKey.ThreeBet_ExclusiveAvatars_DescriptionText, "อวาตาร์เหล่านี้มีไว้สำหรับสมาชิก 3-Bet Club เท่านั้น" },
		{ AppStringKey.ThreeBet_PowerUpNonMember_Title, "Power Up" },
		{ AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText, "Power-Up เป็นฟีเจอร์พิเศษ\nสำหรับสมาชิก 3-Bet Club" },
		{ AppStringKey.ThreeBet_ThreeBetNonMember_Title, "3-Bet Club" },
		{ AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText, "3-Bet Club คือสถานะสมาชิกที่จะมอบสิทธิประโยชน์และรางวัลสุดพิเศษให้คุณ" },
		{ AppStringKey.ThreeBet_ActivatePowerUp_Title, "เปิดใช้งาน Power Up"},
		{ AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText, "เมื่อเปิดใช้งาน Power-Up นี้ คุณจะได้รับรางวัลเป็น {0} เท่าจากการเล่นเกมเป็นเวลา {1} ชั่วโมงถัดไป" },
		{ AppStringKey.ThreeBet_ActionMultiplier_ActionStats, "สถิติการเล่น" },
		{ AppStringKey.ThreeBet_ActionMultiplier_Rewards, "บูสต์รางวัล" },
		{ AppStringKey.ThreeBet_ActionMultiplier_Targets, "<color={0}><size={1}>{2}</size></color>/<color={3}>{4} เป้าหมาย</color>" },
		{ AppStringKey.ThreeBet_ActionMultiplier_TargetsMet, "บรรลุเป้าหมายทั้งหมดแล้ว" },
		{ AppStringKey.ThreeBet_ActionMultiplier_TargetProgress, "ความคืบหน้า" },
		{ AppStringKey.ThreeBet_ActionMultiplier_Projected, "บูสต์รางวัล" },
		{ AppStringKey.ThreeBet_ActionMultiplier_CurrentWeek, "สัปดาห์ล่าสุด" },
		{ AppStringKey.ThreeBet_ActionMultiplier_PreviousWeek, "สัปดาห์ที่แล้ว" },
		{ AppStringKey.ThreeBet_ActionMultiplier_StatsResetInfo, "สถิติจะรีเซ็ตทุกวันจันทร์" },
		{ AppStringKey.ThreeBet_ActionMultiplier_RakeWeight, "เป้าหมายอิงตามสถิติ (ถ่วงน้ำหนักด้วยเหรียญ)" },
		{ AppStringKey.ThreeBet_ActionMultiplier_Override, "ใช้เงื่อนไข VPIP"},
		{ AppStringKey.ThreeBet_ActionMultiplier_RakeWeightToolTip, "สถิติจากระดับเดิมพันต่างๆ จะถูกรวมเข้าด้วยกันโดยใช้ค่าธรรมเนียมโต๊ะที่เกิดขึ้นในแต่ละระดับเป็นตัวถ่วงน้ำหนัก โดยค่าธรรมเนียมโต๊ะจากระดับเงินเดิมพันที่สูงกว่าจะมีผลต่อค่าผลลัพธ์สุดท้ายมากกว่าค่าธรรมเนียมโต๊ะจากระดับเงินเดิมพันที่ต่ำกว่า" },
		{ AppStringKey.ThreeBet_Proceed, "ดำเนินการ" },
		{ AppStringKey.ThreeBet_Activate, "เปิดใช้งาน" },
		{ AppStringKey.ThreeBet_PowerUp, "Power Up" },
		{ AppStringKey.ThreeBet_EndsIn, "หมดอายุใน" },
		{ AppStringKey.ThreeBet_PowerUpActive, "Power Up เปิดใช้งาน" },
		{ AppStringKey.ThreeBet_OverrideRuleText, "Override Rule" },

		#endregion ThreeBet

		#region SpecialPlayerTag

		{ AppStringKey.SpecialPlayerTag_LiveText, "LIVE" },

		#endregion SpecialPlayerTag

		#region FastTrack.

		/* FastTrack Enable Information Modal*/

		{ AppStringKey.FastTrack_InfoPopup_Header, "FastTrack" },
		{ AppStringKey.FastTrack_InfoPopup_Title, "Enjoy priority seating with FastTrack" },
		{ AppStringKey.FastTrack_InfoPopup_Section1, "We'll create a seat between hands whenever possible" },
		{ AppStringKey.FastTrack_InfoPopup_Section2, "Otherwise, you'll be prioritized for the next available seat" },
		{ AppStringKey.FastTrack_InfoPopup_Okay, "Understood" },

		/* A non FastTracked player gets moved to waitlist information Model */

		{ AppStringKey.FastTrack_KickedPlayerInfo_Header, "Notice" },
		{ AppStringKey.FastTrack_KickedPlayerInfo_Title, "You've been moved to the waitlist" },
		{ AppStringKey.FastTrack_KickedPlayerInfo_Description, "To honor another player's priority access to this game, we've moved you to the waitlist and your chips have been returned to your balance." },
		{ AppStringKey.FastTrack_KickedPlayerInfo_Okay, "Understood" },

		/* FastTrack Toast Messages*/

		{ AppStringKey.FastTrack_FastTrackedMsg_You, "You" },
		{ AppStringKey.FastTrack_FastTrackedMsg_Have, "have" },
		{ AppStringKey.FastTrack_FastTrackedMsg_Been, "been" },
		{ AppStringKey.FastTrack_FastTrackedMsg_FastTracked, "FastTracked" },

		/* Hover CTA Button */
		{ AppStringKey.FastTrack_FastTrackBtn, "FastTrack" },

		#endregion FastTrack.

		#region MysteryBounty - Drawer
		{ AppStringKey.MysteryBounty_Drawer_MultiWinner,"Players <color=#E1B800>Won</color>" },
		{ AppStringKey.MysteryBounty_Drawer_TotalBountyPool,"Total Bounty Pool" },
		{ AppStringKey.MysteryBounty_Drawer_ApproxGoldenBunty,"Estimated Largest Golden Bounty" },
		{ AppStringKey.MysteryBounty_Drawer_PreBounty_Info_1,"Win Mystery Bounties by knocking out opponents during the ITM." },
		{ AppStringKey.MysteryBounty_Drawer_PreBounty_Info_2,"You can check the Mystery Bounty prize pool after the tournament reaches ITM." },
		{ AppStringKey.MysteryBounty_Drawer_LearnMore,"Learn more about Mystery Bounty" },
		{ AppStringKey.MysteryBounty_Drawer_ViewHand,"View Hand" },
		{ AppStringKey.MysteryBounty_MyBounties,"My Bounties" },
		{ AppStringKey.MysteryBounty_TotalMysteryBounty,"TOTAL MYSTERY BOUNTY" },

		#endregion MysteryBounty - Drawer
		{ AppStringKey.CardSqueeze_HintMessage, "Drag the stack upward to reveal all {0} cards" },
		{ AppStringKey.CardSqueeze_OpenBtn, "OPEN" },
		{ AppStringKey.TableSpecs_BattleCap_FeatureName, "Battle Caps" },
		{ AppStringKey.TableSpecs_BattleCap_DescriptionText, "Battle Caps สำหรับผู้เล่นที่ภักดีของเรา ดูรายละเอียดได้ที่เว็บไซต์" },
		
		#region Ingress Uniques Games
		{ AppStringKey.Ingress_Uniques_Label, "UNIQUES" },
		{ AppStringKey.Ingress_Uniques_Games_Blackjack, "Blackjack" },
		{ AppStringKey.Ingress_Uniques_Games_PokerRush, "Poker Rush" },
		{ AppStringKey.Ingress_Uniques_Games_ColorGame, "Color Game" },
		{ AppStringKey.Ingress_Uniques_Games_DeadFlip, "Dead Flip" },
		{ AppStringKey.SpectatorGuard_IdleRemovedTitle, "ถูกนำออกจากโต๊ะ" },
		{ AppStringKey.SpectatorGuard_IdleRemovedDescription, "คุณถูกนำออกเนื่องจากดูโต๊ะนี้นานเกินไปโดยไม่ได้นั่ง หากต้องการให้โต๊ะเปิดอยู่ ให้นั่งลงหรือเข้าร่วมรายชื่อรอ" },
		{ AppStringKey.SpectatorGuard_TableLimitTitle, "ถึงขีดจำกัดโต๊ะแล้ว" },
		{ AppStringKey.SpectatorGuard_TableLimitDescription, "คุณกำลังดูโต๊ะครบจำนวนสูงสุดแล้ว ปิดโต๊ะที่คุณกำลังดูอยู่ หรือนั่งลง เพื่อเปิดโต๊ะอื่น" },
		{ AppStringKey.Throwables_OnlyActivePlayers, "เฉพาะผู้เล่นที่กำลังเล่นอยู่เท่านั้นที่ใช้ไอเทมขว้างได้" }


		#endregion Ingress Uniques Games

		#endregion App Static Config
	};
}
