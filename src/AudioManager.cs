/*
 * Plays music and sound effects by finding clips by name in lists set in the inspector, with one
 * source for music and a pool of sources for effects. Every public call first checks the local
 * profile's sound setting and returns at once when it is off, so stop calls also do nothing then.
 */
using System.Collections.Generic;
using UnityEngine;

public class AudioManager : SingletonMonoBehaviour<AudioManager>
{
    [SerializeField]
    private AudioSource musicSource;
    [SerializeField]
    private List<AudioSource> soundSource;
    [SerializeField]
    private List<AudioClip> music;
    [SerializeField]
    private List<AudioClip> sound;

    public void PlayMusic(string id, bool loop)
    {
        if (!Game.Profile.Local.SoundOn)
            return;

        // List.Find returns null when no clip has this name, and the call then does nothing.
        AudioClip mus = music.Find(i => id == i.name);
        if (mus != null)
        {
            musicSource.clip = mus;
            musicSource.loop = loop;
            musicSource.Play();
        }
    }

    public void StopMusic()
    {
        if (!Game.Profile.Local.SoundOn)
            return;

        musicSource.Stop();
    }

    public void PlaySound(string id, bool loop)
    {
        if (!Game.Profile.Local.SoundOn)
            return;

        AudioClip sound = this.sound.Find(i => id == i.name);
        // Uses the first idle pool source; if every source is busy the sound is dropped.
        AudioSource source = soundSource.Find(i => !i.isPlaying);
        if (sound != null && source != null)
        {
            source.clip = sound;
            source.loop = loop;
            source.Play();
        }
    }

    public void StopSound(string id)
    {
        if (!Game.Profile.Local.SoundOn)
            return;

        // Stops only the first playing source with this clip name.
        foreach (var source in soundSource)
        {
            if (source.isPlaying && source.clip.name == id)
            {
                source.Stop();
                break;
            }
        }
    }

    public void StopAllSound()
    {
        if (!Game.Profile.Local.SoundOn)
            return;

        foreach (var source in soundSource)
            source.Stop();
    }
}
