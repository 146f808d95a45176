/*
 * Drives the card side of each hand: hand start, dealing hole cards, the final showdown and
 * mid-hand voluntary reveals. GameStart records the hand id, moves the dealer icon, resets seat
 * statuses and hand-strength meters, and fetches player data. DealHoleCards deals the local
 * player's cards face up, and DistributeCardsAmongOpponents gives each other playing seat the same
 * number face down. Server seat ids are 1-based and are turned into 0-based indexes before any
 * player lookup. The shared sound component is cached in Start, and dealing to opponents does
 * nothing until that has happened.
 */
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Components.Player_Component.DealCards;
using TournamentComponents;
using _PROJECT_NEW.Scripts.UnityUtils;
using PBCommon.TableEvents.Enums;
using PBCommon.TableEvents.Model;
using PBCommon.TableEvents.Utils;
using System.Collections.Generic;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI
{
    public class HoleCards : GenericMonoSingleton<HoleCards>
    {
        /// <summary>
        /// Static, filled from SoundComponent.Instance in Start. While it is null, no opponent
        /// cards are dealt and the showdown flip sound is skipped with a log entry.
        /// </summary>
        private static SoundComponent _soundComponent;

        [SerializeField] private PlayersComponent playersComponent;
        [SerializeField] private PlayerButtonsController playerButtonsController;
        [SerializeField] private LeaderBoardGamification leaderBoardGamification;

        void Start()
        {
            _soundComponent = SoundComponent.Instance;
        }

        /// <summary>
        /// Takes a 0-based index: dealerSeatId 3 from GameStart gives index 2, while dealerSeatId 0
        /// gives -1 and is ignored.
        /// </summary>
        public void ShowDealerIcon(int seatId)
        {
            if (seatId < 0)
            {
                return;
            }

            playersComponent.UpdateDealerIconBlock(seatId);
        }

        public void GameStart(GameStartBean gameStartBean)
        {
            // The tournament stage and theme change only for tourneys, and only when the stage is
            // nonzero.
            if (gameStartBean.tournamentCurrentStage != 0 && TableDataManager.IsTourney)
            {
                TableDataManager.CurrentTournamentStage = gameStartBean.tournamentCurrentStage;
                ThemeComponent.LoadTableTheme();
            }
            GameState.GameHandId = gameStartBean.gameHandId;

            ShowDealerIcon(gameStartBean.dealerSeatId - 1);

            foreach (var userSeat in GameState.GetPlayerList())
            {
                // Seats with no matching player component are skipped.
                var playerComponent = playersComponent.GetPlayerComponent(userSeat.seatId - 1);
                if (playerComponent == null)
                {
                    continue;
                }

                if (!userSeat.isPlaying)
                {
                    // Seats not in the hand get their caption shown as status.
                    playerComponent.SetStatus(GameState.GetUserCaption(userSeat, false));
                }

                if (userSeat.caption == PBCommon.TableEvents.Constants.SeatCaption.Inuse)
                {
                    playerComponent.HideSittingOutStatus();
                }

                // Reads CurrentTableSettings.game, so table settings must be loaded before a hand
                // starts.
                playerComponent.ToggleHandStrengthMeterForPlayer(TableSettingsComponent.CurrentTableSettings.game.showHandsStrength);
                playersComponent.handStrengthMeterPrompt.ResetHighlight();
            }

            // When the local player sits out, opponents get their face-down cards here, using the
            // table's NumberOfCards. Otherwise DealHoleCards does it with the size of the local
            // hand.
            if (!GameState.IsCurrentPlayerPlaying())
            {
                DistributeCardsAmongOpponents(TableDataManager.NumberOfCards);
            }

            if (TableDataManager.IsTourney)
            {
                TournamentGenericPopup.Instance.HideHandForHand();
            }

            // Player data is fetched unless this is a practice game with neither HUD option on,
            // and never for anonymous games.
            if (!TableDataManager.IsPracticeGame()
                || TableDataManager.CanOpenHudStatsForPracticeGame()
                || TableDataManager.IsNewHudWindowEnabled())
            {
                if (!TableDataManager.IsAnonymousGame())
                    TableDataManager.GetUserDataFromApi(GameState.GetPlayerIdsArray());
            }
        }

        /// <summary>
        /// isFromInit deals the cards without the squeeze view. Opponents get as many cards as the
        /// local hand holds: four hole cards give each playing opponent four card backs.
        /// </summary>
        public void DealHoleCards(HoleCardsBean holeCardsBean, bool isFromInit = false)
        {
            var cardsList = Cards.GetFormattedCards(holeCardsBean.holeCards);
            var playerComponent = playersComponent.GetPlayerComponent(TableDataManager.UserName);

            if (playerComponent != null)
            {
                playerComponent.dealCardsComponent.DealCards(cardsList.ToArray(), true, cardsList.Count);

                if (!isFromInit)
                {
                    if (TableDataManager.IsCardSqueezeEnabled())
                    {
                        playersComponent.ShowCardSqueezeComp(cardsList.ToArray(), playerComponent.dealCardsComponent);
                    }
                }
            }

            DistributeCardsAmongOpponents(cardsList.Count);

            AppLevelEvents.HoleCardsDealt?.Invoke(isFromInit, holeCardsBean);
        }

        /// <summary>
        /// If the leaderboard reference or sound component is missing, no cards are dealt at all.
        /// Pending leaderboard stack actions run first, then one deal sound plays, then each
        /// playing seat other than the current player gets count cards with null card data.
        /// </summary>
        public void DistributeCardsAmongOpponents(int count)
        {
            if (leaderBoardGamification == null || _soundComponent == null)
            {
                return;
            }

            leaderBoardGamification.PendingStackHandler?.ExecuteActionsOnHold();
            _soundComponent.PlayAudioClip(SoundType.CardDealSound, true);
            foreach (var userSeat in GameState.GetPlayerList())
            {
                if ((userSeat.userName == GameState.CurrentPlayerName) || (!userSeat.isPlaying)) continue;

                var playerComponent = playersComponent.GetPlayerComponent(userSeat.seatId - 1);
                if (playerComponent == null) continue;
                playerComponent.dealCardsComponent.DealCards(null, false, count);
            }
        }

        /// <summary>
        /// The advance-action panel and preflop timer are hidden for every reveal. An empty or null
        /// card map stops before the spotlight, so nothing moves to that layer.
        /// </summary>
        public void RevealCardsFinalShowdown(RevealCardsBean revealCardsBean)
        {
            if (playerButtonsController != null)
            {
                playerButtonsController.HideAdvanceActionPanel();
            }
            else
            {
                UnityLogger.Instance.Log("playerButtonsController is null");
            }

            if (playersComponent != null)
            {
                playersComponent.preflopExtraTimerComponent.ToggleVisibility(false);
            }
            else
            {
                UnityLogger.Instance.Log("playersComponent is null");
            }

            // play sound for flip
            if (revealCardsBean.userCardListMap == null || revealCardsBean.userCardListMap.Count == 0)
            {
                return;
            }

            if (_soundComponent != null)
            {
                _soundComponent.PlayAudioClip(SoundType.CardDealFlipSound, true, -1, true);
            }
            else
            {
                UnityLogger.Instance.Log("soundcomponent is null");
            }

            // The spotlight layer is turned on first. The boards, bank chips and revealing players
            // are then moved under it, and any that are missing are only logged.
            playersComponent.ToggleSpotLightLayer(true);

            if (playersComponent.mainBoardOpenCards != null)
            {
                playersComponent.mainBoardOpenCards.SetParent(playersComponent.SpotLightLayerTransform);
            }
            else
            {
                UnityLogger.Instance.Log("mainBoardOpenCards is null");
            }

            if (playersComponent.secondBoardOpenCards != null)
            {
                playersComponent.secondBoardOpenCards.SetParent(playersComponent.SpotLightLayerTransform);
            }
            else
            {
                UnityLogger.Instance.Log("secondBoardOpenCards is null");
            }

            if (playersComponent.thirdBoardOpenCards != null)
            {
                playersComponent.thirdBoardOpenCards.SetParent(playersComponent.SpotLightLayerTransform);
            }
            else
            {
                UnityLogger.Instance.Log("thirdBoardOpenCards is null");
            }

            if (playersComponent.bankChipsComponent != null)
            {
                playersComponent.bankChipsComponent.SetParent(playersComponent.SpotLightLayerTransform);
            }
            else
            {
                UnityLogger.Instance.Log("bankChipsComponent is null");
            }
            if (revealCardsBean.userCardListMap != null)
            {
                foreach (UserCardListMap userCardsObject in revealCardsBean.userCardListMap)
                {
                    // Players are looked up by 0-based seat; unknown seats are skipped.
                    PlayerComponent scriptObj = playersComponent.GetPlayerBySeatNo(userCardsObject.seatId - 1);
                    if (scriptObj == null)
                    {
                        continue;
                    }

                    scriptObj.ToggleVpipStatus(true);

                    scriptObj.HideStatusBadge();

                    scriptObj.SetParent(playersComponent.SpotLightLayerTransform);

                    // The local player's own hand is not revealed again unless the extension check
                    // returns true. Other seats always reveal the cards sent by the server.
                    bool skipReveal = string.Equals(TableDataManager.UserName, scriptObj.infoUsername) && !VGExtension.Extension.IsCoinPoker();
                    if (!skipReveal)
                    {
                        scriptObj.dealCardsComponent.RevealHoleCardsForFinalShowdown(userCardsObject.cards);
                    }
                }
            }
            else
            {
                UnityLogger.Instance.Log("revealCardsBean.userCardListMap List is null");
            }
        }

        /// <summary>
        /// Called when a Player Selected Reveal Cards during Hand. The cards are revealed to other players, but not to the Showdown.
        /// </summary>
        public void UserSelectedRevealCards(ShowCardsBean showCardsBean)
        {
            // 1. Validation
            if (showCardsBean == null ||
                playersComponent == null ||
                playersComponent.playerComponents == null)
            {
                return;
            }

            // 2. Seat Index Validation
            int seatIndex = showCardsBean.seatId - 1;
            // The 1-based seatId must map into the list: seatId 1 gives index 0, while seatId 0
            // gives -1 and is rejected.
            if (seatIndex < 0 || seatIndex >= playersComponent.playerComponents.Count)
            {
                return;
            }

            var playerComponent = playersComponent.playerComponents[seatIndex];

            // 3. PlayerComponent Validation
            if (playerComponent == null)
            {
                return;
            }

            // 4. Spotlight Check
            if (playersComponent.IsSpotlightActive)
            {
                // Only when the spotlight is already on is the player moved onto its layer, so the
                // player is not drawn apart from the other spotlighted seats.
                playerComponent.SetParent(playersComponent.SpotLightLayerTransform);
            }

            // 5. Reveal Logic
            playerComponent.OnRevealSelectedCards(ref showCardsBean);
        }
    }
}
