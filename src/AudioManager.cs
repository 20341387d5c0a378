/*
 * Gives each configured Sounds entry its own AudioSource and plays, stops, pauses or resumes it by
 * name. Awake must run before any of these calls, because it creates the sources they use.
 */
using UnityEngine;
using UnityEngine.Audio;

public class AudioManager : MonoBehaviour
{
    public Sounds[] _sounds;

    private void Awake()
    {
        foreach (Sounds s in _sounds)
        {
            // One source per entry lets several sounds play at once on this object.
            s.source = gameObject.AddComponent<AudioSource>();
            s.source.clip = s.clip;
            s.source.volume = s.volume;
            s.source.pitch = s.pitch;
            s.source.outputAudioMixerGroup = s.mixer;
        }
    }

    public void Play (string name)
    {
        // Matches the name exactly and takes the first hit. A name with no entry makes Find return
        // null.
        Sounds s = System.Array.Find(_sounds, sound => sound.name == name);
        s.source.Play();
    }

    public void Stop(string name)
    {
        Sounds s = System.Array.Find(_sounds, sound => sound.name == name);
        s.source.Stop();
    }

    public void Pause(string name)
    {
        Sounds s = System.Array.Find(_sounds, sound => sound.name == name);
        s.source.Pause();
    }

    public void UnPause(string name)
    {
        Sounds s = System.Array.Find(_sounds, sound => sound.name == name);
        s.source.UnPause();
    }
}
