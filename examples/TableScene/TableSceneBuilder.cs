// The host's part of the table client (Unity's part, not the project's): builds the table scene
// in code, as the scene file would hold it. The scene's components sit on GameObjects under one
// inactive root; every serialized field is wired, as the scene's references would be, to the
// scene's one component of that type, or to a new child object of its own for the parts a
// component owns (a seat's cards, a board). A field that holds a prefab (a template the component
// instantiates) gets a template object, with the components the prefab carries, under an inactive
// holder, so that only its copies wake. Then the root is activated, which runs Awake and OnEnable
// as loading a scene does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FraudComp;
using LottiePlayer_Animation;
using PBClient;
using SkiaSharp.Unity;
using TMPro;
using TournamentComponents;
using UnityEngine;
using UnityEngine.UI;
using VGExtension;
using _PROJECT_NEW.AllInClub;
using _PROJECT_NEW.Overlays;
using _PROJECT_NEW.Prefabs.Components;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Prefabs.Components.CommonComponents.Notification;
using _PROJECT_NEW.Prefabs.Poker;
using _PROJECT_NEW.Scripts.MemoryOptimization;

namespace TableScene
{
    public static class TableSceneBuilder
    {
        /// <summary>
        /// The scene's components: one each, shared by every field that names their type.
        /// </summary>
        private static readonly Type[] SceneComponents =
        {
            typeof(EventResponseHandler), typeof(TableClientStart), typeof(HoleCards), typeof(BoardCards),
            typeof(Chips), typeof(Emoji), typeof(Messages), typeof(GameModal), typeof(TournamentEvents),
            typeof(SplashThePotComponent), typeof(TableClosedPopupComponent), typeof(FraudHandlingComp),
            typeof(ScriptReferenceManager), typeof(SeatInfo), typeof(UserAction), typeof(Winner),
            typeof(PlayerSeatingControl), typeof(TournamentPopups), typeof(SoundComponent),
            typeof(MemoryCleanupManager), typeof(InfoToastComponent), typeof(WindowController),
            typeof(TournamentGenericPopup), typeof(TournamentInfoComponent), typeof(GenericNotificationComponent),
            typeof(PlayersComponent), typeof(PlayerButtonsController), typeof(BankChipsComponent),
            typeof(ChatPanelComponent), typeof(TableMenuController), typeof(TableOptionsController),
            typeof(EmojiPanelComponent), typeof(WinnerModalComponent), typeof(LoaderComponent),
            typeof(NativeOverlayManager), typeof(GameTableRulesComponent), typeof(TableComponentAnim),
            typeof(LeaderBoardGamification), typeof(GameResultsPanelComponent), typeof(RITComponent),
            typeof(ThrowablePopupComponent), typeof(ITMLottieComponent), typeof(ITMAnimComponent),
            typeof(LottieAnimationController), typeof(AICController), typeof(TransactionModalComponent),
            typeof(BombThePotComponent), typeof(Data), typeof(LottieDownloader), typeof(TopupAnimation),
            typeof(IngameDebugConsole.DebugLogManager)
        };

        /// <summary>
        /// The serialized fields that hold a prefab ("Type.field"), with the components the prefab
        /// carries besides the field's own type.
        /// </summary>
        private static readonly Dictionary<string, Type[]> Prefabs = new Dictionary<string, Type[]>
        {
            ["HandStrengthMeterPrompt.handStrengthMeterPromptRowPrefab"] = new[] { typeof(HandStrengthMeterPromptRowObject) },
            ["BombThePotComponent.bombThePotAnimPrefabObject"] = new[] { typeof(BombThePotAnimComp) },
            ["BombThePotComponent.bombThePotAnimLegacyPrefabObject"] = new[] { typeof(BombThePotAnimComp) },
            ["BombThePotComponent.bombThePotInfoPopup"] = new[] { typeof(CanvasGroup), typeof(BombThePotInfoPopup) },
            ["SplashThePotComponent.splashHistoryObject"] = new[] { typeof(CanvasGroup), typeof(SplashThePotHistoryView) },
            ["SplashThePotComponent.splashHistoryObjectLegacy"] = new[] { typeof(CanvasGroup), typeof(SplashThePotHistoryView) },
            ["SplashThePotComponent.splashInfoPopupPrefabObject"] = new[] { typeof(CanvasGroup) },
            ["SplashThePotComponent.splashAnimationPrefabObject"] = new[] { typeof(SplashThePotAnimComponent) },
            ["SplashThePotComponent.splashAnimationPrefabObjectLegacy"] = new[] { typeof(SplashThePotAnimComponent) },
            ["SplashThePotComponent.splashNotificationPrefabObject"] = new[] { typeof(SplashInfoNotification) },
            ["SplashThePotHistoryView.splashHistoryUIElePrefabObject"] = new[] { typeof(SplashThePotHistoryUIEle) },
            ["SplashThePotHistoryView.splashHistoryUIElePrefabObjectLegacy"] = new[] { typeof(SplashThePotHistoryUIEle) },
            ["ThrowablePopupComponent.listedThrowablePrefab"] = new[] { typeof(Button) },
            ["ThrowablePopupComponent.categoryButtonPrefab"] = Type.EmptyTypes,
            ["InteractiveRITUI.RIT_Info_Popup_Prefab"] = new[] { typeof(RITInfoPopup) },
            ["InteractiveRITUI.RIT_Info_PopupType_Prefab"] = new[] { typeof(RITInfoPopupType) },
            ["ITMLottieComponent.lottiePrefab"] = new[] { typeof(SkottiePlayerV2) },
            ["TournamentGenericPopup.lottiePrefab"] = new[] { typeof(SkottiePlayerV2) }
        };

