/*
 * Inspector settings for one named sound; AudioManager copies them into a runtime AudioSource kept
 * in source.
 */
using UnityEngine;
using UnityEngine.Audio;

[System.Serializable]
public class Sounds
{
    public string name;
    public AudioClip clip;

    [Range(0f, 1f)]
    public float volume;

    [Range(0.1f, 3f)]
    public float pitch;

    [HideInInspector]
    public AudioSource source;

    public AudioMixerGroup mixer;
}
