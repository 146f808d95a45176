// Stand-in for the personalised targets panel (a feature of its own): prints the earned coins it
// was handed.
using System.Collections.Generic;
using Assets._PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels;
using UnityEngine;

namespace _PROJECT_NEW.Prefabs.Components.TableComponents
{
    public class PersonalisedTCompo : MonoBehaviour
    {
        public void HandlePersonalisedTargetData(List<CentrifugeMyMissionEarnedCoins> earnedCoins) =>
            StandIn.Called(this, nameof(HandlePersonalisedTargetData), earnedCoins);
    }
}
