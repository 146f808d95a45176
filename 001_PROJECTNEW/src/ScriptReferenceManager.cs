/*
 * Holds inspector-assigned references to table UI components, the main camera and two canvases on
 * a single GenericMonoSingleton instance so other scripts can reach them from one place. The hover
 * prompt alone is resolved lazily through the gameStatPromptOnHover property, which falls back to
 * its provider when no instance was assigned.
 */
using UnityEngine;
using UnityEngine.Serialization;
using TournamentComponents;
using _PROJECT_NEW.Components.EVCashout;
using _PROJECT_NEW.Components.Leaderboard;
using _PROJECT_NEW.Components.NetworkLatency;
using _PROJECT_NEW.Prefabs.Components.TableComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Scripts.SpecialPlayerTag;

public class ScriptReferenceManager : GenericMonoSingleton<ScriptReferenceManager>
{
    public NetworkLatencyModal networkLatencyModal;
    public GenericModalComponent genericModalComponent;
    public TourneyInfoComponent tourneyInfoComponent;
    public HudStatsView hudStatsComponent;
    /// <summary>
    /// FormerlySerializedAs keeps values saved under the old field name gameStatPromptOnHover,
    /// which is now the property's name.
    /// </summary>
    [FormerlySerializedAs("gameStatPromptOnHover")] [SerializeField]
    private GameStatPromptOnHover gameStatPromptOnHoverInstance;

    public GameStatPromptOnHoverProvider gameStatPromptOnHoverProvider;

    public GameStatPromptOnHover gameStatPromptOnHover
    {
        get
        {
            // The first provider result is stored in the serialized field, so later reads skip
            // GetOrCreate; with neither an instance nor a provider the getter returns null.
            if (gameStatPromptOnHoverInstance != null)
                return gameStatPromptOnHoverInstance;

            if (gameStatPromptOnHoverProvider == null)
                return null;

            gameStatPromptOnHoverInstance =
                gameStatPromptOnHoverProvider.GetOrCreate(hudStatsComponent != null
                    ? hudStatsComponent.transform
                    : null);

            return gameStatPromptOnHoverInstance;
        }
    }

    public PlayersComponent playersComponent;
    public PlayerButtonsController playerButtonsController;
    public LeaderboardPanelComponent leaderboardPanelComponent;
    public NetworkLatencyMonitor networkLatencyMonitor;
    public OffloadChipsComponent OffloadChipsComponent;

    
    public TableComponentAnim tableComponentAnim;
    public LeaderBoardGamification LeaderBoardGamification;




    public EVCashoutComponent EVCashoutComponent;
    public InteractiveRITUI InteractiveRITUI;

    public PersonalisedTCompo personalisedTCompo;
    public SplashAnimationComponent SplashWinnerAnimation;
    
    public ResponsibleGamingManager ResponsibleGamingManager;
    public ITMAnimComponent ITMAnimComponent;
    public ITMLottieComponent ITMLottieComponent;
    public SpecialPlayerTagManager SpecialPlayerTagManager;
    public MysteryBountyLottieComponent mysteryBountyLottieComponent;


    //Camera Reference
    public Camera MainCamera;

    public Canvas Canvas_2400_1755;
    public Canvas Canvas_800_585;
}
