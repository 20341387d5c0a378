/*
 * Checks Questions. Each pick handler puts a prompt from its own deck, in the current language,
 * into the question label and plays Next. Over many draws, every prompt of a deck comes up.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class QuestionsTests : SceneTest
{
    readonly Questions questions;

    public QuestionsTests()
    {
        questions = new GameObject("Questions").AddComponent<Questions>();
        questions.question = new GameObject("Question").AddComponent<Text>();
        EngineLoop.Run(0.02f);
    }

    string[] Deck(string field)
    {
        // The decks are private instance fields, read through reflection. Each is named as its
        // deck plus a language, for example QuestionLv1 followed by English.
        return (string[])typeof(Questions).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(questions);
    }

    [Theory]
    [InlineData("PickQuestionLV1", "QuestionLv1")]
    [InlineData("PickQuestionLV2", "QuestionLv2")]
    [InlineData("PickQuestionLV3", "QuestionLv3")]
    [InlineData("PickWild", "WildCard")]
    public void APickShowsAPromptOfItsDeckInTheChosenLanguage(string pick, string deck)
    {
        // Both languages are tried in turn, so each shown prompt must belong to that language's
        // own deck.
        foreach (string lenguage in new[] { "English", "Spanish" })
        {
            GlobalLenguage.ActualLenguage = lenguage;
            questions.SendMessage(pick);
            Assert.Contains(questions.question.text, Deck(deck + lenguage));
        }
        Assert.True(Playing("Next"));
    }

    [Fact]
    public void DrawingManyTimesReachesEveryPromptToTheLast()
    {
        var seen = new HashSet<string>();
        for (int draw = 0; draw < 500; draw++)
        {
            questions.PickWild();
            seen.Add(questions.question.text);
        }
        // The sets are equal only if every draw came from the English wild deck and every prompt,
        // the last one included, came up at least once in the 500 draws.
        Assert.Equal(new HashSet<string>(Deck("WildCardEnglish")), seen);
    }
}
