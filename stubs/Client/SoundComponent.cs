// Stand-in for the table's SoundComponent (the audio player): remembers the sounds it was asked to
// play and whether it was stopped; plays nothing.
using System.Collections.Generic;
using _PROJECT_NEW.Scripts.UnityUtils;
using UnityEngine;

public class SoundComponent : GenericMonoSingleton<SoundComponent>
{
    public readonly List<AudioClip> PlayedClips = new List<AudioClip>();
    public SoundType? LastSoundType;
    public bool IsStopped;

    public void PlayButtonTapSound() { }

    public void PlayAudioClip(SoundType soundType, bool loop = false, float volume = 1f, bool oneShot = false)
    {
        LastSoundType = soundType;
        IsStopped = false;
    }

    public void PlaySound(AudioClip clip)
    {
        PlayedClips.Add(clip);
        IsStopped = false;
    }

    public void StopAudio() => IsStopped = true;
}
