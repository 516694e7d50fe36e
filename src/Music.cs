/*
 * Plays the assigned clips one after another in random order. Looping is off, so Update notices
 * when playback ends and starts a new pick.
 */
using UnityEngine;
public class Music : MonoBehaviour
{
    public AudioClip[] clips;
    private AudioSource audioSource;
    void Start()
    {
        audioSource = GetComponent<AudioSource>();
        audioSource.loop = false;
    }

    void Update()
    {
        if (!audioSource.isPlaying)
        {
            audioSource.clip = GetRandomClip();
            audioSource.Play();
        }
    }
    AudioClip GetRandomClip()
    {
        AudioClip clip = clips[Random.Range(0, clips.Length)];
        // With two or more clips, re-rolls until the pick differs from the clip just played.
        while (clips.Length > 1 && clip == audioSource.clip)
        {
            clip = clips[Random.Range(0, clips.Length)];
        }
        return clip;
    }
}