        /// <summary>
        /// The scene's parts ("Type.field") that carry components besides the field's own type.
        /// </summary>
        private static readonly Dictionary<string, Type[]> Carried = new Dictionary<string, Type[]>
        {
            ["TransactionModalComponent.BuyInPreferences"] = new[] { typeof(Button) },
            // A chat bubble's arrow variants are laid out.
            ["ChatBubbleComponent.leftArrowBubble"] = new[] { typeof(LayoutElement) },
            ["ChatBubbleComponent.rightArrowBubble"] = new[] { typeof(LayoutElement) },
            ["ChatBubbleComponent.centerArrowBubble"] = new[] { typeof(LayoutElement) }
        };

        /// <summary>
        /// The serialized arrays and lists of parts ("Type.field") and how many parts they hold.
        /// </summary>
        private static readonly Dictionary<string, int> Parts = new Dictionary<string, int>
        {
            // A chart row shows a hand's five cards.
            ["HandStrengthMeterPromptRowObject.cardImages"] = 5,
            // A specification row shows at most three top items.
            ["SpecificationItemPrefab.topPartLayoutItemsItems"] = 3,
            // A new feature's row shows its "new" tag.
            ["TableSpecsNewFeatureDisplay.newFeatureTagList"] = 1,
            // One grid a throwable category: the recents and the water guns.
            ["ThrowablePopupComponent.throwableGridParents"] = 2,
            ["ThrowablePopupComponent.throwableGrids"] = 2,
            // The top-up animation's chips.
            ["TopupAnimation.chipsTransforms"] = 5
        };

        /// <summary>
        /// The parts ("Type.field") whose parent the code shows and hides: each sits on a row object
        /// of its own.
        /// </summary>
        private static readonly HashSet<string> Rows = new HashSet<string>
        {
            "TournamentGenericPopup.headerText", "InteractiveRITUI.ritImageInTimerUI"
        };

        /// <summary>
        /// The parts ("Type.field") that sit under another part of their component (that part's field).
        /// </summary>
        private static readonly Dictionary<string, string> Under = new Dictionary<string, string>
        {
            // The creator picks the run count; the respondent accepts or rejects.
            ["InteractiveRITUI.ritOnce"] = "creatorUI", ["InteractiveRITUI.ritTwice"] = "creatorUI", ["InteractiveRITUI.ritThrice"] = "creatorUI",
            ["InteractiveRITUI.acceptBtn"] = "respondantUI", ["InteractiveRITUI.rejectBtn"] = "respondantUI"
        };

        /// <summary>
        /// The parts ("Type.field") that the component moves itself under: each sits beside it.
        /// </summary>
        private static readonly HashSet<string> Beside = new HashSet<string>
        {
            "TopupAnimation.topupChipsButton", "TopupAnimation.initialTopUpAnimationParent"
        };

        /// <summary>The setting that names the address of the Lottie list (LottieDownloader.apiUrl).</summary>
        public const string LottieApiUrlSetting = "LOTTIE_API_URL";

        public const int Seats = 9;

