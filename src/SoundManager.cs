/*
 * Gives scripts one static handle to the scene's music and effect audio sources. Awake assigns
 * Instance, so a copy that wakes later replaces it.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance { get; private set; }    //  Allows other scripts to call functions from SoundManager.  
    public AudioSource backgroundmusic;
    public AudioSource homemusic;
    public AudioSource button;
    public AudioSource select;
    public AudioSource levelup;
    public AudioSource gameover;

    private void Awake()
    {
        Instance = this;
    }
}
