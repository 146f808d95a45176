using System.Collections.Generic;
using System.Linq;
using _PROJECT_NEW.Prefabs.Components;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;
using _PROJECT_NEW.Scripts.State.AppStaticConfig;
using _PROJECT_NEW.Scripts.UnityUtils;
using Assets._PROJECT_NEW.Prefabs.Overlays.Prompts.Prefabs.ToolTip;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using SkiaSharp.Unity;
using TMPro;
using TournamentComponents;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Program.Tests.Client.Popups.UnityScene;

namespace Program.Tests.Client.Popups;

/// <summary>The generic tournament popup by type, the notification queue and the ITM Lottie.</summary>
[Collection("Unity")]
public class TournamentPopupsTests
{
    public TournamentPopupsTests()
    {
        UnityScene.Reset();
        // This static state is shared between tests. It is cleared so config and seats from
        // another test don't carry over.
        TableDataManager.AppStaticConfig = null;
        GameState.GetPlayerList().Clear();
    }

    private static (TournamentGenericPopup popup, Transform panel, TextMeshProUGUI header, TextMeshProUGUI message, Transform iconParent, Transform lottieParent, Image info, CanvasGroup group) GenericPopup()
    {
        var root = Node("TournamentGenericPopup");
        // The panel starts inactive, so an active panel proves ShowPopup opened it.
        var panel = Node("popup", root.transform, false).transform;
        var header = Add<TextMeshProUGUI>("header", Node("headerRow", panel).transform);
        var message = Add<TextMeshProUGUI>("message", panel);
        var iconParent = Node("iconParent", panel).transform;
        var lottieParent = Node("lottieParent", panel).transform;
        var info = Add<Image>("info", panel);
        info.gameObject.AddComponent<ToolTipWithButtonListener>();
        var prefab = Node("lottiePrefab", null, false);
        prefab.AddComponent<SkottiePlayerV2>();
        var popup = root.AddComponent<TournamentGenericPopup>();
        var group = root.AddComponent<CanvasGroup>();
        // Only BlindsUp has an animation path, so other types show no Lottie.
        Set(popup, "lottiePaths", new Dictionary<TournamentPopupType, string> { { TournamentPopupType.BlindsUp, "Lottie/Tournament/BlindsUp" } });
        Set(popup, "popup", panel);
        Set(popup, "iconImage", Add<Image>("icon", iconParent));
        Set(popup, "iconParent", iconParent);
        Set(popup, "lottieParent", lottieParent);
        Set(popup, "lottiePrefab", prefab);
        Set(popup, "headerText", header);
        Set(popup, "messageText", message);
        Set(popup, "secondaryMessageText", Add<TextMeshProUGUI>("secondary", panel));
        Set(popup, "infoIconImage", info);
        Set(popup, "canvasGroup", group);
        return (popup, panel, header, message, iconParent, lottieParent, info, group);
    }

    [Fact]
    public void GenericPopupShowsTheTypesHeaderAndAnimationThenHidesAfterItsDuration()
    {
        // Registered under the path that is mapped to BlindsUp.
        Resources.Register("Lottie/Tournament/BlindsUp", new TextAsset("{\"nm\":\"blinds\"}"));
        var p = GenericPopup();

        p.popup.ShowPopup(TournamentPopupType.BlindsUp, "Blinds are now 100/200", "", 1f);
        // One frame lets the Lottie be instantiated and started.
        UnityHost.Step(0.05f);

        Assert.True(p.panel.gameObject.activeSelf);
        Assert.Equal("Blinds Up", p.header.text);
        Assert.Equal("Blinds are now 100/200", p.message.text);
        var player = p.lottieParent.GetComponentInChildren<SkottiePlayerV2>();
        Assert.True(player.IsPlaying);
        Assert.Equal("{\"nm\":\"blinds\"}", player.AnimationJson);
        // While an animation plays, the icon is hidden.
        Assert.False(p.iconParent.gameObject.activeSelf);

        // Past the 1 s duration, the panel hides, the Lottie instance is destroyed and the message
        // is cleared.
        Run(1.1f);
        Assert.False(p.panel.gameObject.activeSelf);
        Assert.Null(p.lottieParent.GetComponentInChildren<SkottiePlayerV2>());
        Assert.Equal("", p.message.text);
    }

