/*
 * Receives table events for seating, buy-ins, top-ups, chat, results and room properties, and
 * sends each to the UI component that presents it. Buy-in, take-seat, top-up and waitlist requests
 * first go through the responsible-gaming check, which stops them when it returns true.
 * SetTableSpecification turns room properties into one SpecsInfoData per table feature through
 * CreateFeatureSpecification, then hands the set to the results panel. The Splash-the-pot entry is
 * built apart from that set, from an app-level event subscribed in OnEnable and dropped in
 * OnDisable. Chat messages follow the local user's mute and bubble settings.
 */
using System;
using System.Collections.Generic;
using _PROJECT_NEW.Scripts;
using _PROJECT_NEW.Scripts.LobbyUtils;
using _PROJECT_NEW.Scripts.TableEventHandlers;
using _PROJECT_NEW.Scripts.UnityUtils;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBLocalisationModule;
using UnityEngine;
using VGExtension;
using Math = System.Math;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    /// <summary>
    /// The results panel, chat panel, players and table menu are set in the Unity inspector, and
    /// the handlers below write into them.
    /// </summary>
    public class GameModal : GenericMonoSingleton<GameModal>
    {
        [SerializeField] private GameResultsPanelComponent gameResultsPanelComponent;
        [SerializeField] private ChatPanelComponent chatPanelComponent;
        [SerializeField] private PlayersComponent playersComponent;
        [SerializeField] private TableMenuController tableMenuController;
        /// <summary>
        /// A chat user name equal to this, ignoring case, marks a message as the local player's
        /// own. An exact match with TableDataManager.UserName also counts.
        /// </summary>
        private const string _you = "You";

        /// <summary>
        /// gameResultsPanelComponent and its TableSpecificationComponent must be set by the time
        /// the object is enabled, or this throws NullReferenceException. A language change re-runs
        /// the highlight refresh on the specification panel.
        /// </summary>
        void OnEnable()
        {
            AppLevelEvents.OnToggleSplashThePotAction += ToggleSplashFeatureInTableSpecs;
            LanguageModule.OnLanguageUpdated += gameResultsPanelComponent.TableSpecificationComponent.SetSpecificationHighlightedFeatures;
        }

        /// <summary>
        /// Removing a delegate matches on the same method and the same target object. The language
        /// handler is only removed if TableSpecificationComponent returns the same object it
        /// returned in OnEnable.
        /// </summary>
        private void OnDisable()
        {
            AppLevelEvents.OnToggleSplashThePotAction -= ToggleSplashFeatureInTableSpecs;
            LanguageModule.OnLanguageUpdated -= gameResultsPanelComponent.TableSpecificationComponent.SetSpecificationHighlightedFeatures;
        }

        /// <summary>
        /// Only the fourth argument, a callback that hides the popup, is supplied; the second and
        /// third are null.
        /// </summary>
        public void RestrictInvalidCGWCUser()
        {
            PopupManager.ShowPopUp(
                PopupManager.GetCGWCPopupData(),
                null,
                null,
                () =>
                {
                    PopupManager.HidePopUp();
                }
            );
        }

        /// <summary>
        /// Options has no branch in ShowTableMenu, so asking for it does nothing.
        /// </summary>
        public enum MenuType
        {
            Settings,
            Layout,
            Options,
            None,
            Lobby
        }

        /// <summary>
        /// Every menu request is ignored until table settings exist. Each remaining MenuType maps
        /// to one tableMenuController call.
        /// </summary>
        public void ShowTableMenu(MenuType type)
        {
            if (TableSettingsComponent.CurrentTableSettings == null)
            {
                return;
            }

            switch (type)
            {
                case MenuType.None:
                    tableMenuController.HideMenu();
                    break;
                case MenuType.Settings:
                    tableMenuController.OnSettingBtnClick();
                    break;
                case MenuType.Layout:
                    tableMenuController.OnLayoutsBtnClick();
                    break;
                case MenuType.Lobby:
                    tableMenuController.OnLobbyBtnClick();
                    break;
            }
        }

        public void ShowBuyInModal(ReserveSeatBean reserveSeatBean)
        {
            // A true result from the check on the reservation's error code ends the method. No
            // seat is taken and no buy-in dialog is raised.
            var shouldReplace = ScriptReferenceManager.Instance.ResponsibleGamingManager.CheckResponsibleGaming(reserveSeatBean.errorCode);

            if (shouldReplace)
            {
                return;
            }

            var maxBuyIn = TableDataManager.MaxBuyIn;
            // On an all-in-or-fold table a balance at or above the max buy-in seats the player at
            // once with the max buy-in, skipping the buy-in dialog. For example, with a max
            // buy-in of 100 and a balance of 100, the seat is taken with 100.
            if (TableDataManager.IsAllInFold() && (reserveSeatBean.balance >= maxBuyIn))
            {
                // The seat is taken with the max buy-in converted to decimal. The seat-selected
                // tracking event fires only on this direct path, not when the dialog is shown.
                TakeSeatHandler.TakeSeat(reserveSeatBean.seatId, Convert.ToDecimal(maxBuyIn));
                LobbyTrackEventManager.SeatSelected();
            }
            else
            {
                // With no subscriber on onShowBuyinModal, nothing is shown.
                TransactionModalComponent.onShowBuyinModal?.Invoke(reserveSeatBean);
            }
        }

        public void HandleTakeSeatResponse(TakeSeatBean takeSeatBean)
        {
            // Same gate as for buy-ins, using the take-seat response's error code. Only a false
            // result forwards the response.
            var shouldReplace = ScriptReferenceManager.Instance.ResponsibleGamingManager.CheckResponsibleGaming(takeSeatBean.errorCode);

            if (shouldReplace)
            {
                return;
            }

            TransactionModalComponent.onHandleTakeSeatResponse?.Invoke(takeSeatBean);
        }

        public void ShowTopUpModal(TopUpLoadBean topUpLoadBean)
        {
            // Top-ups carry no error code, so a fixed 0 is passed to the responsible-gaming check.
            var shouldReplace = ScriptReferenceManager.Instance.ResponsibleGamingManager.CheckResponsibleGaming(0);

            if (shouldReplace)
            {
                return;
            }

            // Tracking runs only after the check passes, so a blocked top-up is not recorded.
            LobbyTrackEventManager.TopUpIconClicked();
            TransactionModalComponent.onShowTopupModal?.Invoke(topUpLoadBean);
        }

        public void ShowWaitListBuyInModal(UserBalanceBean userBalanceBean)
        {
            // Same gate as top-ups, with 0 as the error code, before the waitlist buy-in modal is
            // raised.
            var shouldReplace = ScriptReferenceManager.Instance.ResponsibleGamingManager.CheckResponsibleGaming(0);

            if (shouldReplace)
            {
                return;
            }

            TransactionModalComponent.onShowWaitlistModal?.Invoke(userBalanceBean);
        }

        public void ShowProfitLossData(UserProfitLossBean userProfitLossBean)
        {
            gameResultsPanelComponent.Show(userProfitLossBean);
        }

        /// <summary>
        /// A null roomProperties leaves the current specification unchanged.
        /// </summary>
        public void SetTableSpecification(RoomPropertiesBean roomProperties)
        {
            if (roomProperties == null) return;
            // These two flags are read from TableDataManager rather than from roomProperties. They
            // reflect whatever state the manager holds at this call.
            bool offloadChipsEnabled = TableDataManager.IsOffloadChipsEnabled();
            bool dynamicRakeBattleCapEnabled = TableDataManager.IsDynamicRakeBattleCapEnabled();

            // Thirteen features are built. Nullable flags count as false when missing, except
            // KPoker, which falls back to TableDataManager.IsKPoker. RIT counts as enabled for
            // Single or Multiple, or for Enabled with a non-null interactiveRitTime. Most detail
            // rows are empty strings when their feature is off. For example, antiBankingTime 15
            // gives "15 mins", handsInBombpot 10 gives "Every 10 hands", and minAnte 1 with
            // maxAnte 3 gives "1-3BB". The offload limit uses the all-in-or-fold threshold on such
            // tables and the cash-game threshold otherwise.
            TableSpecification tableSpecification = new TableSpecification
            {
                AntiBanking = CreateFeatureSpecification(AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_FeatureName, (roomProperties.antiBankingTime > 0),
                    AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_DescriptionText, new SpecsTopPartLayout
                    {
                        Title = AppStringKey.AppStaticConfig_AntibankingConfig_TableSpecInfo_TimeText,
                        Description = roomProperties.antiBankingTime > 0 ? $"{roomProperties.antiBankingTime} mins" : string.Empty
                    }),

                CGWC = CreateFeatureSpecification(AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_FeatureName, roomProperties.restrictedTableData?.isCgwc ?? false,
                    AppStringKey.AppStaticConfig_Cgwc_TableSpecInfo_DescriptionText),

                RIT = CreateFeatureSpecification(AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_FeatureName,
                    (roomProperties.runId == InteractiveRITOption.Enabled && roomProperties.interactiveRitTime != null) || roomProperties.runId == InteractiveRITOption.Single ||
                    roomProperties.runId == InteractiveRITOption.Multiple,
                    AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_DescriptionText,
                    new SpecsTopPartLayout { Title = AppStringKey.AppStaticConfig_RitMultipleTimes_TableSpecInfo_TableTypeText, Description = TableDataManager.RitTableType() },
                    new SpecsTopPartLayout { Title = AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText, Description = TableDataManager.IsInteractiveRIT() ? TableDataManager.GetMinPotRitBB() + "BB" : string.Empty },
                    new SpecsTopPartLayout { Title = AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText, Description = TableDataManager.IsInteractiveRIT() ? TableDataManager.GetUpperThresholdPotRITBB() + "BB" : string.Empty }),

                Offload = CreateFeatureSpecification(
                    AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_FeatureName,
                    offloadChipsEnabled,
                    AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_DescriptionText,
                    new SpecsTopPartLayout
                    {
                        Title = AppStringKey.AppStaticConfig_ChipsOffloadConfig_TableSpecInfo_WinTransferLimits,
                        Description = $"{(TableDataManager.IsAllInFold() ? TableDataManager.OffloadingChipsThresholdValueInBBAOF : TableDataManager.OffloadingChipsThresholdValueInBBCashGame)}BB"
                    }
                ),

                MustShow = CreateFeatureSpecification(AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_FeatureName, roomProperties.isMustShowEnabled ?? false,
                    AppStringKey.AppStaticConfig_MustShowConfig_TableSpecInfo_DescriptionText),

                Ante = CreateFeatureSpecification(AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_FeatureName, (roomProperties.ante > 0), AppStringKey.EmptyHolder, new SpecsTopPartLayout()
                {
                    Title = AppStringKey.AppStaticConfig_AnteConfig_TableSpecInfo_AmountText,
                    Description = (roomProperties.ante > 0) ? roomProperties.ante.Taxonomy() : string.Empty,
                }),
                Straddle = CreateFeatureSpecification(AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_FeatureName, roomProperties.isStraddle,
                    AppStringKey.AppStaticConfig_StraddleConfig_TableSpecInfo_DescriptionText),
                BombPot = CreateFeatureSpecification(AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FeatureName, roomProperties.isBombpot ?? false,
                    AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_DescriptionText,
                    new SpecsTopPartLayout()
                    {
                        Title = AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_FrequencyText,
                        Description = roomProperties.handsInBombpot != null ? "Every " + roomProperties.handsInBombpot + " hands" : string.Empty
                    },
                    new SpecsTopPartLayout()
                    {
                        Title = AppStringKey.AppStaticConfig_BombPotConfig_TableSpecInfo_AnteText,
                        Description = (roomProperties.minAnte != null && roomProperties.maxAnte != null) ? roomProperties.minAnte + "-" + roomProperties.maxAnte + "BB" : string.Empty
                    }),
                EvCashout = CreateFeatureSpecification(AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_TableLevelFeatureName, roomProperties.evChopAllowed,
                    AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_TableLevelFeatureDescription,
                    new SpecsTopPartLayout { Title = AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_MinimumPotText, Description = (roomProperties.evChopAllowed) ? TableDataManager.GetMinPotEvChopBB() + "BB" : string.Empty },
                    new SpecsTopPartLayout() { Title = AppStringKey.AppStaticConfig_EvcashoutConfig_TableSpecInfo_UpperThresholdText, Description = (roomProperties.evChopAllowed) ? TableDataManager.GetUpperThresholdPotEVChopBB() + "BB" : string.Empty }),
                NoLimp = CreateFeatureSpecification(AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_FeatureName, roomProperties.isNoLimp ?? false,
                    AppStringKey.AppStaticConfig_NoLimpConfig_TableSpecInfo_DescriptionText),

                KPoker = CreateFeatureSpecification(AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_FeatureName,
                    roomProperties.isKPoker ?? TableDataManager.IsKPoker,
                    AppStringKey.AppStaticConfig_KPokerConfig_TableSpecInfo_DescriptionText),

                DynamicRakeBattleCap = CreateFeatureSpecification(AppStringKey.TableSpecs_BattleCap_FeatureName, dynamicRakeBattleCapEnabled,
                    AppStringKey.TableSpecs_BattleCap_DescriptionText),

                MinVPIP = CreateFeatureSpecification(
                    AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_FeatureName,
                    roomProperties?.isSessionMinVPIPEnabledWithBanInterval ?? false,
                    AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionDescriptionText,
                    new SpecsTopPartLayout
                    {
                        Title = AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRuleTitle,
                        Description = SpecsDescription.Localised(
                            AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_SessionRule,
                            $"{roomProperties.sessionVPIPPercentage ?? 0}%",
                            roomProperties.sessionVPIPHandCountThreshold ?? 0)
                    },
                    new SpecsTopPartLayout
                    {
                        Title = AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceTitle,
                        Description = AppStringKey.AppStaticConfig_MinVPIPConfig_TableSpecInfo_ConsequenceDescriptionText
                    }
                )

            };

            // As we need the URL in all conditions, putting icon here
            tableSpecification.DynamicRakeBattleCap.IconUrl = TableDataManager.AppStaticConfig?.DynamicRakeConfig?.TableSpecIconUrl;
            // The whole specification is replaced in one call. The Splash entry is set separately
            // by ToggleSplashFeatureInTableSpecs.
            gameResultsPanelComponent.SetTableSpecificationData(tableSpecification);
            // Highlighting is refreshed once the new data has been passed in. The same method also
            // runs on every language update.
            gameResultsPanelComponent.TableSpecificationComponent.SetSpecificationHighlightedFeatures();
        }

        /// <summary>
        /// The flag is stored in TableDataManager before the entry is built. The entry shows the
        /// shared bonus only while the flag is on: a percentage of 20 gives "20 %", with a space.
        /// </summary>
        private void ToggleSplashFeatureInTableSpecs(bool state)
        {
            TableDataManager.IsSplashThePotEnabled = state;
            var splashSpecs = CreateFeatureSpecification(AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_FeatureName, state,
                AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_DescriptionText, new SpecsTopPartLayout
                {
                    Title = AppStringKey.AppStaticConfig_SplashThePotConfig_TableSpecInfo_SharedSplashText,
                    Description = state ? $"{TableDataManager.SplashSharedBonusPercentage} %" : string.Empty
                });
            gameResultsPanelComponent.TableSpecificationComponent.SetSplashSpecificationData(splashSpecs);
        }

        /// <summary>
        /// Returns a new entry each call. The detail rows are copied into a fresh list in argument
        /// order, and a null or empty topParts gives an empty list rather than null.
        /// </summary>
        private SpecsInfoData CreateFeatureSpecification(AppStringKey featureName, bool enabled, AppStringKey bottomPartDescription,
            params SpecsTopPartLayout[] topParts)
        {

            var topLayoutList = new List<SpecsTopPartLayout>();
            if (topParts != null && topParts.Length > 0)
            {
                topLayoutList.AddRange(topParts);
            }

            return new SpecsInfoData()
            {
                IsFeatureEnabled = enabled,
                TopPartLayout = topLayoutList,
                BottomPartDescription = bottomPartDescription,
                FeatureName = featureName
            };
        }

        /// <summary>
        /// Chat settings are looked up by the local user's name.
        /// </summary>
        public void ShowChatMessage(ChatBean chatBean)
        {
            var userChatSetting = UserPrefs.GetChatSettings(TableDataManager.UserName);

            // A message counts as the local player's own when its name is "You" in any case, or
            // exactly the local user name.
            bool isLocalPlayer = string.Equals(chatBean.userName, _you, StringComparison.OrdinalIgnoreCase) ||
                                 string.Equals(chatBean.userName, TableDataManager.UserName, StringComparison.Ordinal);
            // Mute-all drops only other players' messages; the local player's own still appear.
            if (userChatSetting.muteAllChats && (!isLocalPlayer))
            {
                return;
            }

            // The message is written to the chat panel even when bubbles are hidden; bubbles only
            // add to that.
            chatPanelComponent.WriteMessageToPanel(chatBean);
            if (chatBean.chatBubble && !userChatSetting.hideChatBubbles)
            {
                // A "You" message maps back to the real user name so the player's seat can be
                // found.
                var playerName = isLocalPlayer ? TableDataManager.UserName : chatBean.userName;
                var player = playersComponent.GetPlayerByName(playerName);
                // When no player matches the name, the bubble is skipped.
                player?.chatBubbleComponent!.ShowChatBubble(chatBean.message, true);
            }
        }

        public void HandleEnabledAutoBuyOut(OffloadChipsBean offloadChipsBean)
        {
            return;
        }

        /// <summary>
        /// Does nothing without a bean or a menu controller. The top-up button and the offload
        /// button get opposite visibility, so exactly one of them is shown.
        /// </summary>
        public void UpdateTopUpArrow(TransactionWinningBean transactionWinningBean)
        {
            if (transactionWinningBean is null || tableMenuController == null)
            {
                return;
            }

            // The bean's current chips are stored as the offload chip amount before the buttons
            // change.
            GameState.OffloadChips = transactionWinningBean.currentChips;
            tableMenuController.ToggleTopButton(!transactionWinningBean.isTransactionWinnings);
            tableMenuController.ToggleOffloadChipsButton(transactionWinningBean.isTransactionWinnings);
            // The threshold flag latches. Once true, this method never sets it back to false.
            if (!GameState.IsBalanceExceededOffloadThreshold)
            {
                GameState.IsBalanceExceededOffloadThreshold = transactionWinningBean.isTransactionWinnings;
            }
        }

        /// <summary>
        /// Copies the server's auto-buyout flag into GameState. A null bean throws here.
        /// </summary>
        public void HandleRemoveChips(RemoveChipsBean removeChipsBean)
        {
            GameState.IsAutoBuyoutEnabled = removeChipsBean.autoBuyoutEnabled;
        }

        public void PlayTopUpSuccessAnimation()
        {
            // Delegates directly to the menu controller's top-up success animation.
            tableMenuController.PlayTopUpSuccessAnimation();
        }
    }
}
