// A stand-in for the Unity engine's audio, a device: no sound is made; a source keeps its state and prints what it does.
using UnityEngine.Audio;

namespace UnityEngine
{
    /// <summary>A named blank placeholder.</summary>
    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public float volume;
        public float pitch;
        public AudioMixerGroup outputAudioMixerGroup;
        public bool isPlaying { get; private set; }
        bool paused;

        public void Play() { Print("play"); isPlaying = true; paused = false; }
        public void Stop() { Print("stop"); isPlaying = false; paused = false; }
        public void Pause() { Print("pause"); paused = isPlaying; isPlaying = false; }
        public void UnPause() { Print("unpause"); isPlaying = isPlaying || paused; paused = false; }

        void Print(string what)
        {
            System.Console.WriteLine("sound " + what + ": " + clip?.name);
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { }
}
