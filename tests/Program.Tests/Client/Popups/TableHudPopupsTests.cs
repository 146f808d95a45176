/*
 * Tests table HUD parts: PopupManager with the generic modal and popup data that depends on the
 * table, the hand strength meter chart and its board highlights, seat chat bubbles, the top-up
 * chip animation and the AIC HUD buttons. Each test rebuilds the scene, and the constructor clears
 * the TableDataManager statics that popup data and chart order read. Components are reached
 * through singletons or ScriptReferenceManager fields, which each test assigns before use.
 */
using _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using System.Collections.Generic;
using System.Linq;
using _PROJECT_NEW.AllInClub;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableComponents;
using _PROJECT_NEW.Scripts.LobbyData;
using _PROJECT_NEW.Scripts.UnityUtils;
using Newtonsoft.Json.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;
using static Program.Tests.Client.Popups.UnityScene;

namespace Program.Tests.Client.Popups;

/// <summary>The popup manager, hand strength meter, chat bubbles, the top-up animation and AIC HUD stats.</summary>
[Collection("Unity")]
public class TableHudPopupsTests
{
    public TableHudPopupsTests()
    {
        UnityScene.Reset();
        // GameId, ListType and AppStaticConfig change chart order and popup buttons, so they are
        // cleared in case an earlier test set them.
        TableDataManager.GameId = null;
        TableDataManager.ListType = null;
        TableDataManager.AppStaticConfig = null;
    }

    [Fact]
    public void PopupManagerShowsTheFoldAlertOnTheModalAndHidesIt()
    {
        var modal = Add<GenericModalComponent>("modal");
        // PopupManager shows its popups through the modal held here.
        ScriptReferenceManager.Instance.genericModalComponent = modal;
        bool folded = false;

        // The fold alert shows Fold as its danger button and Check as its second one. The primary
        // handler is kept on the modal and is called directly below.
        PopupManager.ShowPopUp(PopupManager.GetFoldAlertPopupData(), dangerButtonHandler: null, primaryButtonHandler: () => folded = true);
        Assert.True(modal.IsShown);
        Assert.Equal((AppStringKey.PopupConstant_FoldAlertTitle, AppStringKey.PopupConstant_Fold, AppStringKey.PopupConstant_Check),
            (modal.LastTitle, modal.LastDangerButton, modal.LastDangerButton2));
        Assert.Equal(PopupType.FoldAlert, PopupManager.CurrentPopupType);
        modal.LastPrimaryButtonHandler();
        Assert.True(folded);

        // Hiding the popup also resets the current type to Default.
        PopupManager.HidePopUp();
        Assert.False(modal.IsShown);
        Assert.Equal(PopupType.Default, PopupManager.CurrentPopupType);
    }

    [Fact]
    public void PopupDataFollowsTheTable()
    {
        var rebuy = PopupManager.GetRebuyPopupData();
        // With no static config loaded, the rebuy popup has no secondary button.
        Assert.Equal(AppStringKey.Empty, rebuy.SecondaryButton);

        // As PBClient hands on the lobby's answer: the "data" of the bridge's received_from_bridge line.
        LobbyEventReceiver.OnEventReceived(JObject.Parse(
            "{\"event_type\":\"api\",\"api\":\"app_static_config\",\"data\":{\"msg\":{\"cashierConfig\":{\"isAddCashEnabled\":true}}}}")
            .ToObject<Dictionary<string, object>>());
        // Once the config turns add-cash on, the secondary button becomes Add Cash with the
        // primary button's colour.
        rebuy = PopupManager.GetRebuyPopupData();
        Assert.Equal(AppStringKey.PopupConstant_AddCash, rebuy.SecondaryButton);
        Assert.Equal(rebuy.PrimaryButtonColor, rebuy.SecondaryButtonColor);

        // On a practice table with chips already claimed, the secondary button shows Claimed
        // Chips. The static flag is reset right after.
        TableDataManager.ListType = "Practice";
        TableDataManager.isPracticeChipsClaimed = true;
        Assert.Equal(AppStringKey.PopupConstant_ClaimedChips, PopupManager.GetRebuyPopupData().SecondaryButton);
        TableDataManager.isPracticeChipsClaimed = false;

        var locked = PopupManager.GetLockedEmojiThrowablesPopupData("rocket", AppStringKey.PopupConstant_Ok, AppStringKey.PopupConstant_Alert, AppStringKey.PopupConstant_Alert);
        // The title parameter becomes "Rockets" while the description keeps the raw "rocket".
        Assert.Equal(("Rockets", "rocket"), (locked.TitleParams[0], locked.DescriptionParams[0]));
    }

