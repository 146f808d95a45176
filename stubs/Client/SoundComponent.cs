// Stand-in for the table's sounds (SoundComponent).
using System.Collections.Generic;
using UnityEngine;
using PBCommon.TableEvents.Model;
using _PROJECT_NEW.Components.Player_Component;
using _PROJECT_NEW.Prefabs.Components.TableEventHandler;

public class SoundComponent : GenericMonoSingleton<SoundComponent>
{
    public void PlayAudioClip(_PROJECT_NEW.Scripts.UnityUtils.SoundType soundType, bool playOnce = false, int index = -1, bool stopPrevious = false) => StandIn.Called(this, nameof(PlayAudioClip), soundType, playOnce, index, stopPrevious);
}