        /// <summary>
        /// Builds and activates the scene; returns its root.
        /// </summary>
        public static GameObject Build()
        {
            var root = new GameObject("TableScene");
            root.SetActive(false);
            var templates = new GameObject("Prefabs");
            templates.SetActive(false);
            templates.transform.SetParent(root.transform, false);
            var shared = new Dictionary<Type, Component>();
            foreach (var type in SceneComponents)
            {
                var holder = new GameObject(type.Name, typeof(RectTransform));
                holder.transform.SetParent(root.transform, false);
                shared[type] = holder.AddComponent(type);
            }

            var players = (PlayersComponent)shared[typeof(PlayersComponent)];
            for (var seat = 0; seat < Seats; seat++)
            {
                var seatObject = new GameObject("Seat" + (seat + 1), typeof(RectTransform));
                seatObject.transform.SetParent(players.transform, false);
                var player = seatObject.AddComponent<PlayerComponent>();
                player.SeatNumber = seat;
                players.playerComponents.Add(player);
                // The seat's HUD shows the All-In Club stats.
                seatObject.AddComponent<AICHUDStats>();
            }

            var wired = new HashSet<Component>();
            List<Component> pending;
            while ((pending = root.GetComponentsInChildren<Component>(true).Where(c => !wired.Contains(c)).ToList()).Count > 0)
            {
                foreach (var component in pending)
                {
                    wired.Add(component);
                    Wire(component, shared, templates.transform);
                }
            }

            // The fraud popup's canvas starts hidden, as in the scene.
            var fraud = (FraudHandlingComp)shared[typeof(FraudHandlingComp)];
            var fraudCanvas = (GameObject)Field(fraud, "fraudCanvasObject").GetValue(fraud);
            fraudCanvas.SetActive(false);
            // Its Try again button asks for the recheck, as the button's listener in the scene does.
            var tryAgain = Child(fraudCanvas.transform, "TryAgainButton").AddComponent<Button>();
            Child(tryAgain, "Text (TMP)").AddComponent<TextMeshProUGUI>();
            tryAgain.onClick.AddListener(fraud.OnClickTryAgainButton);
            // The table closed popup shows only when the table closes.
            shared[typeof(TableClosedPopupComponent)].gameObject.SetActive(false);
            // The throwables panel opens only from a seat.
            var throwables = (ThrowablePopupComponent)shared[typeof(ThrowablePopupComponent)];
            ((GameObject)Field(throwables, "throwablePanel").GetValue(throwables)).SetActive(false);
            // The RIT prompt's creator and respondent parts and its timer row show only with the RIT options, as in the scene.
            var rit = ((ScriptReferenceManager)shared[typeof(ScriptReferenceManager)]).InteractiveRITUI;
            ((GameObject)Field(rit, "creatorUI").GetValue(rit)).SetActive(false);
            ((GameObject)Field(rit, "respondantUI").GetValue(rit)).SetActive(false);
            ((Image)Field(rit, "ritImageInTimerUI").GetValue(rit)).transform.parent.gameObject.SetActive(false);
            // Every specification row's red dot and "new" tags start hidden; the EV and RIT rows' are their feature's, as in the scene.
            foreach (var display in root.GetComponentsInChildren<TableSpecsNewFeatureDisplay>(true))
            {
                ((GameObject)Field(display, "redDotIcon").GetValue(display)).SetActive(false);
                ((List<GameObject>)Field(display, "newFeatureTagList").GetValue(display)).ForEach(tag => tag.SetActive(false));
            }

            var specification = ((GameResultsPanelComponent)shared[typeof(GameResultsPanelComponent)]).TableSpecificationComponent;
            foreach (var (row, feature) in new[] { ("evCashout", CashFeatureType.EvCashout), ("rit", CashFeatureType.RIT) })
            {
                var item = (SpecificationItemPrefab)Field(specification, row).GetValue(specification);
                UnityHost.Wire(Field(item, "featureUnlockDisplay").GetValue(item), "featureType", feature);
            }
            // Each seat's chat bubble shows only with a chat, and every specification row starts collapsed, as their hide paths leave them.
            foreach (var bubble in root.GetComponentsInChildren<ChatBubbleComponent>(true))
            {
                var holder = (RectTransform)Field(bubble, "chatBubbleHolder").GetValue(bubble);
                holder.localScale = Vector3.zero;
                holder.gameObject.SetActive(false);
            }
            foreach (var item in root.GetComponentsInChildren<SpecificationItemPrefab>(true))
            {
                foreach (var part in new[] { "active", "activeBG", "HideDropdownIcon" })
                    ((GameObject)Field(item, part).GetValue(item)).SetActive(false);
            }
            // The hand-strength meter's board markers show only with a hand.
            var meter = root.GetComponentInChildren<HandStrengthMeterPrompt>(true);
            foreach (var marker in new[] { "highlightBoard1", "highlightBoard2" })
                ((RectTransform)Field(meter, marker).GetValue(meter)).gameObject.SetActive(false);
            // The Lottie downloader keeps itself across scene loads, so it sits at the scene's top.
            var downloader = shared[typeof(LottieDownloader)];
            UnityHost.Wire(downloader, "apiUrl", Environment.GetEnvironmentVariable(LottieApiUrlSetting) ?? "");
            downloader.transform.SetParent(null, false);

            root.SetActive(true);
            return root;
        }

