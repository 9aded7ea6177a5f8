/*
 * Drives a drill built by the same CreateScene wiring the console start uses, calling the button
 * methods in a player's order: NewHP loads words, NextWords shows one, and RemoveWordsFromList or
 * another NextWords answers it. Each test checks the counter text and which objects are active.
 */
using System.Collections.Generic;
using Xunit;

public class DrillTests
{
    /// <summary>
    /// Finished means the finish button is shown and the question, answer and counter are all
    /// hidden.
    /// </summary>
    static void AssertFinished(ScriptHandPselect drill)
    {
        Assert.True(drill.winbutton.activeSelf);
        Assert.False(drill.QuestionText.activeSelf);
        Assert.False(drill.AnswerText.activeSelf);
        Assert.False(drill.Wordsleft.activeSelf);
    }

    [Fact]
    public void SectionIsDrilledToItsEnd()
    {
        ScriptHandPselect drill = Program.CreateScene();
        drill.NewHP("1.1");
        drill.NextWords();
        // Checked before any removal, so the shown word counts too: section 1.1 holds 18.
        Assert.Equal("nog 18 woorden", drill.wordsleft.text);
        Assert.True(drill.ikhebhetantwoordingedachten.activeSelf);
        Assert.True(drill.ikweethetniet.activeSelf);

        var removed = new Dictionary<string, string>();
        for (int i = 1; i <= 18; i++)
        {
            Assert.False(drill.winbutton.activeSelf);
            // Add throws when a removed question comes back.
            removed.Add(drill.QuestionTEXT.text, drill.AnswerTEXT.text);
            drill.RemoveWordsFromList();
            // After 17 removals one word is left, and the counter switches to the singular
            // "woord".
            if (i == 17)
            {
                Assert.Equal("nog 1 woord", drill.wordsleft.text);
            }
        }
        Assert.Equal("vergelijkbaar", removed["ähnlich"]);
        Assert.Equal("toen", removed["damals"]);
        AssertFinished(drill);
    }

    [Fact]
    public void WholeChapterEndsAfterTwentyWords()
    {
        ScriptHandPselect drill = Program.CreateScene();
        drill.NewHP("1.1-1.6");
        drill.NextWords();
        Assert.Equal("nog 20 woorden", drill.wordsleft.text);
        for (int i = 0; i < 19; i++)
        {
            drill.RemoveWordsFromList();
        }
        Assert.Equal("nog 1 woord", drill.wordsleft.text);
        Assert.False(drill.winbutton.activeSelf);
        drill.RemoveWordsFromList();
        AssertFinished(drill);
    }

    [Fact]
    public void NotKnowingShowsAnEntryAndRemovesNothing()
    {
        ScriptHandPselect drill = Program.CreateScene();
        drill.NewHP("1.2");
        drill.NextWords();
        // The second NextWords acts as the don't-know answer: the counter stays at 18, so nothing
        // was removed.
        drill.NextWords();
        Assert.Equal("nog 18 woorden", drill.wordsleft.text);
        Assert.NotNull(drill.QuestionTEXT.text);
        Assert.NotNull(drill.AnswerTEXT.text);
    }

    [Fact]
    public void UnknownIdLoadsNothingAndSecondIdAppends()
    {
        ScriptHandPselect drill = Program.CreateScene();
        drill.NewHP("2.1");
        drill.NextWords();
        // With no words loaded, the counter still uses the singular "woord" for zero.
        Assert.Equal("nog 0 woord", drill.wordsleft.text);
        Assert.Null(drill.QuestionTEXT.text);
        Assert.False(drill.ikweethetniet.activeSelf);

        drill.NewHP("1.1");
        // A repeated id appends instead of replacing: 18 + 18 gives the 36 checked below.
        drill.NewHP("1.1");
        drill.NextWords();
        Assert.Equal("nog 36 woorden", drill.wordsleft.text);
    }
}