    [Fact]
    public void GenericPopupPlacesFadesWrapsAndHidesByType()
    {
        var p = GenericPopup();

        // A blind rollback sits lower, fades in, has no animation and points its info icon at the lobby.
        string longText = string.Join(" ", Enumerable.Repeat("word", 15));
        p.popup.ShowPopup(TournamentPopupType.BlindRollBack, longText, "", 0f, true);
        Assert.Equal(new Vector3(0, -70), p.panel.localPosition);
        // The popup starts transparent and reaches full opacity within 0.6 s.
        Assert.Equal(0f, p.group.alpha);
        Assert.False(p.lottieParent.gameObject.activeSelf);
        Assert.Contains("<size=14>", p.info.GetComponent<ToolTipWithButtonListener>().MessageText);
        Run(0.6f);
        Assert.Equal(1f, p.group.alpha);
        // Fifteen words are wrapped onto more than one line.
        Assert.Contains("\n", p.message.text);

        // No timeout: it stays until hidden, and only its own type (or Default) hides it.
        Run(1f);
        p.popup.HidePopup(TournamentPopupType.BlindsUp);
        p.popup.HideHandForHand();
        Assert.True(p.panel.gameObject.activeSelf);
        p.popup.HideAllPersistentPopups();
        Assert.False(p.panel.gameObject.activeSelf);

        // Hand for hand is centred and shown at once; HideHandForHand hides it.
        p.popup.ShowPopup(TournamentPopupType.HandForHand, "Hand for hand", "", 0f);
        Assert.Equal(Vector3.zero, p.panel.localPosition);
        Assert.Equal(1f, p.group.alpha);
        p.popup.HideHandForHand();
        Assert.False(p.panel.gameObject.activeSelf);

        // An inactive popup shows nothing.
        p.popup.gameObject.SetActive(false);
        p.popup.ShowPopup(TournamentPopupType.TableShifted, "Table shifted");
        // The call on the inactive popup is ignored, so the type is still HandForHand from before.
        Assert.Equal(TournamentPopupType.HandForHand, p.popup.GetCurrentPopupType());
    }

    private static (TournamentNotificationComponent component, Transform notification, Transform info, NotificationData data, TextMeshProUGUI message, NotificationIconAnimations icons, Transform rankUp, Button redirect) Notification()
    {
        // The root stays inactive until every field is set. Activating it and stepping one frame
        // runs Start, which parks the notification at x = -1050.
        var root = Node("notifications", null, false);
        var notification = Node("notification", root.transform);
        ((RectTransform)notification.transform).sizeDelta = new Vector2(900, 100);
        var info = Node("info", root.transform).transform;
        var data = Node("panel", notification.transform).AddComponent<NotificationData>();
        var message = Add<TextMeshProUGUI>("message", data.transform);
        var icons = Add<NotificationIconAnimations>("icons", data.transform);
        var rankUp = Node("rankUp", data.transform).transform;
        var redirect = Add<Button>("redirect", data.transform);
        var c = root.AddComponent<TournamentNotificationComponent>();
        Set(c, "infoTransform", info);
        Set(c, "notificationTransform", notification.transform);
        Set(c, "currentNotification", data);
        Set(c, "messageText", message);
        Set(c, "notificationIconAnimations", icons);
        Set(c, "rankUpIcon", rankUp);
        Set(c, "chipLeaderIcon", Add<Image>("chipLeader", data.transform));
        Set(c, "playerRegistrationIcon", Add<Image>("registration", data.transform));
        Set(c, "redirectButton", redirect);
        Set(c, "ticketIcon", Node("ticket", data.transform).transform);
        Set(c, "stroke", Node("stroke", data.transform).transform);
        root.SetActive(true);
        UnityHost.Step(0.05f);
        return (c, notification.transform, info, data, message, icons, rankUp, redirect);
    }

    [Fact]
    public void NotificationSlidesInAnimatesItsIconAndHidesAfterTheConfiguredDuration()
    {
        // Duration is in milliseconds: the 0.6 s slide-in plus 2 s covers the 2000 ms.
        TableDataManager.AppStaticConfig = new AppStaticConfig { TournamentNudgeConfig = new TournamentNudgeConfig { Enabled = true, Duration = 2000 } };
        var n = Notification();
        Assert.Equal(-1050f, n.notification.localPosition.x);
        bool redirected = false;

        // ShowNotification returns whether the notification was allowed.
        Assert.True(n.component.ShowNotification(NotificationType.RankUp, "<normal>Nice!</normal> <gradient>You moved up</gradient>", () => redirected = true));
        // <normal> becomes the Roboto-Medium SDF font tag, and <gradient> gets the Notification
        // preset.
        Assert.Equal("<font=Roboto-Medium SDF>Nice!</font> <gradient=Notification>You moved up</gradient>", n.message.text);
        Assert.True(n.rankUp.gameObject.activeSelf);
        n.redirect.onClick.Invoke();
        Assert.True(redirected);

        Run(0.6f);
        Assert.Equal(0f, n.notification.localPosition.x);
        // The info strip slides out while the notification is in, and slides back when it leaves.
        Assert.Equal(-1050f, n.info.localPosition.x);
        // RankUp plays the arrow-up icon animation.
        Assert.Equal("StartArrowUpAnimation", n.icons.LastAnimation);

        Run(2f);
        Assert.Equal(-1050f, n.notification.localPosition.x);
        Assert.Equal(0f, n.info.localPosition.x);
        Assert.False(n.data.gameObject.activeSelf);
    }

