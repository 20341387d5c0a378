// The start: plays the engine's part. It builds the menu scene from the game's scripts, takes each
// line of standard input as a click, runs half a second of frames and prints the labels that changed.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// These are the method names sent to the menu object by SendMessage. Input must match one of them
// exactly, or it is reported as unknown.
string[] handlers =
{
    "PlayGame1", "PlayGame2", "PlayGame3", "WildCards", "GoToMenu2", "ReturnToMenu1", "ReturnOfGame", "AboutTheGame",
    "QuitGame", "RightSelection", "LeftSelection", "AboutLv1", "AboutLv2", "AboutLv3", "AboutWild",
    "PickQuestionLV1", "PickQuestionLV2", "PickQuestionLV3", "PickWild",
};
// Every Text made through Label is listed here, so each label is checked for changes after every
// half second.
var labels = new List<Text>();
Text Label(string name)
{
    Text label = new GameObject(name).AddComponent<Text>();
    labels.Add(label);
    return label;
}
Button MakeButton(string name)
{
    Button button = new GameObject(name).AddComponent<Button>();
    button.image = button.gameObject.AddComponent<Image>();
    return button;
}

// The sound names are the ones the scripts play. The AudioManager wakes on the first frame, and
// only then does each sound get its AudioSource.
new GameObject("AudioManager").AddComponent<AudioManager>()._sounds = Array.ConvertAll(
    new[] { "SelectNormal", "Back", "Next", "SelectRight", "SelectLeft" },
    name => new Sounds { name = name, clip = new AudioClip { name = name }, volume = 1f, pitch = 1f });
// GlobalLenguage reads this value on the following frames. A value of 2 gives Spanish and 1 gives
// English.
Dropdown dropdown = new GameObject("Lenguage").AddComponent<Dropdown>();
dropdown.gameObject.AddComponent<GlobalLenguage>().lenguagesList = dropdown;
Texts title = Label("title").gameObject.AddComponent<Texts>();
title.english = "Questions for two";
title.spansih = "Preguntas para dos";

// MainMenu, AboutTheGame and Questions share one GameObject, so a single SendMessage reaches
// whichever of them has the named method.
var menu = new GameObject("Menu");
menu.AddComponent<MainMenu>();
AboutTheGame about = menu.AddComponent<AboutTheGame>();
about.lv1 = Label("lv1");
about.lv2 = Label("lv2");
about.lv3 = Label("lv3");
about.wild = Label("wild");
about.LV1 = MakeButton("LV1");
about.LV2 = MakeButton("LV2");
about.LV3 = MakeButton("LV3");
about.Wild = MakeButton("Wild");
menu.AddComponent<Questions>().question = Label("question");

Console.WriteLine("Type a button's handler (" + string.Join(", ", handlers) + ") or 'dropdown N' (1 English, 2 Spanish).");
// This holds the text last printed for each label. A label not yet seen reads as null, so the
// first pass prints every label whose text is set.
var shown = new Dictionary<Text, string>();
void RunHalfASecond()
{
    // Half a second is 25 frames of 0.02 seconds. That covers the 0.2 and 0.4 second delays before
    // a scene loads, so a click's scene appears in the same pass.
    EngineLoop.Run(0.5f);
    foreach (Text label in labels)
    {
        if (label.text != shown.GetValueOrDefault(label))
        { Console.WriteLine(label.gameObject.name + ": " + label.text); }
        shown[label] = label.text;
    }
}

// This first pass wakes and starts every component before any input, so the labels' first texts
// are printed.
RunHalfASecond();
string line;
// The loop ends at the end of input or once QuitGame has set Application.quitRequested.
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    line = line.Trim();
    // "dropdown " is nine characters long, so Substring(9) is the entry number. For example,
    // "dropdown 2" sets entry 2, and the language turns Spanish on the next frame.
    if (line.StartsWith("dropdown ") && int.TryParse(line.Substring(9), out int entry))
    { dropdown.value = entry; }
    else if (Array.IndexOf(handlers, line) >= 0)
    { menu.SendMessage(line); }
    else if (line != "")
    { Console.WriteLine("unknown: " + line); }
    // Frames run even after a blank or unknown line, so pending delayed calls keep advancing.
    RunHalfASecond();
}
