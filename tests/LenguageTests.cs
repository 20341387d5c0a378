/*
 * Checks language switching. A label with Texts follows the dropdown on the frame after its value
 * changes. NotificationCenter delivers a post only to observers kept under the posted name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LenguageTests : SceneTest
{
    readonly Text label;

    public LenguageTests()
    {
        label = new GameObject("Title").AddComponent<Text>();
        Texts texts = label.gameObject.AddComponent<Texts>();
        texts.english = "Hello";
        texts.spansih = "Hola";
        // This frame wakes Texts, which puts the English text in the label, since SceneTest sets
        // the language to English.
        EngineLoop.Run(0.02f);
    }

    [Fact]
    public void TheDropdownSwitchesEveryLabel()
    {
        Assert.Equal("Hello", label.text);
        dropdown.value = 2;
        EngineLoop.Run(0.02f);
        Assert.Equal("Hola", label.text);
        dropdown.value = 1;
        EngineLoop.Run(0.02f);
        Assert.Equal("Hello", label.text);
    }

    [Fact]
    public void ADropdownAtEntry0KeepsTheLanguageChosenBefore()
    {
        GlobalLenguage.ActualLenguage = "Spanish";
        // Entry 0 names no language, so after a frame the language stays Spanish and the dropdown
        // is moved back to 2, the Spanish entry.
        dropdown.value = 0;
        EngineLoop.Run(0.02f);
        Assert.Equal("Spanish", GlobalLenguage.ActualLenguage);
        Assert.Equal(2, dropdown.value);
    }

    class Listener : MonoBehaviour
    {
        public readonly List<object> heard = new List<object>();

        /// <summary>
        /// Ping takes a parameter, so SendMessage hands it the posted data.
        /// </summary>
        void Ping(object data) { heard.Add(data); }
    }

    [Fact]
    public void APostReachesOnlyTheObserversKeptUnderItsName()
    {
        Listener kept = new GameObject("kept").AddComponent<Listener>();
        Listener other = new GameObject("other").AddComponent<Listener>();
        NotificationCenter.DefaultCenter().AddObserver(kept, "Ping");
        NotificationCenter.DefaultCenter().AddObserver(other, "Pong");
        // The sender is other, yet only kept hears the post, so delivery goes by notification name
        // and not by sender.
        NotificationCenter.DefaultCenter().PostNotification(other, "Ping", "data");
        Assert.Equal(new object[] { "data" }, kept.heard);
        Assert.Empty(other.heard);
    }
}
