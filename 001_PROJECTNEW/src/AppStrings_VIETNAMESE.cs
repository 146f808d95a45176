/*
 * Supplies the Vietnamese display text for the app, mapping each AppStringKey value to one string
 * in a single static dictionary. The table is built once, on first access to the class, and every
 * caller then reads the same instance. Keys are grouped by the screen or feature in their names,
 * and some values are left in English or as short codes. Many values hold numbered placeholders
 * such as {0} that callers fill in. Many also hold inline markup such as <br>, <color> and <size>,
 * which must survive any edit.
 */
using System.Collections.Generic;

/// <summary>
/// Holds no behaviour beyond the table. Because the class is static, its single field is
/// initialized by the runtime's type initializer before first use. Any exception thrown while
/// building the table, such as from a repeated key, surfaces as a TypeInitializationException, and
/// every later access to the class throws again.
/// </summary>
public static class AppStrings_VIETNAMESE
{
	/// <summary>
	/// The collection initializer calls Add once per entry, so two entries with the same key throw
	/// ArgumentException while the class initializes. readonly only stops the field being
	/// reassigned; Add or Remove by any caller changes the text for all callers. Reading a key that
	/// has no entry through the indexer throws KeyNotFoundException, while TryGetValue returns
	/// false. Entries with {0}, {1} and so on follow composite-format numbering, and the caller
	/// must pass enough arguments. For example, string.Format(Data[AppStringKey.Common_LevelLabel],
	/// 5) yields "Cấp 5", and Common_TableNameWithBlindsLabel takes three arguments.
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
			"Đang hoạt động"
		},
		{
			AppStringKey.Common_InActiveLabel,
			"Không hoạt động"
		},
		{
			AppStringKey.Common_CheckFoldLabel,
			"X/F"
		},
		{
			AppStringKey.Common_RaiseLabel,
			"Tăng cược"
		},
		{
			AppStringKey.Common_CheckLabel,
			"Xem bài"
		},
		{
			AppStringKey.Common_AdvanceCheckLabel,
			"Xem bài"
		},
		{
			AppStringKey.Common_Rabbit,
			"Thỏ"
		},
		{
			AppStringKey.Common_StraddleLabel,
			"Straddle"
		},
		{
			AppStringKey.Common_CallAnyLabel,
			"Theo bất kỳ"
		},
		{
			AppStringKey.Common_CallWithAmount,
			"Theo<br>{0}"
		},
		{
			AppStringKey.Common_CallLabel,
			"Theo"
		},
		{
			AppStringKey.Common_CfLabel,
			"X/F"
		},
		{
			AppStringKey.Common_TableClosed,
			"Bàn đã đóng"
		},
		{
			AppStringKey.Common_PlayNextGame,
			"Chơi trò chơi tiếp theo"
		},
		{
			AppStringKey.Common_WaitingBlinds,
			"Đang chờ tiền cược"
		},
		{
			AppStringKey.Common_FindSeat,
			"Tìm chỗ ngồi"
		},
		{
			AppStringKey.Common_JoinWaitlist,
			"Tham gia danh sách chờ"
		},
		{
			AppStringKey.Common_WaitlistCount,
			"Hiện không có người chơi nào trong danh sách chờ."
		},
		{
			AppStringKey.Common_JoinWaitListMsg1,
			"Bạn đang ở vị trí {0} trong hàng"
		},
		{
			AppStringKey.Common_JoinWaitListMsg2,
			"{0}{1} trong hàng"
		},
		{
			AppStringKey.Common_PrizeLabel,
			"Giải thưởng"
		},
		{
			AppStringKey.Common_CoinsLabel,
			"Coin"
		},
		{
			AppStringKey.Common_PlayerLabel,
			"Người chơi"
		},
		{
			AppStringKey.Common_PlayersLabel,
			"Người chơi"
		},
		{
			AppStringKey.Common_RankLabel,
			"Hạng"
		},
		{
			AppStringKey.Common_PaidLabel,
			"Đã thanh toán"
		},
		{
			AppStringKey.Common_LoadingLabel,
			"Đang tải"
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
			"Bỏ bài"
		},
		{
			AppStringKey.Common_JoinNowLabel,
			"Tham gia ngay"
		},
		{
			AppStringKey.Common_OkayLabel,
			"Ok"
		},
		{
			AppStringKey.Common_PotLabel,
			"<color={0}>Pot</color> {1}"
		},
		{
			AppStringKey.Common_PotWithoutParamLabel,
			"Tổng tiền cược"
		},
		{
			AppStringKey.Common_RejectLabel,
			"Từ chối"
		},
		{
			AppStringKey.Common_AcceptLabel,
			"Chấp nhận"
		},
		{
			AppStringKey.Common_OnceLabel,
			"Một lần"
		},
		{
			AppStringKey.Common_TwiceLabel,
			"Hai lần"
		},
		{
			AppStringKey.Common_TwicePlusOne,
			"Hai lần<sup><size=125%>+1</size></sup>"
		},
		{
			AppStringKey.Common_UserLabel,
			"Người dùng"
		},
		{
			AppStringKey.Common_UsernameLabel,
			"Tên đăng nhập"
		},
		{
			AppStringKey.Common_NoteLabel,
			"Lưu ý:"
		},
		{
			AppStringKey.Common_BuyIn,
			"Buy-In"
		},
		{
			AppStringKey.Common_MineUserLable,
			"Bạn"
		},
		{
			AppStringKey.Common_NewLable,
			"Mới"
		},
		{
			AppStringKey.Common_PlayerEmptySeatText,
			"Trống"
		},
		{
			AppStringKey.Common_CurrentLabel,
			"Hiện tại"
		},
		{
			AppStringKey.Common_PreviousLabel,
			"Trước"
		},
		{
			AppStringKey.Common_CurrentBalanceLabel,
			"Số dư hiện tại: {0}"
		},
		{
			AppStringKey.Common_BalanceLabel,
			"Số dư"
		},
		{
			AppStringKey.Common_CashLabel,
			"Tiền mặt"
		},
		{
			AppStringKey.Common_TableSpecsKnowMoreText,
			"Tìm hiểu thêm"
		},
		{
			AppStringKey.Common_NotApplicable,
			"NA"
		},
		{
			AppStringKey.Common_BreakTimelabel,
			"Thời gian nghỉ"
		},
		{
			AppStringKey.Common_TournamentSummary,
			"Tóm tắt giải đấu"
		},
		{
			AppStringKey.Common_ViewTournamentSummary,
			"Xem tóm tắt giải đấu"
		},
		{
			AppStringKey.Common_ChipLeadersLabel,
			"Người nhiều chip nhất"
		},
		{
			AppStringKey.Common_StackLabel,
			"Số chip"
		},
		{
			AppStringKey.Common_PayoutLabel,
			"Thanh toán"
		},
		{
			AppStringKey.Common_SeatLabel,
			"Ghế"
		},
		{
			AppStringKey.Common_CurrentTableLabel,
			"Bàn hiện tại"
		},
		{
			AppStringKey.Common_LevelLabel,
			"Cấp {0}"
		},
		{
			AppStringKey.Common_PlacesPaidLabel,
			"Số vị trí được trả thưởng"
		},
		{
			AppStringKey.Common_FirstPrizeLabel,
			"Giải Nhất"
		},
		{
			AppStringKey.Common_NextPrizeLabel,
			"Giải tiếp theo"
		},
		{
			AppStringKey.Common_LateRegLabel,
			"Đăng ký muộn"
		},
		{
			AppStringKey.Common_AvgStackLabel,
			"Số chip trung bình"
		},
		{
			AppStringKey.Common_MinStackLabel,
			"Min Stack"
		},
		{
			AppStringKey.Common_MoneyJumpLabel,
			"Mức tăng tiền"
		},
		{
			AppStringKey.Common_PlayerLeftLabel,
			"Người chơi còn lại"
		},
		{
			AppStringKey.Common_NextLevelLabel,
			"Cấp độ tiếp theo"
		},
		{
			AppStringKey.Common_NextBreakLabel,
			"Lần nghỉ tiếp theo"
		},
		{
			AppStringKey.Common_TotalPrizeLabel,
			"Tổng giải thưởng"
		},
		{
			AppStringKey.Common_1stPlaceLabel,
			"Hạng 1"
		},
		{
			AppStringKey.Common_EntrantsLabel,
			"Người tham gia"
		},
		{
			AppStringKey.Common_ReEntriesLabel,
			"({0} Lần vào lại)"
		},
		{
			AppStringKey.Common_PayJumpLabel,
			"Mức tăng tiền thưởng"
		},
		{
			AppStringKey.Common_LargestLabel,
			"Lớn nhất"
		},
		{
			AppStringKey.Common_AverageLabel,
			"Trung bình"
		},
		{
			AppStringKey.Common_SmallestLabel,
			"Nhỏ nhất"
		},
		{
			AppStringKey.Common_FinalLevelLabel,
			"Cấp độ cuối cùng"
		},
		{
			AppStringKey.Common_MyRankLabel,
			"Hạng của tôi"
		},
		{
			AppStringKey.Common_RankBracketLabel,
			"(Hạng {0})"
		},
		{
			AppStringKey.Common_ReconnectingLabel,
			"Đang kết nối lại"
		},
		{
			AppStringKey.Common_ShiftNewTableLabel,
			"Chuyển sang bàn mới"
		},
		{
			AppStringKey.Common_ModalWinnerText,
			"NGƯỜI CHIẾN THẮNG"
		},
		{
			AppStringKey.Common_BetLabel,
			"Đặt cược"
		},
		{
			AppStringKey.Common_CasinoLabel,
			"Sòng Bạc"
		},
		{
			AppStringKey.Common_LiveCasinoLabel,
			"Sòng Bạc Trực Tiếp"
		},
		{
			AppStringKey.Common_SportsBookLabel,
			"Cá Cược Thể Thao"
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
			"Cài đặt bàn chơi"
		},
		{
			AppStringKey.TableSettings_TableThemesText,
			"Chủ đề bàn chơi"
		},
		{
			AppStringKey.TableSettings_QuickThemeSelectTitle,
			"Chọn chủ đề cho bàn hiện tại"
		},
		{
			AppStringKey.TileTablesConfig_TileTables,
			"Bàn kiểu ô"
		},
		{
			AppStringKey.TileTablesConfig_CascadeTables,
			"Bàn xếp tầng lên nhau"
		},
		{
			AppStringKey.TileTablesConfig_FullSize,
			"Kích thước đầy đủ"
		},
		{
			AppStringKey.TileTablesConfig_StandardSize,
			"Kích thước tiêu chuẩn"
		},
		{
			AppStringKey.RabbitConfig_RabbitUsedMsgInfo,
			"{0} đã sử dụng Thỏ"
		},
		{
			AppStringKey.TransactionComponent_Balance,
			"Số dư:"
		},
		{
			AppStringKey.TransactionComponent_Enteramount,
			"Nhập số tiền"
		},
		{
			AppStringKey.TransactionComponent_Min,
			"Tối thiểu"
		},
		{
			AppStringKey.TransactionComponent_Max,
			"Tối đa"
		},
		{
			AppStringKey.TransactionComponent_ConfigureBuyInPref,
			"Định cấu hình tùy chọn buy-in"
		},
		{
			AppStringKey.TransactionComponent_DefaultBuyInSettings,
			"Bạn cũng có thể thay đổi mức buy-in mặc định của mình từ menu cài đặt."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeRequiredError,
			"Cần có mã mời để tiếp tục."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeDescription,
			"<color=white><size=12>Bàn dành riêng cho khách mời</size></color><br> Nhập mã để tham gia. Mã có phân biệt chữ hoa chữ thường."
		},
		{
			AppStringKey.TransactionComponent_InvitecodeError_6012,
			"Mã mời không chính xác. Vui lòng thử lại."
		},
		{
			AppStringKey.LeaderBoardDrawer_MainTitle,
			"Bảng xếp hạng"
		},
		{
			AppStringKey.LeaderBoardDrawer_StandingsText,
			"Thứ hạng"
		},
		{
			AppStringKey.LeaderBoardDrawer_EmptyState,
			"Không có người chiến thắng"
		},
		{
			AppStringKey.LeaderBoardDrawer_EmptyStateDescription,
			"Người chiến thắng sẽ được công bố tại đây"
		},
		{
			AppStringKey.LeaderBoardIcon_JustWonText,
			"Vừa Thắng"
		},
		{
			AppStringKey.LeaderBoardIcon_TimeLeftText,
			"Thời gian còn lại"
		},
		{
			AppStringKey.LeaderBoardIcon_MyRank,
			"Thứ hạng của tôi {0}"
		},
		{
			AppStringKey.LeaderBoardIcon_MovedUp,
			"Lên hạng"
		},
		{
			AppStringKey.LeaderBoardIcon_MovedDown,
			"Xuống hạng"
		},
		{
			AppStringKey.LeaderBoardNotification_LoadingLeaderBoardText,
			"Đang tải bảng xếp hạng, vui lòng đợi..."
		},
		{
			AppStringKey.SplashPotDrawer_MainTitle,
			"Thưởng Splash"
		},
		{
			AppStringKey.SplashPotDrawer_Last24HoursText,
			"24 giờ qua"
		},
		{
			AppStringKey.SplashPotDrawer_SplashPoolText,
			"Tổng Splash"
		},
		{
			AppStringKey.SplashPotDrawer_TotalDropText,
			"Tổng tặng"
		},
		{
			AppStringKey.SplashPotDrawer_DropCountText,
			"Số lần tặng"
		},
		{
			AppStringKey.SplashPotDrawer_ViewAllSplashBtnText,
			"Xem tất cả Splash"
		},
		{
			AppStringKey.SplashPotDrawer_EmptyState,
			"Không có sẵn dữ liệu"
		},
		{
			AppStringKey.SplashPotDrawer_EmptyStateDescription,
			"Tham gia các trò chơi tiền mặt và có cơ hội <br>giành tiền thưởng splash lớn"
		},
		{
			AppStringKey.HandHistory_MainTableIconTooltip,
			"Lịch sử ván bài"
		},
		{
			AppStringKey.DealerChat_MainTableIconTooltip,
			"Trò chuyện với người chia bài"
		},
		{
			AppStringKey.GameResultDrawer_MainTableIconTooltip,
			"Kết quả trận đấu"
		},
		{
			AppStringKey.GameResultDrawer_MainTitle,
			"Chi tiết bàn"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_Title,
			"Kết quả trận đấu"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_ActivePlayersTitleNew,
			"Người chơi đang hoạt động ( {0} )"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_PlayerClmTitle,
			"Người chơi"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_BuyInClmTitle,
			"Buy-in"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_WinningsClmTitle,
			"Tiền thắng"
		},
		{
			AppStringKey.GameResultDrawer_GameResultTab_Offloaded,
			"Đã giảm tải"
		},
		{
			AppStringKey.GameResultDrawer_TableSpecificationTab_Title,
			"Thông số kỹ thuật của bàn"
		},
		{
			AppStringKey.GameResultDrawer_EmptyState,
			"Thống kê trò chơi sẽ được hiển thị tại đây"
		},
		{
			AppStringKey.ChatDrawer_InputFieldPlaceHolder,
			"Nhập vào đây..."
		},
		{
			AppStringKey.ChatDrawer_SubMenu_MuteSpectatorChatOptn,
			"Tắt tiếng trò chuyện của khán giả"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_HideChatBubbleOptn,
			"Ẩn bong bóng trò chuyện"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_MuteAllChatOptn,
			"Tắt thông báo tất cả các cuộc trò chuyện"
		},
		{
			AppStringKey.ChatDrawer_SubMenu_EmptyState,
			"Bắt đầu trò chuyện"
		},
		{
			AppStringKey.ChatDrawer_ChatBubbleMenu_ReplyOptn,
			"Trả lời"
		},
		{
			AppStringKey.ChatDrawer_ChatBubbleMenu_Copy,
			"Sao chép"
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionVpip,
			"Viết tắt của 'Voluntarily Put In Pot' (Tự nguyện bỏ tiền vào pot), thuật ngữ này đề cập đến tần suất người chơi bỏ tiền vào pot trước khi chia bài, không bao gồm người chơi ở vị trí small blind và big blind, trừ khi người chơi ở vị trí small blind hoặc big blind call hoặc raise."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionPfr,
			"Viết tắt của 'Pre-flop Raise', ám chỉ tần suất người chơi tăng cược trước vòng flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionSteal,
			"Tỷ lệ phần trăm số lần người chơi tăng cược từ vị trí CO (Cutoff), BTN (Button) hoặc SB (Small Blind) trước vòng flop khi pot chưa được mở."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionCheckRaise,
			"Tỷ lệ phần trăm số lần người chơi xem bài (check) và tăng cược (raise) ở vòng flop khi đối mặt với cược từ vị trí cuối bàn."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionThreeBet,
			"Thuật ngữ này đề cập đến tần suất người chơi đặt cược lần thứ ba trước khi chia bài, sau khi đã đặt cược mù và tăng cược."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToThreeBet,
			"Tỷ lệ phần trăm số lần người chơi bỏ bài khi đối mặt với cú 3-bet trước vòng flop của đối thủ."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionCbet,
			"Viết tắt của 'Continuation Bet', thuật ngữ này đề cập đến tần suất người chơi tiếp tục đặt cược vào flop sau khi đã tăng cược (raise) trước vòng flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionFoldToCbet,
			"Tỷ lệ phần trăm số lần người chơi bỏ bài khi đối mặt với cú c-bet của đối thủ ở vòng flop."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionWsd,
			"Viết tắt của 'Won ₮ at Showdown', ám chỉ tần suất người chơi thắng trong lượt so bài."
		},
		{
			AppStringKey.HudStatsConstant_InfoPanel_DescriptionWtsd,
			"Viết tắt của 'Went to Showdown', ám chỉ tần suất người chơi tiến đến màn so bài sau khi xem được bài vòng flop."
		},
		{
			AppStringKey.BubbleProtectionConfig_BubbleIconToolTip,
			"<size=5><color=#FFFFFF00>{</color></size> <br><align=left><size=14><color=#FFFFFF>Giai đoạn bong bóng</color></size><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>Trong giai đoạn này, các ván bài vẫn diễn ra lần lượt.<br><size=2><color=#FFFFFF00>{</color></size> <br>Các ván bài trên mỗi bàn được chia cùng một lúc.</color></size></align> <br><size=5><color=#FFFFFF00>{</color></size>"
		},
		{
			AppStringKey.BubbleProtectionConfig_BubbleShieldToolTip,
			"<size=5><color=#FFFFFF00>{</color></size> <br><align=left><size=14><color=#FFFFFF>Giai đoạn bong bóng</color></size><br><size=5><br><size=5><color=#FFFFFF00>{</color></size><br><size=10><color=#038B68>Nếu bạn bị loại trong thời gian này,<br>toàn bộ số tiền buy-in sẽ được hoàn lại</size></color><br><color=#FFFFFF00>{</color></size><br><size=10><color=#CCCDD0>Trong giai đoạn này, các ván bài vẫn diễn ra lần lượt.<br><size=2><color=#FFFFFF00>{</color></size> <br>Các ván bài trên mỗi bàn được chia cùng một lúc.</color></size></align> <br><size=5><color=#FFFFFF00>{</color></size>"
		},
		{
			AppStringKey.PopupConstant_Alert,
			"Cảnh báo"
		},
		{
			AppStringKey.PopupConstant_Ok,
			"OK"
		},
		{
			AppStringKey.PopupConstant_Cancel,
			"Hủy"
		},
		{
			AppStringKey.PopupConstant_Yes,
			"Có"
		},
		{
			AppStringKey.PopupConstant_AutoSitOutTitle,
			"Tự động ngồi ngoài"
		},
		{
			AppStringKey.PopupConstant_JoinNow,
			"Tham gia ngay"
		},
		{
			AppStringKey.PopupConstant_RebuyTitle,
			"Rebuy"
		},
		{
			AppStringKey.PopupConstant_RebuyDescription,
			"Bạn cần thêm chip vào bàn để tiếp tục."
		},
		{
			AppStringKey.PopupConstant_ClaimChips,
			"Nhận chip"
		},
		{
			AppStringKey.PopupConstant_ClaimedChips,
			"Đã nhận"
		},
		{
			AppStringKey.PopupConstant_AddCash,
			"Thêm tiền mặt"
		},
		{
			AppStringKey.PopupConstant_TopUp,
			"Nạp tiền"
		},
		{
			AppStringKey.PopupConstant_LeaveSeat,
			"Rời khỏi chỗ ngồi"
		},
		{
			AppStringKey.PopupConstant_LeaveExit,
			"Rời & Thoát"
		},
		{
			AppStringKey.PopupConstant_LeaveSeatMsg,
			"Bạn có chắc chắn muốn rời khỏi chỗ ngồi không? Nếu bạn vẫn đang tham gia ván bài, bạn sẽ bị yêu cầu rời khỏi chỗ ngồi khi ván bài kết thúc."
		},
		{
			AppStringKey.PopupConstant_WindowCloseMsg,
			"Bạn có muốn đóng cửa sổ không?"
		},
		{
			AppStringKey.PopupConstant_AutoSitOutMsg,
			"Vì bạn đã hết thời gian chờ, bạn sẽ ngồi ngoài trong ván bài tiếp theo"
		},
		{
			AppStringKey.PopupConstant_WinnerBigPot,
			"Bạn vừa thắng một pot lớn trị giá"
		},
		{
			AppStringKey.PopupConstant_WinnerBigHandStrength,
			"Bạn vừa trúng"
		},
		{
			AppStringKey.PopupConstant_WinnerBlindsText,
			"Bạn làm cho mọi thứ trông thật dễ dàng, đúng là một cầu thủ xuất sắc!"
		},
		{
			AppStringKey.PopupConstant_Retry,
			"Thử lại"
		},
		{
			AppStringKey.PopupConstant_Close,
			"Đóng"
		},
		{
			AppStringKey.PopupConstant_FoldAlertTitle,
			"Không có cược nào để theo"
		},
		{
			AppStringKey.PopupConstant_FoldAlertMsg,
			"Bạn có thể check và tiếp tục ở lại ván bài miễn phí. Bạn có chắc chắn muốn bỏ bài không?"
		},
		{
			AppStringKey.PopupConstant_Fold,
			"Bỏ bài"
		},
		{
			AppStringKey.PopupConstant_Check,
			"Check"
		},
		{
			AppStringKey.TransactionConstant_OkLabel,
			"OK"
		},
		{
			AppStringKey.TransactionConstant_CancelLabel,
			"Hủy"
		},
		{
			AppStringKey.TransactionConstant_TopUp,
			"Nạp tiền"
		},
		{
			AppStringKey.TransactionConstant_BuyIn,
			"Buy-in"
		},
		{
			AppStringKey.TransactionConstant_AddCash,
			"Nạp tiền mặt"
		},
		{
			AppStringKey.TransactionConstant_Claimed,
			"Đã nhận"
		},
		{
			AppStringKey.TransactionConstant_ClaimChips,
			"Nhận chip"
		},
		{
			AppStringKey.TournamentRebugPopup_Title,
			"Rebuy"
		},
		{
			AppStringKey.TournamentRebugPopup_CancelButton,
			"Hủy"
		},
		{
			AppStringKey.TournamentRebugPopup_RebuyButton,
			"Rebuy"
		},
		{
			AppStringKey.TournamentRebugPopup_SelectMethodLabel,
			"Chọn phương thức"
		},
		{
			AppStringKey.TournamentRebugPopup_StartingChipsLabel,
			"Chọn phương thức"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_NewChipLeader,
			"<normal>hiện là người có nhiều chip nhất</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_JoinedTournament,
			"<normal>đã tham gia giải đấu này</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_PayoutLevelUnlocked,
			"<normal>Đã mở khóa cấp độ thanh toán tiếp theo!</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedToTop10Ranks,
			"<normal>Bạn vừa lọt vào</normal> <gradient>TOP 10</gradient>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedUpToRank,
			"<normal>Bạn vừa lên hạng</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_MovedDownToRank,
			"<normal>Bạn vừa xuống hạng</normal>"
		},
		{
			AppStringKey.TournamentMiniLobbyNotification_LeftForITM,
			"<normal>còn lại để vào ITM</normal>"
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
			"Ván bài sẽ bắt đầu sau {0} giây."
		},
		{
			AppStringKey.TournamentConstant_BlindsUpPopupHeader,
			"Tiền cược mù tăng"
		},
		{
			AppStringKey.TournamentConstant_HandForHandHeader,
			"Bong bóng giải thưởng"
		},
		{
			AppStringKey.TournamentConstant_HandForHandFinalTableHeader,
			"Bong bóng bàn cuối cùng"
		},
		{
			AppStringKey.TournamentConstant_TournamentCancelledHeader,
			"Giải đấu đã bị hủy"
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedHeader,
			"Giải đấu đã tạm dừng"
		},
		{
			AppStringKey.TournamentConstant_TableShiftedHeader,
			"Bàn đã được chuyển"
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackHeader,
			"Khôi phục mức Blind"
		},
		{
			AppStringKey.TournamentConstant_BlindForwardHeader,
			"Chuyển tiếp cược Blind"
		},
		{
			AppStringKey.TournamentConstant_DealAcceptedMessage,
			"Người chơi đã đạt được thỏa thuận thành công. Giờ đây, người chơi có thể tranh hạng"
		},
		{
			AppStringKey.TournamentConstant_TournamentBreakMessage,
			"Giải đấu đang tạm nghỉ. Thời gian còn lại: {0} phút"
		},
		{
			AppStringKey.TournamentConstant_TournamentFinishedMessgae,
			"Giải đấu đã kết thúc"
		},
		{
			AppStringKey.TournamentConstant_TournamentStartMessage,
			"Giải đấu bắt đầu sau"
		},
		{
			AppStringKey.TournamentConstant_TournamentRebuyMessgae,
			"Đang chờ người chơi re-buy"
		},
		{
			AppStringKey.TournamentConstant_TournamentCancelledMessgae,
			"Giải đấu này đã bị hủy do sự cố kỹ thuật. Tiền buy-in của bạn sẽ được hoàn lại trong thời gian sớm nhất."
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedMessage,
			"Giải đấu sẽ sớm tiếp tục trong một cửa sổ mớ. Vui lòng đóng bàn này lại."
		},
		{
			AppStringKey.TournamentConstant_TournamentShiftedMessage,
			"Bạn đã được chuyển sang một bàn mới"
		},
		{
			AppStringKey.TournamentConstant_PreBreakMessage,
			"Thời gian nghỉ giải lao sẽ bắt đầu khi tất cả bàn đã hoàn tất ván bài"
		},
		{
			AppStringKey.TournamentConstant_TablePausedForBalancing,
			"Đang chờ thêm người chơi tham gia"
		},
		{
			AppStringKey.TournamentConstant_NextBreakStartsInText,
			"Giờ nghỉ sẽ bắt đầu sau {0} phút"
		},
		{
			AppStringKey.TournamentConstant_RankText,
			"Thứ hạng của bạn:"
		},
		{
			AppStringKey.TournamentConstant_InTheMoney,
			"Trong nhóm được trả thưởng"
		},
		{
			AppStringKey.TournamentConstant_HandForHand,
			"Ván bài lần lượt"
		},
		{
			AppStringKey.TournamentConstant_LateRegAvailable,
			"Đăng ký muộn sẽ kết thúc sau {0} phút"
		},
		{
			AppStringKey.TournamentConstant_LateRegClosed,
			"Đăng ký muộn đã đóng"
		},
		{
			AppStringKey.TournamentConstant_TournamentTable,
			"cổ điển"
		},
		{
			AppStringKey.TournamentConstant_RebuySuccess,
			"Rebuy thành công"
		},
		{
			AppStringKey.TournamentConstant_RebuyFailed,
			"Re-buy không thành công"
		},
		{
			AppStringKey.TournamentConstant_WinnerPopupSaved,
			"Đã lưu thành công"
		},
		{
			AppStringKey.TournamentConstant_ItmNotificationMessgae,
			"<normal>Bạn không còn phải lo lắng về bong bóng nữa—</normal> <gradient>Bạn đã đạt được ITM (Lọt vào nhóm được trả thưởng)!</gradient>"
		},
		{
			AppStringKey.TournamentConstant_IcmPayoutMessage,
			"Mức chi trả ICM hiện tại dựa trên số chip khi bắt đầu ván bài"
		},
		{
			AppStringKey.TournamentConstant_DealRejectMessage,
			"Ưu đãi sẽ được tự động chấp nhận trừ khi bạn từ chối"
		},
		{
			AppStringKey.TournamentConstant_OnBreakMiniLobbyMessage,
			"Giải đấu đang tạm nghỉ"
		},
		{
			AppStringKey.TournamentConstant_WaitingForOtherHands,
			"Vòng loại đã kết thúc! Đang chờ các ván bài kết thúc ở những bàn khác."
		},
		{
			AppStringKey.TournamentConstant_RebuyLastLevelMessage,
			"Cấp độ cuối cùng để re-buy"
		},
		{
			AppStringKey.TournamentConstant_MultiDayFinalLevelMessage,
			"Cấp độ cuối. Những người còn ở lại sẽ tiếp tục với số chip còn lại trong Flight 2."
		},
		{
			AppStringKey.TournamentConstant_TournamentPaused,
			"Giải đấu này hiện đang tạm dừng và sẽ tiếp tục vào"
		},
		{
			AppStringKey.TournamentConstant_TournamentPausedWithTime,
			"Giải đấu hiện đang tạm dừng và sẽ tiếp tục vào ngày {0}"
		},
		{
			AppStringKey.TournamentConstant_PlayerMustSurviveTemplate,
			"Người chơi phải sống sót đến hết Cấp độ {0} để đủ điều kiện tham gia Sự kiện Chung kết."
		},
		{
			AppStringKey.TournamentConstant_QualifierCompleted,
			"Vòng loại đã kết thúc"
		},
		{
			AppStringKey.TournamentConstant_BlindRollBackMessage,
			"Mức cược blind đã được điều chỉnh tăng lên để duy trì số chip trung bình khoảng ~0 big blinds."
		},
		{
			AppStringKey.TournamentConstant_BlindForwardMessage,
			"Mức cược blind đã được điều chỉnh tăng lên để duy trì số chip trung bình khoảng ~0 big blinds."
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackDescription,
			"Tại bàn chung kết, mức cược blind có thể được điều chỉnh—tăng hoặc giảm—để duy trì sự cân bằng. Điều này giúp tỷ lệ chip trên cược blind ở mức lành mạnh và tạo tính cạnh tranh cho trận đấu, làm cho bàn chung kết hấp dẫn và bổ ích hơn."
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackInfoIconTitle,
			"Khôi phục mức Blind"
		},
		{
			AppStringKey.TournamentConstant_BlindRollbackInfoIconButtonText,
			"Xem chi tiết >"
		},
		{
			AppStringKey.TournamentConstant_DefaultTicketNudgeMessage,
			"Bạn đã nhận được vé mới"
		},
		{
			AppStringKey.TournamentConstant_ReentriesText,
			"Tham gia lại"
		},
		{
			AppStringKey.TournamentConstant_DealHeader,
			"Đang trong quá trình thỏa thuận"
		},
		{
			AppStringKey.TournamentConstant_FtBreakHeader,
			"Bàn chung kết sẽ tiếp tục sau"
		},
		{
			AppStringKey.TournamentConstant_BreakClockHeaderText,
			"Bàn cuối cùng đã sẵn sàng"
		},
		{
			AppStringKey.TournamentConstant_BreakClockHeaderMsg,
			"Hãy bắt đầu cuộc chiến giành danh hiệu"
		},
		{
			AppStringKey.TournamentConstant_WillResumeOn,
			"sẽ tiếp tục vào"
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
			"Đã xảy ra lỗi, vui lòng thử lại sau"
		},
		{
			AppStringKey.GameEngine_GameSeatReserved102,
			"Chỗ ngồi này đã có người. Vui lòng chọn chỗ ngồi hoặc bàn khác"
		},
		{
			AppStringKey.GameEngine_GameThrowObject6009,
			"Bạn đang không ngồi vào bàn"
		},
		{
			AppStringKey.GameEngine_GameThrowObject6008,
			"Mã số ghế không hợp lệ"
		},
		{
			AppStringKey.GameEngine_GameTopupPending,
			"Nạp tiền đang chờ xử lý"
		},
		{
			AppStringKey.GameEngine_GameTopup5001,
			"Đã xảy ra lỗi, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameTopup5008,
			"Không đủ tiền!"
		},
		{
			AppStringKey.GameEngine_GameTopup5013,
			"Không thể nạp thêm chip vì số chip bạn đang có vượt quá mức buy-in tối đa"
		},
		{
			AppStringKey.GameEngine_GameTopup5014,
			"Hủy yêu cầu nạp tiền trước đó?"
		},
		{
			AppStringKey.GameEngine_GameTopupDescription5014,
			"Yêu cầu nạp thêm trước đó của bạn sẽ bị hủy"
		},
		{
			AppStringKey.GameEngine_GameTopup5015,
			"Tính năng này chỉ khả dụng sau khi bạn tham gia trò chơi"
		},
		{
			AppStringKey.GameEngine_GameTopup5002,
			"Bàn này không hoạt động nữa, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameTopup5011,
			"Đã xảy ra lỗi ở phía ví điện tử"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5001,
			"Đã xảy ra lỗi, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5020,
			"Bạn đã hạn chế bản thân chơi vì bạn đang trong thời gian Tạm ngừng chơi."
		},
		{
			AppStringKey.GameEngine_GameWaitingList5006,
			"Bàn này đã đầy, vui lòng tham gia bàn khác"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5007,
			"Bạn đã ngồi vào số lượng ghế tối đa trên bàn này"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5004,
			"Số tiền buy-in không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameWaitingList5008,
			"Không đủ tiền"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6002,
			"Không đáp ứng VPIP tối thiểu"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6004,
			"Đã phát hiện trùng địa chỉ IP với người chơi"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6005,
			"Quá gần người chơi"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6006,
			"Tính năng này hiện không khả dụng cho người dùng"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6013,
			"Chỗ ngồi đã được đặt trước"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6014,
			"Người chơi đã ngồi xuống"
		},
		{
			AppStringKey.GameEngine_GameWaitingList6015,
			"Bàn đã đầy. Vui lòng tham gia danh sách chờ hoặc thử lại sau khi có bất kỳ chỗ ngồi trống"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5001,
			"Đã xảy ra lỗi, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5020,
			"Bạn đã hạn chế bản thân chơi vì bạn đang trong thời gian Tạm ngừng chơi."
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5006,
			"Bàn này đã đầy, vui lòng tham gia bàn khác"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5007,
			"Bạn đã ngồi vào số lượng ghế tối đa trên bàn này"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5004,
			"Số tiền buy-in không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat5008,
			"Không đủ tiền"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6002,
			"Không đáp ứng VPIP tối thiểu"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6004,
			"Đã phát hiện trùng địa chỉ IP với người chơi"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6005,
			"Quá gần người chơi"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6006,
			"Tính năng này hiện không khả dụng cho người dùng"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6013,
			"Chỗ ngồi đã được đặt trước"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6014,
			"Người chơi đã ngồi xuống"
		},
		{
			AppStringKey.GameEngine_GameReserveSeat6015,
			"Bàn đã đầy. Vui lòng tham gia danh sách chờ hoặc thử lại sau khi có bất kỳ chỗ ngồi trống"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5001,
			"Đã xảy ra lỗi, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5020,
			"Bạn đã tự hạn chế việc chơi game vì đang trong thời gian nghỉ chơi."
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5006,
			"Bàn này đã đầy, vui lòng tham gia bàn khác"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5007,
			"Bạn đã ngồi vào số lượng ghế tối đa trên bàn này"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5004,
			"Số tiền buy-in không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat5008,
			"Không đủ tiền"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6002,
			"Không đáp ứng VPIP tối thiểu"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6004,
			"Đã phát hiện trùng địa chỉ IP với người chơi"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6005,
			"Quá gần người chơi"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6006,
			"Tính năng này hiện không khả dụng cho người dùng"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6013,
			"Chỗ ngồi đã được đặt trước"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6014,
			"Người chơi đã ngồi xuống"
		},
		{
			AppStringKey.GameEngine_GameTakeSeat6015,
			"Bàn đã đầy. Vui lòng tham gia danh sách chờ hoặc thử lại sau khi có bất kỳ chỗ ngồi trống"
		},
		{
			AppStringKey.GameEngine_GameRabbitRunNew6006,
			"Tính năng này hiện không khả dụng cho người dùng"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5001,
			"Đã xảy ra lỗi, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5016,
			"Yêu cầu không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5009,
			"Thông tin chi tiết về người chơi không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest5017,
			"Tính năng không được hỗ trợ"
		},
		{
			AppStringKey.GameEngine_GameExtraTurnTimeRequest6007,
			"Đã đạt giới hạn tối đa cho Thời gian dự trữ bổ sung"
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5009,
			"Thông tin chi tiết về người chơi không hợp lệ, vui lòng thử lại"
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5022,
			"Rebuy không thành công. Bạn không đủ điều kiện để rebuy vào thời điểm này của giải đấu."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5023,
			"Re-buy không thành công. Bạn đã đạt đến số lần re-buy tối đa trong giải đấu này."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5024,
			"Giao dịch re-buy kép đã thất bại. Bạn đã đạt đến số lần re-buy tối đa trong giải đấu này."
		},
		{
			AppStringKey.GameEngine_TournamentGameRebuy5011,
			"Đã xảy ra lỗi ở phía ví điện tử."
		},
		{
			AppStringKey.GameEngine_GameTakeSeatRestrictedTable,
			"Bàn này bị hạn chế. Chỉ những người chơi được chọn mới có thể ngồi vào"
		},
		{
			AppStringKey.GameEngine_GameTakeSeatPlayerNotAllowed,
			"Bạn không có quyền truy cập vào bàn này"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupSuccess,
			"Nạp tiền thành công"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupFailed,
			"Nạp tiền không thành công"
		},
		{
			AppStringKey.GameEngineMessages_Topup_TopupPending,
			"Nạp tiền đang chờ xử lý"
		},
		{
			AppStringKey.GameEngineMessages_Topup_AutoTopUpFail,
			"Tự động nạp tiền không thành công do số dư không đủ"
		},
		{
			AppStringKey.GameEngineMessages_Topup_BalanceLessThanMinBuyin,
			"Số dư tài khoản của bạn thấp hơn số tiền buy-in tối thiểu."
		},
		{
			AppStringKey.GameEngineMessages_Topup_MaxBuyInExceed,
			"Tính năng này không thể được sử dụng vì tổng số chip của bạn trên bàn bằng hoặc vượt quá giới hạn buy-in tối đa"
		},
		{
			AppStringKey.GameEngineMessages_OffloadChips_OffloadChipsAway,
			"Bạn chỉ còn thiếu {0} BB nữa là sẽ mở khóa tính năng chuyển bớt chip. Giúp bảo toàn tiền thắng mà không cần rời bàn!"
		},
		{
			AppStringKey.GameEngineMessages_OffloadChips_OffloadFailed,
			"Yêu cầu không thành công do số lượng yêu cầu không đáp ứng điều kiện chuyển bớt"
		},
		{
			AppStringKey.GameEngineMessages_Chatting_SpectatorChatDisabled,
			"Vui lòng ngồi xuống để bắt đầu trò chuyện"
		},
		{
			AppStringKey.GameEngineMessages_Chatting_UserChatMessageDisabled,
			"Bạn đã bị chặn do có hành vi sai trái"
		},
		{
			AppStringKey.GameEngineMessages_Chatting_ChatDisabled,
			"Chức năng trò chuyện hiện đang bị vô hiệu hóa do một hoặc nhiều người chơi đã all-in."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinished,
			"Thỏa thuận đã được thực hiện thành công. Giải đấu sẽ kết thúc ngay bây giờ"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealRejected,
			"Giải đấu sẽ tiếp tục diễn ra do thỏa thuận không thành công"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealMakingFinishAndContinue,
			"Người chơi đã đạt được thỏa thuận thành công. Giờ đây, người chơi có thể tranh hạng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_DealIsInProgress,
			"Đang tiến hành thỏa thuận chia tiền thưởng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_ToruneyEnd,
			"Giải đấu sắp kết thúc"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyFinish,
			"Giải đấu đã kết thúc"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_InitTourneyPause,
			"Giải đấu sẽ tạm dừng khi tất cả các bàn đều được tạm dừng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_MtdFinalBlindLevelReach,
			"Đã vào đến bàn chung kết. Tất cả người chơi sẽ tiếp tục tham gia giải đấu này ở giai đoạn sau với cùng số chip."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_BustoutPlayersRemovalAfterHFH,
			"Những người chơi bị loại sẽ bị loại khỏi bàn chơi khi các bàn chơi tiếp tục hoạt động trở lại sau HFH (Các bàn chơi đồng bộ)"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyPaused,
			"Giải đấu bị tạm dừng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TourneyPausedForMergeBalance,
			"Bàn đang tạm dừng để hợp nhất/cân bằng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_RebuyClosed,
			"Đã đóng mua lại"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_RebuyEligibleMessage,
			"Thời gian còn lại để mua lại"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_InTheMoney,
			"Vào vòng nhận thưởng"
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelledMessage,
			"Giải đấu đã bị hủy. Phí đăng ký sẽ được hoàn lại."
		},
		{
			AppStringKey.GameEngineMessages_TournamentMessage_TournamentCancelled,
			"Giải đấu đã bị hủy"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Title,
			"Bộ đếm Bad Beat và Chỉ số Run của tôi được cập nhật từ khi nào vậy?"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description0,
			"Bộ đếm Bad Beat & Chỉ số Run sẽ hiển thị số liệu thống kê về các ván bài mà bạn đã so bài (showdown) kể từ tháng 3 năm 2026."
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description1,
			"● So với các trò chơi poker trực tiếp, các trò chơi trực tuyến diễn ra nhanh hơn từ 4-5 lần"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description2,
			"● Trong các ván bài trực tiếp, trung bình có 15-20 ván bài được chơi mỗi giờ, so với 80-100 ván bài mỗi giờ trong các ván bài trực tuyến trên ít nhất 2 bàn. Con số này thậm chí có thể cao hơn nếu có nhiều bàn chơi cùng lúc"
		},
		{
			AppStringKey.AppStaticConfig_BadBeatCounterConfig_BbcFaqs_Description3,
			"Do đó, bạn sẽ chơi nhiều ván bài trực tuyến hơn và đương nhiên, bạn sẽ trải nghiệm nhiều biến động hơn."
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_0,
			"Một ván bài hay"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_1,
			"ÔI TRỜI ƠI"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_2,
			"Xin lỗi, tại tôi chơi quá đỉnh thôi"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_3,
			"CÁI QUÁI GÌ VẬY!"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_4,
			"Bạn thật may mắn đấy"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_5,
			"Tôi thậm chí còn không ở trạng thái tốt nhất."
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_6,
			"Bluff"
		},
		{
			AppStringKey.AppStaticConfig_ChatConfig_ChatPhrases_7,
			"Bài đẹp đấy"
		},
		{
			AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_FeatureName,
			"Straddle"
		},
		{
			AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_DescriptionText,
			"Cược straddle là một loại cược blind tự nguyện được người chơi đặt trước khi được chia bài tẩy và có giá trị gấp đôi cược big blind."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_FeatureName,
			"Must Show"
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_DescriptionText,
			"Tại bàn này, tay bài thắng sẽ luôn được tự động lật lên, bất kể ván bài kết thúc ở vòng nào."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_TitleText,
			"Must Show"
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_MustShowDescriptionText,
			"Tại bàn này, tay bài thắng sẽ luôn được tự động lật lên, bất kể ván bài kết thúc ở vòng nào."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_CardDescriptionText,
			"Bạn sẽ được xem bài của người thắng mỗi khi họ thắng pot - cho dù đó là một tay bài cực mạnh hay một cú bluff thành công - ngay cả khi bạn đã bỏ bài trước đó."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_UserDescriptionText,
			"Hãy tận dụng điều này để nghiên cứu xu hướng thi đấu của đối thủ và cải thiện lối chơi của bạn."
		},
		{
			AppStringKey.AppStaticConfig_MustShowConfig_InfoPopUp_ActionButtonText,
			"Đã hiểu"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_FeatureName,
			"No Limp PLO"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_DescriptionText,
			"Hành động tự nguyện đầu tiên vào một pot chưa mở không thể là limp hoặc call. Người chơi phải cược mở đầu bằng số tiền trong pot hoặc fold."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_TitleText,
			"No Limp PLO"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_IntroText,
			"Không được limp trước vòng flop: Tại bàn này, hành động tự nguyện đầu tiên vào một pot chưa mở không được là limp hoặc call. Người chơi phải cược mở đầu bằng số tiền trong pot hoặc fold."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_Header1Text,
			"Các quy tắc"
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText1,
			"Hành động tự nguyện đầu tiên cho đến khi pot chưa được mở = Đặt cược bằng với số tiền trong pot hoặc fold."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_DescriptionText2,
			"Sau khi pot được mở, vòng pre-flop sẽ diễn ra đặt cược như bình thường."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_NoteText,
			"Lưu ý: Nếu người chơi đầu tiên không có đủ chip để đặt cược bằng kích thước pot, thì việc all-in được coi là một cược mở màn bằng kích thước pot và ván chơi tiếp tục một cách bình thường."
		},
		{
			AppStringKey.AppStaticConfig_NoLimpConfig_InfoPopUp_ActionButtonText,
			"Đã hiểu"
		},
		{
			AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName,
			"ANTE"
		},
		{
			AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_AmountText,
			"Số tiền ANTE:"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_FeatureName,
			"Anti-Banking"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_DescriptionText,
			"Nếu bạn rời khỏi chỗ ngồi và buy in lại trong thời gian cấm mua chip của bàn này, bạn phải mua lại với số chip giống như khi bạn rời khỏi chỗ ngồi."
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeText,
			"Thời gian :"
		},
		{
			AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeInMinutesText,
			"{0} phút"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_FeatureName,
			"CGWC"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_DescriptionText,
			"Giải vô địch thế giới Heads-Up Cash Game (CGWC) là một cuộc thi poker độc quyền, chỉ dành cho khách mời, kéo dài 4 tuần mà không thu phí hoa hồng, với những chiếc đồng hồ Rolex sang trọng và các giải thưởng tiền mặt lớn.<br><br> Hãy truy cập mục CGWC để xem bảng xếp hạng chi tiết, điểm số và thông tin sự kiện."
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_TitleText,
			"Thông tin"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_InfoPopUp_DescriptionText,
			"<line-height=120%>Bảng này bị hạn chế truy cập.<br> Chỉ những cầu thủ được chọn mới được ngồi vào chỗ.</line-height>"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_PointsLabel,
			"Điểm"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_HandsLabel,
			"Bàn tay"
		},
		{
			AppStringKey.AppStaticConfig_Cgwc_StandingsPanelInfo_FooterInfo,
			"Hãy truy cập mục CGWC để xem bảng xếp hạng chi tiết, điểm số và thông tin sự kiện."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Title,
			"Chuyển bớt chip"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Description,
			"Tận hưởng trải nghiệm chơi trò chơi tiền mặt không gián đoạn! Giờ đây, bạn có thể chuyển chip vào ví khi số chip của bạn vượt quá {0} BB mà không cần phải rời bàn."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Note,
			"Lưu ý:"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg0,
			"Số dư khả dụng cuối cùng của bạn sẽ được cập nhật sau khi bạn rời khỏi bàn"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NoteMsg1,
			"Việc chuyển chip vào ví phụ thuộc vào mức cược hiện tại của bạn"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_NotesData,
			"Lưu ý: Số dư có thể rút của bạn sẽ được cập nhật khi bạn rời bàn và việc chuyển chip phụ thuộc vào mức cược hiện tại của bàn."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadInfo_Okay,
			"Đã hiểu"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadChips,
			"Chuyển bớt chip"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_ResetStack,
			"Đặt lại số chip của tôi về:"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_WinnerText,
			"Số chip {{amount}} sẽ bị trừ khỏi số chip hiện có của bạn và được cộng vào ví của bạn"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_NoteMsg,
			"Lưu ý: Số chip của bạn sẽ được đặt lại trước khi bắt đầu ván bài tiếp theo"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_AutoOffload,
			"Tự động chuyển bớt chip vượt quá ngưỡng của bàn"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_TransferChips,
			"Chuyển bớt"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_ChipsOffloadWinnings_OffloadSuccessText,
			"Đã chuyển bớt về ví"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_FeatureName,
			"Chip Offload"
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_DescriptionText,
			"Chip Offload cho phép bạn chuyển ngay lập tức một lượng chip nhất định vào ví của mình mà không cần rời khỏi bàn chơi."
		},
		{
			AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_WinTransferLimits,
			"Giới hạn chuyển tiền thắng:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableMessage,
			"Đang chờ quyết định của người chơi về EV Cashout"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_FeatureName,
			"EV Cashout"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText,
			"EV Cashout là sự đảm bảo cho phần chia của bạn trong pot và mang lại cho bạn quyền kiểm soát hoàn toàn trong các tình huống all-in."
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText,
			"Pot tối thiểu:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText,
			"Ngưỡng trên:"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinPotToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>Với pot dưới {0}BB,<br>người chơi sẽ không được hiển thị tùy chọn<br>EV Cashout</color></size><br><size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size> <br><size=12><color=#E6E6E8>Với kích thước pot lớn hơn <br>{0}BB, người chơi sẽ luôn <br>được hiển thị các tùy chọn EV</color></size><br><size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_DescriptionText2,
			"Hãy sử dụng nó để giành lấy phần thắng công bằng của bạn từ ván bài và quản lý sự biến động trong poker một cách chính xác!"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_NoteText,
			"Khi bạn chọn tùy chọn EV Cashout, bạn sẽ thoát khỏi ván bài."
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvAccepted,
			"EV được chấp nhận"
		},
		{
			AppStringKey.AppStaticConfig_EvcashoutConfig_PlayerMessage_EvRejected,
			"EV bị từ chối"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableAnimationRun_RunningText,
			"Đang chia"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName,
			"Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_TableTypeText,
			"Loại bàn:"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_UpperThresholdToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size> <br><size=12><color=#E6E6E8>Với kích thước pot lớn hơn <br>{0}BB, người chơi sẽ luôn <br>được hiển thị các tùy chọn Chia bài tương tác</color></size><br><size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_MinPotToolTipText,
			"<size=3><color=#FFFFFF00>0</color></size><br><size=12><color=#E6E6E8>Với pot dưới {0}BB,<br>người chơi sẽ không được hiển thị tùy chọn<br>Chia bài tương tác</color></size><br><size=2><color=#FFFFFF00>0</color></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITStartDescription,
			"Khi hai người chơi đều all-in trước vòng river, các lá bài chung còn lại có thể được chia theo các cách sau:"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITOnceDescription,
			"<size=12><color=#FFFFFF><b>Sau khi chia xong một ván bài,</b></color></size><br>Người thắng cuộc sẽ lấy toàn bộ pot."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwiceDescription,
			"<size=12><color=#FFFFFF><b>Hai lần</b></color></size><br>Hai ván bài được chia, với người thắng mỗi ván bài sẽ thắng một nửa pot."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITTwicePlusOneDescription,
			"<color=#FFFFFF><b>Hai lần<size=60%><voffset=0.5em>+1</voffset></size></b></color><br>Ván bài thứ ba chỉ được chia nếu một người chơi thắng toàn bộ tiền cược chính sau hai ván bài đầu tiên."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwiceDescription,
			"Khi người chơi all-in trước vòng river, các lá bài chung còn lại sẽ được chia hai lần."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_RITCompulsoryTwicePlusOneDescription,
			"Khi người chơi all-in trước vòng river, các lá bài chung còn lại sẽ được chia hai lần.<br><size=6><color=#FFFFFF00>0</color></size><br>Lượt bài chung thứ ba chỉ được chia nếu một người thắng toàn bộ pot chính sau hai lượt bài chung đầu tiên."
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_InteractiveRITEndDescription,
			"Theo mặc định, bài chung sẽ chia"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_CurrentlyDeciding,
			"hiện đang quyết định"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_WantsToRun,
			"muốn chia"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByOne,
			"đã tắt Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitMultipleTimes_TableMessage_DisabledRITByBoth,
			"Cả hai người chơi đã tắt Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_HighCardMessage,
			"Bạn có bài cao!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_OnePairMessage,
			"Bạn có một đôi!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_TwoPairMessage,
			"Bạn có hai đôi!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_ThreeOfAKindMessage,
			"Bạn có một bộ ba!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightMessage,
			"Bạn có một sảnh; tất cả các lá bài đều liên tiếp nhau!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FlushMessage,
			"Bạn có một thùng; tất cả các lá bài đều cùng chất!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FullHouseMessage,
			"Bạn có bộ ba và một đôi; đó là cù lũ!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_FourOfAKindMessage,
			"Bạn có bốn lá bài cùng loại; tứ quý thật tuyệt vời!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_StraightFlushMessage,
			"Bạn có thùng sảnh; tất cả các lá bài cùng chất và liền giá trị!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_HandDetails_RoyalFlushMessage,
			"Bạn vừa ghi danh vào Đại Sảnh Danh Vọng Poker với một Thùng Phá Sảnh đấy!"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigHandStrength,
			"Mình vừa trúng __HAND_STRENGTH__ trong một pot __POT_SIZE__ trên ElveFen. Đến lượt bạn rồi đấy. Hãy thể hiện đẳng cấp của bạn tại ElveFen.<br>Tải trò chơi và thử sức qua đường link này của tôi __DOWNLOAD_LINK__"
		},
		{
			AppStringKey.AppStaticConfig_GameTableConfig_WinnerPopupSharingMessages_BigPot,
			"Tôi vừa thắng một pot khổng lồ trị giá __POT_SIZE__ trên ElveFen ở mức cược __STAKE__GAME_TYPE__. Đến lượt bạn rồi đấy. Hãy thể hiện đẳng cấp của bạn tại ElveFen!<br>Tải trò chơi và thử sức qua đường link này của tôi __DOWNLOAD_LINK__"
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
			"Pot được tăng thêm bằng tiền cược ante thật. Mức cược ban đầu có thể từ 5BB đến 1000BB. {0} % số tiền được chia cho tất cả người chơi trước khi bắt đầu ván bài. Sau đó, các người chơi sẽ tranh giành {1} % còn lại."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_RulesModalIntroData_FooterDescription,
			"Những tay bài sẽ được \"Splash\" và phần thưởng splash sẽ được chọn bằng Trình tạo số ngẫu nhiên (RNG) của chúng tôi."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Title,
			"Tiền cược Splash được thanh toán bằng loại tiền tệ nào?"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description0,
			"Tiền thắng Splash sẽ được cộng vào số dư chưa sử dụng của người dùng khi họ rời bàn."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashFaqs_Description1,
			"50% còn lại thuộc về người thắng cuộc và được cộng vào số chip của họ. Nếu có nhiều hơn một người thắng, tiền thắng Splash sẽ được chia đều cho những người chơi thắng cuộc."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_FeatureName,
			"Splash"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_DescriptionText,
			"1\uFE0F⃣ Splash sẽ ngẫu nhiên thả tiền trực tiếp vào các bàn trò chơi tiền mặt của bạn theo thời gian thực."
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_SharedSplashText,
			"Màn hình chia sẻ:"
		},
		{
			AppStringKey.AppStaticConfig_SplashThePotConfig_MegaSplashWinnerPopUp_ModalWinnerText,
			"NGƯỜI CHIẾN THẮNG GIẢI THƯỞNG MEGA SPLASH"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Title,
			"Double Board Bomb Pot"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_InfoPopup_Description,
			"Trong một ván Double Board Bomb Pot, hai bàn bài được chia cùng lúc và người chơi phải sử dụng bài tẩy của mình để chơi trên cả hai bàn đồng thời.<br><br>Mỗi bàn có giá trị bằng một nửa pot. Ví dụ, nếu bạn thắng ở một bàn, bạn nhận được một nửa tổng pot. Nếu thắng cả hai bàn, bạn nhận toàn bộ pot."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_Title,
			"Bomb Pot & Double Board"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_PrimaryButtonText,
			"Ok"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotTitle,
			"Bomb Pot - Every Hand"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_BombPotDescriptionText,
			"Mỗi ván bài đều có một Bomb Pot, trong đó tất cả người chơi đều đóng góp một khoản tiền cược bắt buộc trước khi chia bài."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardTitle,
			"Bomb Pot - Double Board"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_DoubleBoardDescriptionText,
			"Trong trò chơi Double Board, hai ván bài được chia đồng thời và người chơi phải sử dụng bài tẩy của mình để chơi trên cả hai ván cùng một lúc."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_RulesModalData_FooterDescription,
			"Lưu ý: Đối với Double Board, tùy chọn Run It Twice (RIT) không khả dụng cho người chơi."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequency,
			"Tần suất xuất hiện của Bomb Pot: Mỗi ván bài"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedFrequency,
			"Tần suất xuất hiện của Bomb Pot: Cứ mỗi {{handsValue}} ván bài"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableFrequency,
			"Tần suất xuất hiện của Bomb Pot: Ngẫu nhiên"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFrequencyDescription,
			"Trong một ván bài có Bomb Pot, tất cả người chơi đều đặt một cược bắt buộc để tạo ra pot ban đầu và hành động bắt đầu từ vòng flop. Bomb Pot có đặc điểm là hai bàn bài được chia đồng thời và người chơi phải sử dụng bài tẩy của mình để chơi trên cả hai bàn cùng một lúc."
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotFixedAnte,
			"Tiền cược Bomb Pot : {0}BB"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotVariableAnte,
			"Tiền cược Bomb Pot: {0}-{1}BB"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_GameResultInfo_BombPotAnteDescription,
			"Bomb Pot Ante là một khoản tiền cố định mà mỗi người chơi bỏ vào pot để bắt đầu ván bài."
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
			"Mỗi {0} ván bài"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_RandomFrequency,
			"Bài ngẫu nhiên"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FrequencyText,
			"Tần suất Bomb Pot:"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_AnteText,
			"Bomb Pot Ante:"
		},
		{
			AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_DescriptionText,
			"<b>Bomb Pot - Mỗi ván bài</b><br>Trong Bomb Pot, tất cả người chơi đều đặt cược bắt buộc để tạo pot ban đầu và bắt đầu hành động từ vòng flop.<br><br><b>Bàn Đôi</b><br>Trong Bomb Pot, hai ván bài được chia đồng thời và người chơi phải sử dụng bài tẩy của mình để chơi trên cả hai ván bài cùng một lúc."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_BenchmarkDescription,
			"Đo lường độ trễ mạng"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalHeading,
			"Hiệu suất mạng"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_ModalPrimaryCTA,
			"Đã hiểu"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Message,
			"Chất lượng mạng tuyệt vời, bạn có thể tận hưởng trải nghiệm chơi game mượt mà."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Excellent_Label,
			"tuyệt vời"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Message,
			"Đã phát hiện kết nối mạng ổn định. Trải nghiệm chơi game sẽ vẫn mượt mà."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Good_Label,
			"tốt"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Message,
			"Hiệu năng mạng hiện đang dưới mức tối ưu. Việc cải thiện kết nối có thể giúp nâng cao trải nghiệm chơi game."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Average_Label,
			"trung bình"
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Message,
			"Phát hiện kết nối kém, vui lòng cải thiện kết nối để có trải nghiệm chơi game mượt mà hơn."
		},
		{
			AppStringKey.AppStaticConfig_TableLagMonitorConfig_NetworkQualityVsConfig_Bad_Label,
			"tệ"
		},
		{
			AppStringKey.AppStaticConfig_TimeBankCounterConfig_PreFlopDescription,
			"Với mức cược dưới 10/25, thời gian bổ sung của vòng pre-flop là 10 giây; với mức cược từ 10/25 trở lên, thời gian bổ sung là 15 giây."
		},
		{
			AppStringKey.AppStaticConfig_WarningConfig_WarningMsg,
			"Do chúng tôi đang nâng cấp ứng dụng dành cho máy tính để bàn nhằm mang lại trải nghiệm tổng thể tốt hơn, người dùng sử dụng Windows 8 trở xuống và macOS 10 trở xuống sẽ không thể sử dụng ứng dụng này nữa."
		},
		{
			AppStringKey.AppStaticConfig_MyTicketsConfig_TableNudgeMessage,
			"Bạn đã nhận được vé mới"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_HeaderText,
			"Run It Multiple Times"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_TitleText,
			"Khi hai người chơi cùng all-in, họ có thể cùng nhau thỏa thuận số lần chia các lá bài chung còn lại:"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText0,
			"Chia Một Lần"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText0,
			"Một ván bài được chia và người thắng cuộc sẽ nhận toàn bộ pot."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText1,
			"Chia Hai Lần"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText1,
			"Hai ván bài được chia, với một nửa pot sẽ thuộc về người chiến thắng của mỗi ván bài."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_TitleText2,
			"Chia hai lần <size=60%><voffset=0.7em>+1</voffset></size>"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_BottomSheetInfoDataList_DescriptionText2,
			"Ván bài thứ ba chỉ được chia nếu một người chơi thắng toàn bộ tiền cược chính sau hai ván bài đầu tiên."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_FooterText,
			"Lưu ý: Đối với các bàn chơi đôi, chia nhiều lần sẽ không khả dụng."
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ConfigText,
			"Cấu hình tùy chọn"
		},
		{
			AppStringKey.AppStaticConfig_RitBottomSheetInfoConfig_ButtonText,
			"Đã hiểu"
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
			"Đã hiểu"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_HeaderTitle,
			"Hạn chế VPIP"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_MessageDescriptionText,
			"Người chơi phải duy trì mức VPIP tối thiểu khi chơi tại bàn này. Khi đạt đến Ngưỡng số ván bài quy định, bất kỳ người chơi nào có mức VPIP thấp hơn mức yêu cầu sẽ bị loại khỏi bàn."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_InfoPopup_PointsText,
			"•<indent=1.2em>VPIP được tính toán lại dựa trên các ván bài đã chơi.</indent><br>•<indent=1.2em>Sau khi bị loại, người chơi sẽ không thể tham gia lại bàn đó trong vòng {0} tiếp theo.</indent><br>•<indent=1.2em>Các ván bài Bomb Pot không được tính vào điều kiện xác thực VPIP tối thiểu.</indent>"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_ButtonText,
			"Ok"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HeaderTitle,
			"Thông tin"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HoursText,
			"giờ"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_HourText,
			"giờ"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MessageDescriptionText,
			"Bạn không thể tham gia bảng này vào lúc này vì bạn chưa đáp ứng yêu cầu VPIP tối thiểu. Vui lòng thử tham gia lại sau {0}."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinsText,
			"phút"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_JoinPopup_MinText,
			"phút"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_HeaderTitle,
			"Giới hạn VPIP bắt buộc"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_LobbyButtonText,
			"Đi đến Sảnh"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_MessageDescriptionText,
			"Bạn đã bị loại khỏi bàn vì không đáp ứng giới hạn VPIP bắt buộc."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_KickedOutPopup_ObserveButtonText,
			"Quan sát bàn"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceDescriptionText,
			"Nếu số VPIP dưới ngưỡng quy định, bạn sẽ bị loại khỏi bàn."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceTitle,
			"Kết quả"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_DescriptionText,
			"Người chơi phải duy trì cấp VPIP tối thiểu khi chơi tại bàn này."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_FeatureName,
			"Hạn chế VPIP"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionDescriptionText,
			"Phải duy trì <color=#ffffff><b>{0}</b></color> VPIP, số VPIP sẽ được kiểm tra sau <color=#ffffff><b>{1} </b></color> ván bài."
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRuleTitle,
			"Quy tắc phiên chơi"
		},
		{
			AppStringKey.AppStaticConfig_MinVPIPConfig_TableInfoPopup_HandText,
			"Ván bài"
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
			"<color={0}>Thiết bị: </color>{1}"
		},
		{
			AppStringKey.GameStatsPrompt_Profile,
			"Hồ sơ"
		},
		{
			AppStringKey.GameStatsPrompt_GameStats,
			"Số liệu thống kê trò chơi"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatCounter,
			"Bộ đếm Bad Beat"
		},
		{
			AppStringKey.GameStatsPrompt_Career,
			"Sự nghiệp"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_PoweredBy,
			"Được tài trợ bởi"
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
			"{0} Ngày"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption1,
			"10 Ngày"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption2,
			"30 Ngày"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption3,
			"90 ngày"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_Days_DropDownOption4,
			"Toàn thời gian"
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
			"Chỉ hiển thị số liệu thống kê heads-up"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatsPopup_NonHeadsUpToolTipMsg,
			"Chỉ hiển thị số liệu thống kê không phải heads-up"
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
			"So bài"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDownsDescription,
			"Những ván bài mà bạn và đối thủ đều đặt cược toàn bộ (all-in) trước khi lá bài vòng cuối cùng (river) được lật ra."
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeter,
			"Chỉ số Run"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_RunMeterDescription,
			"Phản ánh thành tích của bạn trong {0} lần so bài gần nhất"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup__Showdowns,
			"{0} so bài"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_IceCold,
			"Lạnh như băng"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Cold,
			"Lạnh"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Neutral,
			"Trung lập"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Hot,
			"Nóng"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_FieryHot,
			"Khá nóng"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Given,
			"TẠO RA"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_Received,
			"NHẬN"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption1,
			"10 So bài"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption2,
			"25 So bài"
		},
		{
			AppStringKey.GameStatsPrompt_BadBeatPopup_ShowDown_DropDownOption3,
			"100 So bài"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption1,
			"Sự nghiệp giải đấu"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption2,
			"Điểm số hàng đầu"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_DropDownOption3,
			"Tỉ số gần đây"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_View_Compare,
			"Xem & So sánh"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_SkillScore,
			"Skill Score"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TotalWinnings,
			"Tổng số tiền thắng cược"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsWon,
			"Các giải đấu đã thắng"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsCashed,
			"Giải đấu được rút tiền mặt"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TournamentsPlayed,
			"Các giải đấu đã chơi"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_BiggestScore,
			"Điểm số lớn nhất"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_FinalTable,
			"Bàn chung kết"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_TopScore_EmptyState,
			"Không có dữ liệu điểm số cao nhất"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_RecentScore_EmptyState,
			"Không có dữ liệu điểm số gần đây"
		},
		{
			AppStringKey.GameStatsPrompt_CareerPopup_ViewDetails,
			"Xem chi tiết"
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
			"Thống kê"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AofStatsTitle,
			"Thống kê All-In hoặc Fold"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_VpiDescription,
			"Viết tắt của 'Voluntarily Put in Pot' (Tự nguyện bỏ tiền vào pot), thuật ngữ này đề cập đến tần suất người chơi thực sự đặt cược vào pot trước khi chia bài, không bao gồm người chơi ở vị trí small blind và big blind, trừ khi small blind hoặc big blind call hoặc raise."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_PfrDescription,
			"Viết tắt của 'Pre-flop Raise', thuật ngữ này đề cập đến tần suất người chơi tăng cược trước khi chia bài."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_ThreebetDescription,
			"Thuật ngữ này đề cập đến tần suất người chơi đặt cược lần thứ ba trước khi chia bài, sau khi đã đặt cược mù và tăng cược."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodTo3BetDescription,
			"Tỷ lệ phần trăm số lần người chơi bỏ bài khi đối mặt với cú 3-bet trước flop của đối thủ."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_CbetDescription,
			"Viết tắt của 'Continuation Bet', thuật ngữ này đề cập đến tần suất người chơi tiếp tục đặt cược trên flop sau khi đã tăng cược trước flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FlodToCBetDescription,
			"Tỷ lệ phần trăm số lần người chơi bỏ bài khi đối mặt với cú c-bet của đối thủ ở flop."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_StealDescription,
			"Tỷ lệ phần trăm số lần người chơi tăng cược từ vị trí CO (Cutoff), BTN (Button) hoặc SB (Small Blind) trước khi chia bài khi pot chưa được mở."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_Check_raiseDescription,
			"Tỷ lệ phần trăm số lần người chơi xem bài (check) và tăng cược (raise) ở vòng flop khi đối mặt với cược từ vị trí cuối bàn."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_WtsdDescription,
			"Viết tắt của 'Went to Showdown', ám chỉ tần suất người chơi tiến đến màn so bài sau khi xem hết bài trên bàn."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_WsdDescription,
			"Viết tắt của 'Won at Showdown' (Thắng trong màn đấu tay đôi), ám chỉ tần suất người chơi giành chiến thắng trong những màn đấu tay đôi."
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AllInDescription,
			"Số lần người chơi chọn 'ALL-IN' khi họ có thể làm vậy"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FoldDescription,
			"Số lần người chơi chọn 'FOLD' khi họ có thể làm vậy"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_FtaDescription,
			"Viết tắt của 'Fold To ALL-IN', cho biết tần suất người chơi chọn FOLD khi có ít nhất một người chơi đã 'ALL-IN'"
		},
		{
			AppStringKey.GameStatsPrompt_GameStatDescriptions_AtsDescription,
			"Viết tắt của 'Attempt To Steal', cho biết tần suất người chơi ALL-IN ở bất kỳ vị trí nào ngoại trừ BB, với điều kiện chưa có người chơi nào khác ALL-IN trước đó. Chỉ số này phản ánh tần suất người chơi cố gắng cướp blind do SB và/hoặc BB đăng"
		},
		{
			AppStringKey.GameStatsPrompt_Save,
			"Lưu"
		},
		{
			AppStringKey.GameStatsPrompt_TakePlayerNoteHere,
			"Ghi chú về người chơi tại đây..."
		},
		{
			AppStringKey.HandStrength_HighCard,
			"Bài Cao"
		},
		{
			AppStringKey.HandStrength_HighCardDescription,
			"Hạng bài cao"
		},
		{
			AppStringKey.HandStrength_OnePair,
			"Một Đôi"
		},
		{
			AppStringKey.HandStrength_OnePairDescription,
			"Hai lá bài cùng hạng"
		},
		{
			AppStringKey.HandStrength_TwoPair,
			"Hai Đôi"
		},
		{
			AppStringKey.HandStrength_TwoPairDescription,
			"Hai Bộ Đôi"
		},
		{
			AppStringKey.HandStrength_ThreeOfAKind,
			"Bộ Ba"
		},
		{
			AppStringKey.HandStrength_ThreeOfAKindDescription,
			"Ba lá bài cùng hạng"
		},
		{
			AppStringKey.HandStrength_Straight,
			"Sảnh"
		},
		{
			AppStringKey.HandStrength_StraightDescription,
			"Các quân bài liên tiếp của bất kỳ chất nào"
		},
		{
			AppStringKey.HandStrength_Flush,
			"Flush"
		},
		{
			AppStringKey.HandStrength_FlushDescription,
			"Năm lá bài cùng chất"
		},
		{
			AppStringKey.HandStrength_FullHouse,
			"Nhà đầy đủ"
		},
		{
			AppStringKey.HandStrength_FullHouseDescription,
			"Ba quân cùng cấp bậc + một cặp"
		},
		{
			AppStringKey.HandStrength_FourOfAKind,
			"Bốn loại"
		},
		{
			AppStringKey.HandStrength_FourOfAKindDescription,
			"Bốn lá bài cùng hạng"
		},
		{
			AppStringKey.HandStrength_StraightFlush,
			"Thẳng tuôn ra"
		},
		{
			AppStringKey.HandStrength_StraightFlushDescription,
			"Các quân bài liên tiếp cùng chất"
		},
		{
			AppStringKey.HandStrength_RoyalFlush,
			"Thùng Phá Sảnh"
		},
		{
			AppStringKey.HandStrength_RoyalFlushDescription,
			"A, K, Q, J, 10 cùng chất"
		},
		{
			AppStringKey.SkillScore_CampareSkillScore,
			"So sánh điểm kỹ năng"
		},
		{
			AppStringKey.SkillScore_Winnings,
			"Tiền thắng"
		},
		{
			AppStringKey.SkillScore_Played,
			"Đã chơi"
		},
		{
			AppStringKey.SkillScore_Cashed,
			"Đã rút tiền"
		},
		{
			AppStringKey.SkillScore_FinalTable,
			"Bàn chung kết"
		},
		{
			AppStringKey.SkillScore_Won,
			"Đã thắng"
		},
		{
			AppStringKey.SkillScore_PlayingSince,
			"Đã chơi từ"
		},
		{
			AppStringKey.SkillScore_Roi,
			"ROI"
		},
		{
			AppStringKey.SkillScore_Itm,
			"itm"
		},
		{
			AppStringKey.SkillScore_TournamentPlayed,
			"Giải đấu đã diễn ra"
		},
		{
			AppStringKey.SkillScore_Rank1st,
			"Hạng 1"
		},
		{
			AppStringKey.SkillScore_BiggestScore,
			"Điểm số lớn nhất"
		},
		{
			AppStringKey.SkillScore_BackcardInfo,
			"Điểm số được tính tương đối so với những người dùng khác, trên<br>thang điểm 1000."
		},
		{
			AppStringKey.SkillScore_FlipCardInfo,
			"Nhấp vào thẻ để lật"
		},
		{
			AppStringKey.SkillScore_Rank,
			"Cấp bậc:"
		},
		{
			AppStringKey.SkillScore_SkillScoreDescription,
			"Skill Score là thước đo tương đối về khả năng chơi của bạn<br>trong các giải đấu so với tất cả người chơi khác trên<br>ElveFen. Điểm này dựa trên bảy chỉ số Poker quan trọng và<br>xem xét tất cả các giải đấu tiền thật mà bạn đã tham<br>gia, với điểm số có thể nằm trong khoảng từ 0 đến 1000."
		},
		{
			AppStringKey.SkillScore_RoiDescription,
			"Tổng lợi nhuận của bạn/số tiền bạn đã đầu tư,<br>sau đó nhân với giá trị logarit của số tiền<br>đầu tư trung bình."
		},
		{
			AppStringKey.SkillScore_MtiDescription,
			"Tần suất bạn về đích ở vị trí có giải thưởng,<br>sau đó nhân với giá trị logarit của số tiền<br>buy-in trung bình của bạn."
		},
		{
			AppStringKey.SkillScore_WinningsDescriptions,
			"Tổng số tiền bạn đã thắng được trong các giải đấu."
		},
		{
			AppStringKey.SkillScore_TournamentPlayedDescriptions,
			"Số giải đấu đã tham gia.<br>Skill Score sẽ được tính ngay sau khi<br>bạn hoàn thành giải đấu đầu tiên."
		},
		{
			AppStringKey.SkillScore_FinalTableDescription,
			"Số lần bạn lọt vào bàn<br>chung kết, nhân với căn bậc<br>hai của số người tham gia<br>trong mỗi giải đấu đó."
		},
		{
			AppStringKey.SkillScore_Rank1stDescription,
			"Số lần bạn giành được vị trí thứ<br>nhất, nhân với căn bậc hai của số<br>người tham gia trong mỗi giải<br>đấu đó."
		},
		{
			AppStringKey.SkillScore_BiggestScoreDescription,
			"Số tiền thắng lớn nhất bạn từng giành được trong một giải đấu."
		},
		{
			AppStringKey.SkillScore_ScoreNADescription,
			"Hãy tham gia ít nhất 5 giải đấu để biết điểm kỹ năng<br>của bạn."
		},
		{
			AppStringKey.SkillScore_Points,
			"Điểm:"
		},
		{
			AppStringKey.OffLoadChip_Offload,
			"Chuyển bớt"
		},
		{
			AppStringKey.OffLoadChip_Title,
			"Chuyển bớt chip"
		},
		{
			AppStringKey.OffLoadChip_ResetStack,
			"Đặt lại số chip của tôi về:"
		},
		{
			AppStringKey.OffLoadChip_AutoToggle,
			"Tự động chuyển bớt chip vượt quá ngưỡng của bàn"
		},
		{
			AppStringKey.OffLoadChip_Note,
			"Lưu ý: Số chip của bạn sẽ được đặt lại trước khi bắt đầu ván bài tiếp theo"
		},
		{
			AppStringKey.TooltipText_TopupBtn,
			"Nạp thêm chip"
		},
		{
			AppStringKey.TooltipText_OffloadBtn,
			"Chuyển bớt chip"
		},
		{
			AppStringKey.DealMaking_Title,
			"Thực hiện giao dịch"
		},
		{
			AppStringKey.DealMaking_Rank,
			"Cấp"
		},
		{
			AppStringKey.DealMaking_Player,
			"Cầu thủ"
		},
		{
			AppStringKey.DealMaking_Stack,
			"Số chip"
		},
		{
			AppStringKey.DealMaking_Payouts,
			"Khoản thanh toán"
		},
		{
			AppStringKey.DealMaking_Deal,
			"Buôn bán"
		},
		{
			AppStringKey.DealMaking_AgreeICMChopDeal,
			"Đồng ý thỏa thuận ICM Chop"
		},
		{
			AppStringKey.DealMaking_RejectDeal,
			"Từ chối thỏa thuận"
		},
		{
			AppStringKey.DealMaking_BottomText,
			"Mức chi trả ICM hiện tại dựa trên số chip khi bắt đầu ván bài"
		},
		{
			AppStringKey.OptionPanel_Straddle,
			"Straddle"
		},
		{
			AppStringKey.OptionPanel_RunItTwice,
			"Chia Hai Lần"
		},
		{
			AppStringKey.OptionPanel_AutoOffload,
			"Tự động chuyển bớt"
		},
		{
			AppStringKey.OptionPanel_AutoRebuy,
			"Tự động re-buy"
		},
		{
			AppStringKey.OptionPanel_SitOutNextHand,
			"Ngồi ngoài ván tiếp theo"
		},
		{
			AppStringKey.OptionPanel_SitOutNextTournament,
			"Ngồi ngoài giải đấu"
		},
		{
			AppStringKey.OptionPanel_SitOutAll,
			"Ngồi ngoài hết"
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
			"TĂNG CƯỢC"
		},
		{
			AppStringKey.PlayerStats_Call,
			"THEO BÀI"
		},
		{
			AppStringKey.PlayerStats_Fold,
			"BỎ BÀI"
		},
		{
			AppStringKey.PlayerStats_Check,
			"XEM BÀI"
		},
		{
			AppStringKey.PlayerStats_ExtraTime,
			"THỜI GIAN THÊM"
		},
		{
			AppStringKey.PlayerStats_Disconnect,
			"NGẮT KẾT NỐI"
		},
		{
			AppStringKey.PlayerStats_RebuyTime,
			"THỜI GIAN MUA LẠI"
		},
		{
			AppStringKey.PlayerStats_Muck,
			"ÚP BÀI"
		},
		{
			AppStringKey.PlayerStats_SitOut,
			"Ngồi ngoài"
		},
		{
			AppStringKey.PlayerStats_Bet,
			"ĐẶT CƯỢC"
		},
		{
			AppStringKey.PlayerStats_Pot,
			"TỔNG TIỀN CƯỢC"
		},
		{
			AppStringKey.EndResultPopup_Save,
			"Lưu"
		},
		{
			AppStringKey.EndResultPopup_Close,
			"Đóng"
		},
		{
			AppStringKey.EndResultPopup_ThanksForPlaying,
			"Cảm ơn bạn đã chơi!"
		},
		{
			AppStringKey.EndResultPopup_Congratulation,
			"Chúc mừng! Bạn đã thắng!"
		},
		{
			AppStringKey.EndResultPopup_Qualified,
			"Bạn đã đủ điều kiện tham gia sự kiện chung kết."
		},
		{
			AppStringKey.EndResultPopup_MultiDayBottom,
			"*Số chip cuối cùng của bạn sẽ sớm được phản ánh trong sảnh Sự kiện cuối."
		},
		{
			AppStringKey.EndResultPopup_Bounty,
			"Bounty"
		},
		{
			AppStringKey.EndResultPopup_BubbleInsurance,
			"BUBBLE INSURANCE ĐƯỢC HOÀN TRẢ"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_Title,
			"Báo động"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_AccountBlockedText,
			"Tài khoản của bạn bị chặn"
		},
		{
			AppStringKey.ResponsibleGaming_AccountBlockAlert_SupportButtonText,
			"Trò chuyện với bộ phận hỗ trợ"
		},
		{
			AppStringKey.ResponsibleGaming_StakeLimitGamingAlert_Title,
			"Báo động"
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
			"Báo động"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionTitleText,
			"Bạn đang trong thời gian Tạm ngừng chơi."
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionDaysText,
			"{0} Ngày"
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_DescriptionText,
			"Trò chơi sẽ bị vô hiệu hóa cho đến khi Gameplay Break được kích hoạt."
		},
		{
			AppStringKey.ResponsibleGaming_PokerBreakAlert_BreakButtonText,
			"Khôi phục lỗi GamePlay"
		},
		{
			AppStringKey.ThreeBet_ExclusiveEmojis_Title,
			"Độc quyền của Câu lạc bộ 3-Bet"
		},
		{
			AppStringKey.ThreeBet_ExclusiveEmojis_DescriptionText,
			"Những biểu tượng cảm xúc này chỉ dành riêng cho các thành viên Câu lạc bộ 3-Bet."
		},
		{
			AppStringKey.ThreeBet_ExclusiveThrowables_Title,
			"Độc quyền của Câu lạc bộ 3-Bet"
		},
		{
			AppStringKey.ThreeBet_ExclusiveThrowables_DescriptionText,
			"Các vật phẩm ném này chỉ dành riêng cho thành viên Câu lạc bộ 3-Bet."
		},
		{
			AppStringKey.ThreeBet_ExclusiveAvatars_Title,
			"Độc quyền của Câu lạc bộ 3-Bet"
		},
		{
			AppStringKey.ThreeBet_ExclusiveAvatars_DescriptionText,
			"Những hình đại diện này chỉ dành riêng cho các thành viên của Câu lạc bộ 3-Bet."
		},
		{
			AppStringKey.ThreeBet_PowerUpNonMember_Title,
			"Power Up"
		},
		{
			AppStringKey.ThreeBet_PowerUpNonMember_DescriptionText,
			"Power Up là một tính năng độc quyền. \ndành cho các thành viên Câu lạc bộ 3-Bet."
		},
		{
			AppStringKey.ThreeBet_ThreeBetNonMember_Title,
			"Câu lạc bộ 3-Bet"
		},
		{
			AppStringKey.ThreeBet_ThreeBetNonMember_DescriptionText,
			"Câu lạc bộ 3-Bet là chương trình hạng thành viên mang đến các quyền lợi và phần thưởng độc quyền."
		},
		{
			AppStringKey.ThreeBet_ActivatePowerUp_Title,
			"Kích hoạt Power Up"
		},
		{
			AppStringKey.ThreeBet_ActivatePowerUp_DescriptionText,
			"Khi kích hoạt Power-Up này, bạn sẽ nhận được phần thưởng {0}x trong quá trình chơi suốt {1} giờ tiếp theo."
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_ActionStats,
			"Số liệu hành động"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Rewards,
			"Phần thưởng được tăng cường"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Targets,
			"<color={0}><size={1} >{2} </size></color>/<color={3}>{4} mục tiêu</color>"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_TargetsMet,
			"Đã đạt được tất cả mục tiêu"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_TargetProgress,
			"Tiến độ"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Projected,
			"Phần thưởng được tăng cường"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_CurrentWeek,
			"Tuần hiện tại"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_PreviousWeek,
			"Tuần trước"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_StatsResetInfo,
			"Các số liệu thống kê được đặt lại vào mỗi thứ Hai"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_RakeWeight,
			"Mục tiêu dựa trên số liệu thống kê (trọng số coin)"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_Override,
			"Ghi đè VPIP"
		},
		{
			AppStringKey.ThreeBet_ActionMultiplier_RakeWeightToolTip,
			"Các số liệu thống kê từ những mức cược khác nhau được tổng hợp bằng cách sử dụng phí bàn chơi tại mỗi mức cược làm trọng số. Phí bàn chơi ở các mức cược cao hơn đóng góp nhiều hơn vào giá trị cuối cùng so với phí bàn chơi ở các mức cược thấp hơn."
		},
		{
			AppStringKey.ThreeBet_Proceed,
			"Tiếp tục"
		},
		{
			AppStringKey.ThreeBet_Activate,
			"Kích hoạt"
		},
		{
			AppStringKey.ThreeBet_PowerUp,
			"Power Up"
		},
		{
			AppStringKey.ThreeBet_EndsIn,
			"Hết hạn sau"
		},
		{
			AppStringKey.ThreeBet_PowerUpActive,
			"Kích hoạt Power up"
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
			"Battle Caps dành cho những người chơi thân thiết của chúng tôi. Xem chi tiết trên website."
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
			"Đã bị đưa ra khỏi bàn"
		},
		{
			AppStringKey.SpectatorGuard_IdleRemovedDescription,
			"Bạn đã bị đưa ra vì xem bàn này quá lâu mà không ngồi vào. Để giữ bàn luôn mở, hãy ngồi vào hoặc tham gia danh sách chờ."
		},
		{
			AppStringKey.SpectatorGuard_TableLimitTitle,
			"Đã đạt giới hạn bàn"
		},
		{
			AppStringKey.SpectatorGuard_TableLimitDescription,
			"Bạn đang xem số bàn tối đa. Hãy đóng một bàn bạn đang xem, hoặc ngồi vào, để mở bàn khác."
		},
		{
			AppStringKey.Throwables_OnlyActivePlayers,
			"Chỉ người chơi đang tham gia mới có thể dùng vật phẩm ném"
		}
	};
}
