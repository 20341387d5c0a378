/*
 * Checks AboutTheGame's level-one entry on its own. The constructor wires only lv1 and LV1, with
 * the Image the button needs, and runs one frame so the component wakes. Each test then sets the
 * language and calls AboutLv1 directly.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AboutTheGameTests : SceneTest
{
    readonly AboutTheGame about;

    public AboutTheGameTests()
    {
        about = new GameObject("About").AddComponent<AboutTheGame>();
        about.lv1 = new GameObject("lv1").AddComponent<Text>();
        about.LV1 = new GameObject("LV1").AddComponent<Button>();
        about.LV1.image = about.LV1.gameObject.AddComponent<Image>();
        EngineLoop.Run(0.02f);
    }

    [Fact]
    public void Level1InSpanishShowsTheSpanishTextSmallAndRed()
    {
        // In Spanish, the label takes the Spanish text at size 12 in red, the LV1 button's image
        // turns white, and the SelectNormal sound from SceneTest plays.
        GlobalLenguage.ActualLenguage = "Spanish";
        about.AboutLv1();
        Assert.StartsWith("Todos asumimos", about.lv1.text);
        Assert.Equal(12, about.lv1.fontSize);
        Assert.Equal(Color.red, about.lv1.color);
        Assert.Equal(Color.white, about.LV1.image.color);
        Assert.True(Playing("SelectNormal"));
    }

    [Fact]
    public void ALanguageNeitherEnglishNorSpanishKeepsTheLabelsText()
    {
        // With a language that is neither English nor Spanish, AboutLv1 leaves the label's text as
        // it was.
        GlobalLenguage.ActualLenguage = "French";
        about.lv1.text = "as in the scene";
        about.AboutLv1();
        Assert.Equal("as in the scene", about.lv1.text);
    }
}
