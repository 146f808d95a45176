/*
 * Tests the interactive run-it-twice panel against a scene built fresh in the constructor. The
 * scene holds creator and respondent panels, a timer strip with its icon image, the run-count
 * buttons and an ActionWaitTimer, all wired by field name into InteractiveRITUI. ShowUI chooses
 * the creator or respondent panel and the timer icon from the options it is given, and a choice
 * click or a timeout hides them again. ShowRITMessage turns table messages, some carrying JSON in
 * data, into info-toast text, and the last test drives the popup request event.
 */
using System.Collections.Generic;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Popups.UnityScene;

namespace Program.Tests.Client.Popups;

/// <summary>The interactive run-it-twice options, their timer and table messages.</summary>
[Collection("Unity")]
public class InteractiveRitTests
{
    private readonly InteractiveRITUI rit;
    private readonly GameObject creator, respondent, timerStrip;
    private readonly Button once, twice, thrice, accept;
    private readonly Image timerIcon;
    private readonly ActionWaitTimer timer;
    /// <summary>
    /// Each sprite is its own instance, so Assert.Same can tell which timer icon ShowUI picked.
    /// </summary>
    private readonly Sprite creatorTimer = new Sprite(), plusOneTimer = new Sprite(), plusTwoTimer = new Sprite(), ritIcon = new Sprite();

    public InteractiveRitTests()
    {
        UnityScene.Reset();
        // The panels and strip start inactive, so the asserts can see ShowUI switch them on.
        creator = Node("creator", null, false);
        respondent = Node("respondent", null, false);
        timerStrip = Node("timerStrip", null, false);
        once = Add<Button>("once", creator.transform);
        twice = Add<Button>("twice", creator.transform);
        thrice = Add<Button>("thrice", creator.transform);
        accept = Add<Button>("accept", respondent.transform);
        timerIcon = Add<Image>("timerIcon", timerStrip.transform);
        timer = Add<ActionWaitTimer>("timer");
        // Each pair names a field of InteractiveRITUI and the object it receives.
        rit = Wired<InteractiveRITUI>("rit",
            ("creatorUI", creator), ("respondantUI", respondent), ("acceptBtn", accept), ("rejectBtn", Add<Button>("reject", respondent.transform)),
            ("ritOnce", once), ("ritTwice", twice), ("ritThrice", thrice), ("ritImageInTimerUI", timerIcon), ("actionWaitTimer", timer),
            ("interactiveRitTimer", creatorTimer), ("ritPlusOneTimer", plusOneTimer), ("ritPlusTwoTimer", plusTwoTimer), ("ritIcon", ritIcon),
            ("canvas", Node("canvas").transform));
    }

    [Fact]
    public void CreatorPicksARunCountUnderTheCountdownAndThePromptCloses()
    {
        // With two run options and a 10-second timer, only the once and twice buttons show, the
        // timer counts 10 seconds and the creator icon is used.
        rit.ShowUI(new InteractiveRITOptionsBean { ritOptions = new List<InteractiveRITOption> { InteractiveRITOption.RUN_IT_ONCE, InteractiveRITOption.RUN_IT_TWICE }, ritTimer = 10 });

        Assert.True(creator.activeSelf && timerStrip.activeSelf && timer.IsShown);
        Assert.True(once.gameObject.activeSelf && twice.gameObject.activeSelf);
        Assert.False(thrice.gameObject.activeSelf);
        Assert.Equal(10, timer.Seconds);
        Assert.Same(creatorTimer, timerIcon.sprite);

        // Picking a run count closes the creator panel, the timer strip and the timer together.
        twice.onClick.Invoke();
        Assert.False(creator.activeSelf || timerStrip.activeSelf || timer.IsShown);
    }

