// Stand-in for the first-commit ScriptReferenceManager (src/ScriptReferenceManager.cs), which issue 7 brings into the build; delete this file when it does.
using System;
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using TournamentComponents;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler.UI;
using _PROJECT_NEW.Components.Player_Component;

public class ScriptReferenceManager : GenericMonoSingleton<ScriptReferenceManager>
{
    public HudStatsView hudStatsComponent;
    public GameStatPromptOnHover gameStatPromptOnHover;
    public NetworkLatencyMonitor networkLatencyMonitor;
    public OffloadChipsComponent OffloadChipsComponent;
    public LeaderBoardGamification LeaderBoardGamification;
    public EVCashoutComponent EVCashoutComponent;
    public InteractiveRITUI InteractiveRITUI;
    public SplashAnimationComponent SplashWinnerAnimation;
    public ResponsibleGamingManager ResponsibleGamingManager;
}