    /// <summary>
    /// Builds a row prefab with title, description, rank and five card images, a container for the
    /// rows, and two highlight boards with texts under one parent. All of it is wired into the
    /// meter by field name.
    /// </summary>
    private static (HandStrengthMeterPrompt prompt, GameObject rows, RectTransform board1, RectTransform board2, TMP_Text text1) Meter()
    {
        var row = Node("rowPrefab");
        var rowObject = row.AddComponent<HandStrengthMeterPromptRowObject>();
        rowObject.title = Add<TextMeshProUGUI>("title", row.transform);
        rowObject.description = Add<TextMeshProUGUI>("description", row.transform);
        rowObject.rank = Add<TextMeshProUGUI>("rank", row.transform);
        rowObject.cardImages = Enumerable.Range(0, 5).Select(i => Add<Image>("card" + i, row.transform)).ToArray();
        var rows = Node("rows");
        var highlights = Node("highlights");
        var board1 = (RectTransform)Node("board1", highlights.transform).transform;
        var board2 = (RectTransform)Node("board2", highlights.transform).transform;
        var text1 = Add<TextMeshProUGUI>("text1", board1);
        var prompt = Wired<HandStrengthMeterPrompt>("meter", ("handStrengthMeterPromptRowPrefab", row), ("parent", rows), ("cancelBG", Node("cancel")),
            ("highlightBoard1", board1), ("highlightBoard2", board2), ("highlightText1", text1), ("highlightText2", Add<TextMeshProUGUI>("text2", board2)));
        return (prompt, rows, board1, board2, text1);
    }

    [Fact]
    public void HandStrengthMeterBuildsTheChartOnTableInitAndMarksTheBoardsHand()
    {
        var m = Meter();
        TableDataManager.OnTableInit();
        // Initialising the table twice still gives 10 rows, so rebuilding does not duplicate the
        // chart.
        TableDataManager.OnTableInit();

        var rows = m.rows.GetComponentsInChildren<HandStrengthMeterPromptRowObject>();
        Assert.Equal(10, rows.Length);
        Assert.Equal(("Royal Flush", "1"), (rows[0].title.text, rows[0].rank.text));
        Assert.Equal(new Color(0.3f, 0.3f, 0.3f, 0.6f), rows[8].cardImages[2].color);

        // When both boards hold the same hand, one highlight reads "Board 1 & 2" and the second
        // board stays hidden.
        m.prompt.HighlightRow("Flush", "Flush");
        Run(0.6f);
        Assert.Equal("Board 1 & 2", m.text1.text);
        // A highlight sits at y = -33 - 42 × row. Flush is row 4 (Royal Flush is row 0), so -33 -
        // 168 = -201.
        Assert.Equal(-33 - 42 * 4, m.board1.anchoredPosition.y, 1);
        Assert.False(m.board2.gameObject.activeSelf);
    }

    [Fact]
    public void HandStrengthMeterOrdersTwoBoardsAndFollowsTheShortDeck()
    {
        // With GameId "18" the chart lists Flush above Full House.
        TableDataManager.GameId = "18";
        var m = Meter();
        TableDataManager.OnTableInit();
        var titles = m.rows.GetComponentsInChildren<HandStrengthMeterPromptRowObject>().Select(r => r.title.text).ToList();
        Assert.True(titles.IndexOf("Flush") < titles.IndexOf("Full House"));

        TableDataManager.GameId = null;
        // Clearing GameId restores the standard order. Lower-case names still match: one pair is
        // row 8 (-369) and straight is row 5 (-243). The sibling order of the two boards comes out
        // swapped.
        m.prompt.HighlightRow("one pair", "straight");
        Run(0.6f);
        Assert.Equal((-33 - 42 * 8f, -33 - 42 * 5f), (m.board1.anchoredPosition.y, m.board2.anchoredPosition.y));
        Assert.Equal((1, 0), (m.board1.GetSiblingIndex(), m.board2.GetSiblingIndex()));

        m.prompt.ResetHighlight();
        Assert.False(m.board1.gameObject.activeSelf || m.board2.gameObject.activeSelf);
    }

