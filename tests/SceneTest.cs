using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene that holds the game's AudioManager, with the sounds that the
/// scripts play, and GlobalLenguage with its dropdown, the language set back to English.
/// </summary>
public abstract class SceneTest
{
    protected readonly AudioManager audio;
    protected readonly Dropdown dropdown;

    protected SceneTest()
    {
        EngineLoop.Clear();
        GlobalLenguage.ActualLenguage = "English";
        audio = new GameObject("Audio").AddComponent<AudioManager>();
        audio._sounds = System.Array.ConvertAll(new[] { "SelectNormal", "Back", "Next", "SelectRight", "SelectLeft" },
            name => new Sounds { name = name, clip = new AudioClip { name = name }, volume = 0.5f, pitch = 1f });
        dropdown = new GameObject("Lenguage").AddComponent<Dropdown>();
        dropdown.gameObject.AddComponent<GlobalLenguage>().lenguagesList = dropdown;
    }

    protected bool Playing(string sound)
    {
        return System.Array.Find(audio._sounds, s => s.name == sound).source.isPlaying;
    }
}