        private static void Wire(Component component, Dictionary<Type, Component> shared, Transform templates)
        {
            var inPrefab = false;
            for (var t = component.transform; t != null; t = t.parent)
            {
                inPrefab |= t == templates;
            }

            foreach (var field in SerializedFields(component.GetType()))
            {
                if (field.GetValue(component) != null && !(field.GetValue(component) is System.Collections.ICollection { Count: 0 }))
                {
                    continue;
                }

                var type = field.FieldType;
                var key = field.DeclaringType.Name + "." + field.Name;
                var owner = Rows.Contains(key) ? Child(component, field.Name + "Row").transform : Beside.Contains(key) ? component.transform.parent
                    : Under.TryGetValue(key, out var under) ? ((GameObject)Field(component, under).GetValue(component)).transform : component;
                object value;
                if (Prefabs.TryGetValue(key, out var carried))
                {
                    var template = new GameObject(field.Name, typeof(RectTransform));
                    template.transform.SetParent(templates, false);
                    value = type == typeof(GameObject) ? template : template.AddComponent(type);
                    foreach (var part in carried)
                    {
                        template.AddComponent(part);
                    }
                }
                else if (Parts.TryGetValue(key, out var length))
                {
                    var partType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                    var parts = (System.Collections.IList)(type.IsArray ? Array.CreateInstance(partType, length) : Activator.CreateInstance(type));
                    for (var i = 0; i < length; i++)
                    {
                        var part = Child(component, field.Name + i);
                        object item = partType == typeof(GameObject) ? part : partType == typeof(RectTransform) ? part.transform : part.AddComponent(partType);
                        if (type.IsArray) parts[i] = item;
                        else parts.Add(item);
                    }

                    value = parts;
                }
                else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
                {
                    // The asset the scene names, from the project's Resources where it ships one, else empty.
                    var asset = type.GetCustomAttribute<CreateAssetMenuAttribute>()?.fileName;
                    value = (asset == null ? null : Resources.Load(asset, type)) ?? ScriptableObject.CreateInstance(type);
                }
                else if ((inPrefab && shared.ContainsKey(type)) || type == typeof(PlayerComponent))
                {
                    // A prefab holds no reference to a scene's objects. The players are the seats;
                    // which one is the user's or the dealer's is the table's state, set as it plays.
                    continue;
                }
                else if (type == typeof(GameObject) || type == typeof(Transform) || type == typeof(RectTransform))
                {
                    var part = Child(owner, field.Name);
                    foreach (var carriedType in Carried.TryGetValue(key, out var types) ? types : Type.EmptyTypes)
                    {
                        part.AddComponent(carriedType);
                    }

                    value = type == typeof(GameObject) ? part : part.transform;
                }
                else if (typeof(Component).IsAssignableFrom(type))
                {
                    // An abstract field type (TMP_Text) gets the concrete kind a scene would hold.
                    var concrete = type.IsAbstract ? type.Assembly.GetTypes().First(t => type.IsAssignableFrom(t) && !t.IsAbstract) : type;
                    value = shared.TryGetValue(type, out var one) ? one : Child(owner, field.Name).AddComponent(concrete);
                    if (value is Button button)
                    {
                        // A button shows its label on a child, as a TextMeshPro button does.
                        Child(button, "Text (TMP)").AddComponent<TextMeshProUGUI>();
                    }
                }
                else
                {
                    continue;
                }

                field.SetValue(component, value);
            }
        }

        private static GameObject Child(Component owner, string name)
        {
            var child = new GameObject(name, typeof(RectTransform));
            child.transform.SetParent(owner.transform, false);
            return child;
        }

        private static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsPublic || field.GetCustomAttribute<SerializeField>() != null)
                    {
                        yield return field;
                    }
                }
            }
        }

        private static FieldInfo Field(object target, string name) =>
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
    }
}