    [Fact]
    public void RespondentPromptShowsThePlusOneTimerAndTimesOut()
    {
        // A null option list leaves the timer strip hidden.
        rit.ShowUI(new InteractiveRITOptionsBean { ritOptions = null });
        Assert.False(timerStrip.activeSelf);

        // Accept and reject options mean the respondent is being asked, so only that panel shows.
        // With no earlier choice, the plus-two icon is used.
        rit.ShowUI(new InteractiveRITOptionsBean { ritOptions = new List<InteractiveRITOption> { InteractiveRITOption.ACCEPT, InteractiveRITOption.REJECT }, ritTimer = 5 });
        Assert.True(respondent.activeSelf);
        Assert.False(creator.activeSelf);
        Assert.Same(plusTwoTimer, timerIcon.sprite);

        // When the last choice was run twice, the icon switches to plus-one.
        rit.ShowUI(new InteractiveRITOptionsBean { ritOptions = new List<InteractiveRITOption> { InteractiveRITOption.ACCEPT }, lastRitOptionSelected = InteractiveRITOption.RUN_IT_TWICE });
        Assert.Same(plusOneTimer, timerIcon.sprite);

        // A timeout hides the respondent panel and the timer strip without any button press.
        timer.OnTimeout();
        Assert.False(respondent.activeSelf || timerStrip.activeSelf);
    }

    [Fact]
    public void TableMessagesTellWhoDecidesAndWhatTheyChose()
    {
        var toast = InfoToastComponent.Instance;
        // Only the first word of the deciding player's name is kept in the toast.
        rit.ShowRITMessage(new InteractiveRITMessageBean { message = "Ann Lee is deciding" });
        Assert.Equal("Ann is currently deciding", toast.LastText);

        // A ritTimer in data puts its value in the toast's timer text and shows the run icon.
        rit.ShowRITMessage(new InteractiveRITMessageBean { message = "Bob is deciding", data = "{\"ritTimer\":12}" });
        Assert.Equal(("Bob is currently deciding", "12"), (toast.LastText, toast.LastTimerText));
        Assert.Same(ritIcon, toast.LastIcon);

        // An action of true with runId 1 reads as a request to run twice.
        rit.ShowRITMessage(new InteractiveRITMessageBean { data = "{\"action\":true,\"runId\":1,\"playerName\":\"Cy\"}" });
        Assert.Equal("Cy wants to run twice", toast.LastText);
        // The discarded-both message id decides the text, whatever the action says.
        rit.ShowRITMessage(new InteractiveRITMessageBean { data = "{\"action\":false,\"playerName\":\"Di\"}", messageID = GameMessages.INTERACTIVE_RIT_DISCARDED_BOTH });
        Assert.Equal("Both players have turned off Run It Multiple Times", toast.LastText);
        rit.ShowRITMessage(new InteractiveRITMessageBean { data = "{\"action\":false,\"playerName\":\"Di\"}" });
        Assert.Equal("Di wants to run once", toast.LastText);

        // Data that is not JSON leaves the last toast text unchanged, and no exception escapes.
        rit.ShowRITMessage(new InteractiveRITMessageBean { data = "not json" });
        Assert.Equal("Di wants to run once", toast.LastText);

        // An empty message hides the toast even with isShowMessage set.
        rit.ToggleInfoToast(new MessageBean { message = "", isShowMessage = true });
        Assert.False(toast.IsShown);
    }

    [Fact]
    public void RitInfoRequestOpensThePopupOfTheTablesRunTypeOnce()
    {
        // The inactive prefab already counts as one RITInfoPopupType, because FindObjectsOfType is
        // called with inactive objects included.
        var typed = Node("typedPopup", null, false);
        typed.AddComponent<RITInfoPopupType>();
        rit.RIT_Info_PopupType_Prefab = typed;
        TableDataManager.RitType = InteractiveRITOption.Twice;

        // A request for a different popup type must not open a run-info popup.
        AppLevelEvents.ShowPopupType(PopupHandlerType.SplashThePotInfo);
        Assert.Single(Object.FindObjectsOfType<RITInfoPopupType>(true));
        AppLevelEvents.ShowPopupType(PopupHandlerType.RitInfo);
        AppLevelEvents.ShowPopupType(PopupHandlerType.RitInfo);

        var opened = Object.FindObjectsOfType<RITInfoPopupType>(true);
        // Two run-info requests leave only one opened copy next to the prefab. That copy carries
        // the table's run type.
        Assert.Equal(2, opened.Length);
        Assert.All(opened, p => Assert.True(p.gameObject == typed || p.RitType == InteractiveRITOption.Twice));
        // RitType is static, so it is put back to keep later tests unaffected.
        TableDataManager.RitType = default;
    }
}
