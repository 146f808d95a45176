/*
 * Shows emojis and throwable animations above player seats. Server events are placed by seat, and
 * events from the local player's own seat are skipped, because ShowLocalEmoji and the local
 * throwable path draw those directly. Throwables are also dropped when the table disables them or
 * the user has muted them.
 */
using _PROJECT_NEW.Components.Player_Component;
using PBCommon.TableEvents.Model;
using UnityEngine;

public class Emoji : GenericMonoSingleton<Emoji>
{
  [SerializeField] internal EmojiPanelComponent emojiPanelComponent;
  [SerializeField] private PlayersComponent playersComponent;
  [SerializeField] internal ThrowablePopupComponent throwablePopupComponent;

  public void ShowEmoji(EmojiBean emojiBean)
  {
    // A negative seatId is ignored. Any other value is converted from one-based to zero-based
    // before lookup.
    if (emojiBean.seatId < 0)
    {
      return;
    }

    int playerComponentIndex = emojiBean.seatId - 1;
    // currentPlayerSeatNumber is compared with the zero-based index, so the local player's echoed
    // emoji is not drawn twice.
    if (playersComponent.currentPlayerSeatNumber == playerComponentIndex)
    {
      return;
    }

    PlayerComponent playerComponent = playersComponent.GetPlayerComponent(playerComponentIndex);

    if (playerComponent == null) return;

    emojiPanelComponent.ShowEmojiAtPosition(playerComponent, emojiBean.smilyId);
  }

  public void ShowLocalEmoji(int smilyId)
  {
    PlayerComponent playerComponent = playersComponent.GetCurrentPlayerComponent();
    if (playerComponent == null) return;

    emojiPanelComponent.ShowEmojiAtPosition(playerComponent, smilyId);
  }

  public void ShowThrowable(ThrowableBean throwableBean)
  {
    // A throwable sent by the local player is skipped here. Both the sender and the target must
    // resolve to a component.
    if (throwableBean.fromSeatId - 1 == playersComponent.currentPlayerSeatNumber) return;

    PlayerComponent fromPlayerComponent = playersComponent.GetPlayerComponent(throwableBean.fromSeatId - 1);
    PlayerComponent toPlayerComponent = playersComponent.GetPlayerComponent(throwableBean.toSeatId - 1);

    if (fromPlayerComponent == null || toPlayerComponent == null)
    {
      return;
    }
    
    // Either the table-wide disable setting or the user's own mute setting in chat preferences
    // suppresses the animation.
    if (TableSettingsComponent.CurrentTableSettings.game.disableThrowables || UserPrefs.GetChatSettings(TableDataManager.UserName).muteThrowables)
    {
      return;
    }
    
    throwablePopupComponent.ShowThrowableLocal(toPlayerComponent, fromPlayerComponent, throwableBean.objectId);
  }

  public void UnlockAICContent(bool isAICMember)
  {
    throwablePopupComponent.UnlockAICContent(isAICMember);
    emojiPanelComponent.UnlockAICContent(isAICMember);
  }
}
