// Stand-in for the table's sounds (SoundComponent).
public class SoundComponent : GenericMonoSingleton<SoundComponent>
{
    public void PlayAudioClip(_PROJECT_NEW.Scripts.UnityUtils.SoundType soundType, bool playOnce = false, int index = -1, bool stopPrevious = false) => StandIn.Called(this, nameof(PlayAudioClip), soundType, playOnce, index, stopPrevious);
}
