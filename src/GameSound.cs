/*
 * Static helpers for playing AudioSources, with an on/off setting stored in PlayerPrefs that only
 * PlayAudio checks.
 */
using UnityEngine;

public class GameSound
{
    public static bool SoundEnable {
        get
        {
            // A missing key reads as 1, so sound is on until SetSoundEnable(false) stores 0.
            return System.Convert.ToBoolean(PlayerPrefs.GetInt("SoundEnable", 1));
        }
    }

    public static void SetSoundEnable (bool enable)
    {
        PlayerPrefs.SetInt("SoundEnable", System.Convert.ToInt32(enable));
    }

    public static bool IsPlaying (AudioSource music)
    {
        return music.isPlaying;
    }

    public static void PlayAudio(AudioSource music)
    {
        if (SoundEnable)
        {
            music.Play();
        }
    }

    public static void PauseAudio(AudioSource music)
    {
        music.Pause();
    }

    public static void ResumeAudio (AudioSource music)
    {
        if (music.isPlaying)
        {
            music.UnPause();
        } else
        {
            music.Play();
        }
    }

    public static void StopAudio(AudioSource music)
    {
        music.Stop();
    }
}