    [Fact]
    public void NotificationsFollowTheNudgeConfigOfTheLiveStage()
    {
        var n = Notification();
        // No config: every type shows.
        Assert.True(n.component.ShowNotification(NotificationType.RankDown, "down"));

        var nudge = new TournamentNudgeConfig
        {
            Enabled = true,
            Stages = new Dictionary<string, TournamentNudgeStageConfig>
            {
                { "BUBBLE", new TournamentNudgeStageConfig { TableNudgeEnabled = true, ShowRankDown = true } },
                { "MONEY", new TournamentNudgeStageConfig { TableNudgeEnabled = false, ShowRankUp = true } }
            }
        };
        TableDataManager.AppStaticConfig = new AppStaticConfig { TournamentNudgeConfig = nudge };
        TableDataManager.TournamentLiveStage = TournamentStages.BUBBLE;
        // In BUBBLE only RankDown is set. Flags left unset, such as RankUp and star registration,
        // are false.
        Assert.False(n.component.ShowNotification(NotificationType.RankUp, "up"));
        Assert.True(n.component.ShowNotification(NotificationType.RankDown, "down"));
        Assert.False(n.component.ShowNotification(NotificationType.StarPlayerRegistration, "star"));

        // A stage without an entry allows its types; a stage with table nudges off allows none.
        TableDataManager.TournamentLiveStage = TournamentStages.FINAL;
        Assert.True(n.component.ShowNotification(NotificationType.RankUp, "up"));
        TableDataManager.TournamentLiveStage = TournamentStages.MONEY;
        Assert.False(n.component.ShowNotification(NotificationType.RankUp, "up"));

        // With nudges disabled nothing shows, even in a stage that allows the type.
        nudge.Enabled = false;
        TableDataManager.TournamentLiveStage = TournamentStages.BUBBLE;
        Assert.False(n.component.ShowNotification(NotificationType.RankDown, "down"));
        // This is static, so it is reset for later tests.
        TableDataManager.TournamentLiveStage = default;
    }

    [Fact]
    public void ItmLottiePlaysWithItsSoundAndSeatChipsAndSkipStopsIt()
    {
        Resources.Register("Lottie/TournamentITM/ITMLottie", new TextAsset("{\"nm\":\"itm\"}"));
        // Seat IDs 1 and 3 become the played indexes 0 and 2 below, that is, seat ID minus 1.
        GameState.GetPlayerList().AddRange(new[] { new UserSeatBean { seatId = 1 }, new UserSeatBean { seatId = 3 } });
        var seats = Add<ITMAnimComponent>("itmAnim");
        ScriptReferenceManager.Instance.ITMAnimComponent = seats;
        var prefab = Node("itmPrefab", null, false);
        prefab.AddComponent<SkottiePlayerV2>();
        var skip = Add<Button>("skip");
        var blackout = Add<Image>("blackout");
        var itm = Wired<ITMLottieComponent>("itm", ("lottiePrefab", prefab), ("skipButton", skip), ("blackOutImage", blackout));

        itm.ShowLottie(true);
        Assert.True(itm.IsPlaying);
        Assert.Equal(SoundType.ITMLottieSound, SoundComponent.Instance.LastSoundType);
        Assert.True(skip.gameObject.activeSelf);
        Run(0.6f);
        // The blackout fades to alpha 0.25 within 0.6 s.
        Assert.Equal(0.25f, blackout.color.a, 2);

        Run(3f);
        // The seat chips play after the animation, one per seated player.
        Assert.Equal(new[] { 0, 2 }, seats.PlayedSeatIndexes);

        // Skip stops the animation and its sound, and hides the blackout and the skip button.
        skip.onClick.Invoke();
        Assert.False(itm.IsPlaying);
        Assert.True(SoundComponent.Instance.IsStopped);
        Assert.False(blackout.gameObject.activeSelf);
        Assert.False(skip.gameObject.activeSelf);

        // The animation's own end tears it down before the seat chips and stops its looping sound.
        UnityHost.Step(0.05f);
        itm.ShowLottie(false);
        itm.GetComponentInChildren<SkottiePlayerV2>().FinishAnimation();
        Run(4f);
        Assert.False(itm.IsPlaying);
        Assert.True(SoundComponent.Instance.IsStopped);
        // Still 2: no seat chips were played after the animation's own end.
        Assert.Equal(2, seats.PlayedSeatIndexes.Count);
    }
}
