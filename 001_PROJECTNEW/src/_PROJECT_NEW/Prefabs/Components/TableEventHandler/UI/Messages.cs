using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using GenericNotificationComponent = VGExtension.GenericNotificationComponent;
using PBLocalisationModule;
using _PROJECT_NEW.Scripts.UnityUtils;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    /// <summary>
    /// Sends each server table message to all OnTableMessage listeners first, then to the matching
    /// notification, toast or popup by messageID. IDs without a case go only to the listeners.
    /// </summary>
    public class Messages : GenericMonoSingleton<Messages>
    {
        public void ShowMessage(MessageBean messageBean)
        {
            AppLevelEvents.OnTableMessage?.Invoke(messageBean);
            switch (messageBean.messageID)
            {
                case GameMessages.TableShutdown:
                    // Table shutdown is shown as a maintenance notification with a value of 5.
                    NotificationHandler.ShowNotification(messageBean.message, GenericNotificationComponent.NotificationType.Maintenance, 5);
                    break;

                case GameMessages.EvDecision:
                    ScriptReferenceManager.Instance.EVCashoutComponent.ShowToastMessageForEVDecision(messageBean);
                    break;

                case GameMessages.DisableAutoOffload:
                    ScriptReferenceManager.Instance.OffloadChipsComponent.ShowOffloadSuccessUI(messageBean.data);
                    break;

                case GameMessages.ChipsOffloadMessage:

                    // A localised text is used when locId maps to a known key; otherwise the
                    // server's raw message is shown as is.
                    if (messageBean.locId.HasValue && GameEngineLocalizationSupport.GameTableMessage.TryGetValue(messageBean.locId.Value, out var locId))
                    {
                        ScriptReferenceManager.Instance.OffloadChipsComponent.ShowOffloadFailurePopup(LanguageModule.GetTranslatedValue(locId));
                    }
                    else
                    {
                        ScriptReferenceManager.Instance.OffloadChipsComponent.ShowOffloadFailurePopup(messageBean.message);
                    }
                    break;

                // These limit and timer messages all share the interactive RIT info toast.
                case GameMessages.BuyoutLimitReached:
                case GameMessages.MaximumLimitReactedMessage:
                case GameMessages.RitMaximumRunCountMessage:
                case GameMessages.Minvpip:
                case GameMessages.TimerBankExhausted:
                    ScriptReferenceManager.Instance.InteractiveRITUI.ToggleInfoToast(messageBean);
                    break;
            }
        }
    }
}