    [Fact]
    public void ChatBubbleSitsBySeatShowsTheTextAndHidesAfterThreeSeconds()
    {
        var holder = (RectTransform)Node("holder").transform;
        var left = Node("left", holder, false);
        left.AddComponent<LayoutElement>();
        var text = Add<TextMeshProUGUI>("text", holder);
        var bubble = Wired<ChatBubbleComponent>("bubble", ("chatBubbleHolder", holder), ("chatBubbleText", text),
            ("leftArrowBubble", left.transform), ("rightArrowBubble", Node("right", holder, false).transform), ("centerArrowBubble", Node("center", holder, false).transform));

        // Seat 1 of 6 uses the left arrow, pivot x 0.15 and position (3, 186).
        bubble.UpdateBubblePosition(1, 6);
        Assert.True(left.activeSelf);
        Assert.Equal((new Vector2(0.15f, 0), new Vector2(3f, 186f)), (holder.pivot, holder.anchoredPosition));

        bubble.ShowChatBubble("a message longer than twenty-eight characters");
        Assert.Equal("a message longer than twenty-eight characters", text.text);
        // A text over 28 characters widens the bubble to 540.
        Assert.Equal(540f, left.GetComponent<LayoutElement>().preferredWidth);
        Run(2f);
        bubble.ShowChatBubble("gg");
        // The second message restarts the three-second timer. At 4 s the bubble, shown 2 s after
        // "gg", is still visible, and at 5.2 s it is hidden.
        Run(2f);
        Assert.True(holder.gameObject.activeSelf);
        Run(1.2f);
        Assert.False(holder.gameObject.activeSelf);
    }

    [Fact]
    public void TopupChipsFlyToThePlayersStackAndReset()
    {
        var button = (RectTransform)Node("topupButton").transform;
        button.anchoredPosition = new Vector2(100, 0);
        var animationParent = (RectTransform)Node("animationParent").transform;
        var target = (RectTransform)Node("stack").transform;
        target.anchoredPosition = new Vector2(-200, 50);
        var player = Add<PlayerComponent>("player");
        player.ChipsCollectionReference = target;
        var players = Add<PlayersComponent>("players");
        players.currentPlayerComponent = player;
        ScriptReferenceManager.Instance.playersComponent = players;
        var chipsObject = Node("chips", null, false);
        var chips = Enumerable.Range(0, 3).Select(i => (RectTransform)Node("chip" + i, chipsObject.transform).transform).ToList();
        chips[0].anchoredPosition = new Vector2(5, 5);
        var topup = chipsObject.AddComponent<TopupAnimation>();
        Set(topup, "topupChipsButton", button);
        Set(topup, "chipsTransforms", chips);
        Set(topup, "initialTopUpAnimationParent", animationParent);
        // The object is activated only after its private fields are set, and one frame lets the
        // animation start and set Instance.
        chipsObject.SetActive(true);
        UnityHost.Step(0.05f);

        TopupAnimation.Instance.AnimationPlay();
        // At 0.3 s all chips are at full scale, and at 0.6 s the first chip reaches (-300, 50).
        Run(0.3f);
        Assert.All(chips, c => Assert.Equal(Vector3.one, c.localScale));
        Run(0.3f);
        Assert.Equal((-300f, 50f), (System.MathF.Round(chips[0].anchoredPosition.x), System.MathF.Round(chips[0].anchoredPosition.y)));
        Run(0.3f);
        // At 0.9 s the chips are scaled to zero and back at their start positions, ready to play
        // again.
        Assert.All(chips, c => Assert.Equal(Vector3.zero, c.localScale));
        Assert.Equal(new Vector2(5, 5), chips[0].anchoredPosition);
    }

    [Fact]
    public void AicHudButtonsOpenTheClubPopups()
    {
        TableDataManager.UserId = "42";
        TableDataManager.AicMemberData = new AicMemberData();
        var hud = Add<HudStatsView>("hud");
        // The HUD's selected user matches the table's user id, and member data exists, before
        // AICHUDStats starts.
        hud.selectedUserId = 42;
        ScriptReferenceManager.Instance.hudStatsComponent = hud;
        var info = Add<Button>("info");
        var powerUp = Add<Button>("powerUp");
        Wired<AICHUDStats>("aicHud", ("infoButton", info), ("powerUpInfoButton", powerUp));
        // One frame lets AICHUDStats start, and the button clicks below only open popups after
        // that.
        UnityHost.Step(0.05f);

        info.onClick.Invoke();
        Assert.Equal("ShowAICInfoPopup", AICController.Instance.LastPopupShown);
        powerUp.onClick.Invoke();
        Assert.Equal("ShowAICPowerUpInfoPopup", AICController.Instance.LastPopupShown);
    }
}
