// Stand-in for a seat's All-In Club badge (AICPlayerComponent): keeps the membership data it was
// handed and prints whether the action multiplier badge shows.
using System;
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class AICPlayerComponent : MonoBehaviour
    {
        public _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.AicMemberData playerAicMemberData = new _PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.AicMemberData();
        public void SetAicMemberData(_PROJECT_NEW.Scripts.UnityUtils.LobbyEventResponseModels.AicMemberData data)
        {
            playerAicMemberData = data;
            StandIn.Called(this, nameof(SetAicMemberData), data);
        }
        public void ToggleAICStatus(bool isMember, bool isPowerActive, bool animate, bool isSelf) => StandIn.Called(this, nameof(ToggleAICStatus), isMember, isPowerActive, animate, isSelf);
        public void IsActionMultiplierBadgeActive(bool active) => StandIn.Called(this, nameof(IsActionMultiplierBadgeActive), active);
        public void PlayOpponentPlayerActivateAnimation(Action onComplete) => StandIn.Called(this, nameof(PlayOpponentPlayerActivateAnimation), new object[] { onComplete });
    }
}
