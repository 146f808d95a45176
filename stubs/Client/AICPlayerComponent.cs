// Stand-in for a seat's AIC badge (AICPlayerComponent).
using System;
using UnityEngine;

namespace _PROJECT_NEW.Components.Player_Component
{
    public class AICPlayerComponent : MonoBehaviour
    {
        public _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.AicMemberData playerAicMemberData = new _PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.AicMemberData();
        public void SetAicMemberData(_PROJECT_NEW.ElveFen.Utility.SkillScoreBoard.AicMemberData data)
        {
            playerAicMemberData = data;
            StandIn.Called(this, nameof(SetAicMemberData), data);
        }
        public void ToggleAICStatus(bool isMember, bool isPowerActive, bool animate, bool isSelf) => StandIn.Called(this, nameof(ToggleAICStatus), isMember, isPowerActive, animate, isSelf);
        public void PlayOpponentPlayerActivateAnimation(Action onComplete) => StandIn.Called(this, nameof(PlayOpponentPlayerActivateAnimation), new object[] { onComplete });
    }
}
