/*
 * Checks AudioManager against the five sounds SceneTest gives it. One frame wakes it and gives
 * each sound its own AudioSource, and Play, Pause, UnPause and Stop act on the named sound alone.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;

public class AudioManagerTests : SceneTest
{
    [Fact]
    public void AwakeGivesEachSoundItsOwnSource()
    {
        // Only the second sound gets a mixer, so the Same check covers both a set mixer and a null
        // one.
        audio._sounds[1].mixer = new AudioMixerGroup();
        EngineLoop.Run(0.02f);
        foreach (Sounds s in audio._sounds)
        {
            Assert.Same(audio.gameObject, s.source.gameObject);
            Assert.Same(s.clip, s.source.clip);
            Assert.Equal(s.volume, s.source.volume);
            Assert.Equal(s.pitch, s.source.pitch);
            Assert.Same(s.mixer, s.source.outputAudioMixerGroup);
        }
        // If the count of distinct sources equals the count of sounds, no two sounds share a
        // source.
        Assert.Equal(audio._sounds.Length, audio._sounds.Select(s => s.source).Distinct().Count());
    }

    [Fact]
    public void EachCallActsOnTheNamedSoundAlone()
    {
        EngineLoop.Run(0.02f);
        audio.Play("Back");
        audio.Play("Next");
        audio.Pause("Back");
        Assert.False(Playing("Back"));
        Assert.True(Playing("Next"));
        // Back was playing when it was paused, so UnPause sets it playing again while Next keeps
        // playing.
        audio.UnPause("Back");
        Assert.True(Playing("Back"));
        audio.Stop("Next");
        Assert.False(Playing("Next"));
        Assert.True(Playing("Back"));
    }
}
