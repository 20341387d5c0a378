/*
 * Checks MainMenu's handlers. Each scene handler plays its sound at once and loads its scene only
 * after its delay: 0.2 seconds after SelectNormal, 0.4 after Back. QuitGame logs and asks the
 * application to quit, and the arrow handlers play their own sounds.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MainMenuTests : SceneTest
{
    readonly MainMenu menu;

    public MainMenuTests()
    {
        menu = new GameObject("Menu").AddComponent<MainMenu>();
        EngineLoop.Run(0.02f);
    }

    [Theory]
    [InlineData("PlayGame1", "SelectNormal", 0.2f, "1Perception")]
    [InlineData("PlayGame2", "SelectNormal", 0.2f, "2Connection")]
    [InlineData("PlayGame3", "SelectNormal", 0.2f, "3Reflection")]
    [InlineData("WildCards", "SelectNormal", 0.2f, "WildCards")]
    [InlineData("GoToMenu2", "SelectNormal", 0.2f, "Menu2")]
    [InlineData("AboutTheGame", "SelectNormal", 0.2f, "AboutTheGame")]
    [InlineData("ReturnToMenu1", "Back", 0.4f, "Menu")]
    [InlineData("ReturnOfGame", "Back", 0.4f, "Menu2")]
    public void AHandlerPlaysItsSoundAndLoadsItsSceneAfterItsDelay(string handler, string sound, float delay, string scene)
    {
        // The handler is called by name, the same way the example program sends typed input to the
        // menu.
        menu.SendMessage(handler);
        Assert.True(Playing(sound));
        // The constructor's frame leaves game time at 0.02, so with a 0.2 delay the scene is due
        // at 0.22. Running 0.18 stops at 0.20, with no scene loaded yet, and the last 0.02 reaches
        // 0.22.
        EngineLoop.Run(delay - 0.02f);
        Assert.Null(SceneManager.loadedScene);
        EngineLoop.Run(0.02f);
        Assert.Equal(scene, SceneManager.loadedScene);
    }

    [Fact]
    public void QuitLogsQuitAndAsksTheApplicationToQuit()
    {
        // Console output is captured so Debug.Log's line can be read. It is restored in finally,
        // so a throw cannot leave later tests writing into the StringWriter.
        TextWriter console = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try { menu.QuitGame(); }
        finally { Console.SetOut(console); }
        Assert.Equal("QUIT", log.ToString().Trim());
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TheArrowsPlayTheirOwnSounds()
    {
        menu.RightSelection();
        Assert.True(Playing("SelectRight"));
        // RightSelection plays its own sound and does not start SelectLeft.
        Assert.False(Playing("SelectLeft"));
        menu.LeftSelection();
        Assert.True(Playing("SelectLeft"));
    }
}
