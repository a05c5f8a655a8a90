/*
 * Plays the game through PlayerSession, whose Run takes text commands such as tap, touch, wait and
 * show and returns the printed screen text, and checks the four modes, hints, game over and saved
 * prefs. The helpers read that text with regular expressions: WaitForPattern polls in 0.1 s steps
 * until a cell marked T appears, Level reads the newest levelText, LabelCells finds the cells
 * whose label has a given text, and Stroke turns cells into one touch command. Each test opens its
 * own session with using, so it is disposed at the end. Tests that check what carries over open a
 * second session on the first one's PrefsFile.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The four modes, hints and the game-over screen, played through the player.</summary>
public class GameplayTests
{
    /// <summary>Waits until the level's pattern is on the board and returns that screen.</summary>
    static string WaitForPattern(PlayerSession session)
    {
        string screen = "";
        // At most 60 polls of 0.1 s, so about 6 s of game time. If no T cell appears by then, the
        // last screen is returned and the caller's assertions fail instead of the loop running on.
        for (int i = 0; i < 60; i++)
        {
            screen = session.Run("wait 0.1", "show");
            // Stops on the first screen that has a T cell, so the caller reads the pattern while
            // it is still shown and before it hides.
            if (PlayerSession.Cells(screen, "T").Count > 0) break;
        }
        return screen;
    }

    /// <summary>
    /// All cells go into one command, so they form a single stroke; for example, cells 1,2 and 3,4
    /// give "touch 1,2 3,4".
    /// </summary>
    static string Stroke(IEnumerable<string> cells) => "touch " + string.Join(" ", cells);

    /// <summary>
    /// Last picks the newest match when the text holds several outputs; for example, levelText "1"
    /// followed by levelText "2" gives "2". If there is no match at all, Last throws and the test
    /// fails.
    /// </summary>
    static string Level(string screen) => Regex.Matches(screen, "levelText \"(\\d+)\"").Last().Groups[1].Value;

    /// <summary>Plays LINE levels by redrawing each pattern after it hides; returns the last screen.</summary>
    static string PlayLine(PlayerSession session, int levels)
    {
        string screen = "";
        for (int i = 0; i < levels; i++)
        {
            List<string> pattern = PlayerSession.Cells(WaitForPattern(session), "T");
            // The wait of 1.6 s comes first because, as the first Line test checks, by then the T
            // cells are gone, so each stroke is drawn from memory.
            screen = session.Run("wait 1.6", Stroke(pattern), "show");
        }
        return screen;
    }

    /// <summary>The cells labelled 1 to count, in that order.</summary>
    static List<string> NumberedCells(string screen, int count) =>
        Enumerable.Range(1, count).Select(n => LabelCells(screen, n.ToString()).Single()).ToList();

    /// <summary>
    /// Each coordinate is one digit, as in "label 3,5", and Regex.Escape lets labels such as "*"
    /// match literally.
    /// </summary>
    static List<string> LabelCells(string screen, string text) =>
        Regex.Matches(screen, "label (\\d,\\d) \"" + Regex.Escape(text) + "\"").Select(m => m.Groups[1].Value).ToList();

    [Fact]
    public void LineShowsThePatternHidesItAndRedrawingItLevelsUp()
    {
        using var session = new PlayerSession();
        session.Run("tap btnLine");
        List<string> pattern = PlayerSession.Cells(WaitForPattern(session), "T");
        // Level 1 shows three pattern tiles, and level 2 shows four.
        Assert.Equal(3, pattern.Count);
        Assert.Empty(PlayerSession.Cells(session.Run("wait 1.6", "show"), "T"));
        Assert.Contains("play levelup", session.Run(Stroke(pattern)));
        string next = WaitForPattern(session);
        Assert.Equal("2", Level(next));
        Assert.Equal(4, PlayerSession.Cells(next, "T").Count);
    }

    [Fact]
    public void LineWrongStrokeMarksWrongAndMissedTilesAndEndsTheGame()
    {
        using var session = new PlayerSession();
        session.Run("tap btnLine");
        List<string> pattern = PlayerSession.Cells(WaitForPattern(session), "T");
        // The wrong tile is the first board cell (B) that is not in the pattern.
        string outside = PlayerSession.Cells(session.Run("show"), "B").First(c => !pattern.Contains(c));
        // The wait of 1 s after the wrong stroke gives the game time to mark the tiles and open
        // the game-over menu.
        string screen = session.Run("wait 1.6", Stroke(new[] { pattern[0], outside }), "wait 1", "show");
        Assert.Equal(new[] { outside }, PlayerSession.Cells(screen, "W"));
        // The tiles the stroke skipped (every pattern tile but the first) are marked L, in any
        // order.
        Assert.Equal(pattern.Skip(1).OrderBy(c => c), PlayerSession.Cells(screen, "L").OrderBy(c => c));
        Assert.Contains("MenuGameOver", PlayerSession.UI(screen));
    }

    [Fact]
    public void LineFromLevelSixAcceptsTwoStrokes()
    {
        using var session = new PlayerSession();
        session.Run("tap btnLine");
        PlayLine(session, 5);
        List<string> pattern = PlayerSession.Cells(WaitForPattern(session), "T");
        Assert.Equal("6", Level(session.Run("show")));
        // Integer division splits the pattern; for example, seven tiles give 3 for the first
        // stroke and 4 for the second. The game must not end between the two strokes.
        int half = pattern.Count / 2;
        session.Run("wait 1.6", Stroke(pattern.Take(half)));
        Assert.DoesNotContain("MenuGameOver", PlayerSession.UI(session.Run("show")));
        Assert.Equal("7", Level(session.Run(Stroke(pattern.Skip(half)), "show")));
    }

    [Fact]
    public void NumberInRisingOrderLevelsUpAndOutOfOrderEndsTheGame()
    {
        using var session = new PlayerSession();
        session.Run("tap btnNumber");
        string screen = WaitForPattern(session);
        // Single inside NumberedCells fails the test if a number is on no cell or on two cells.
        List<string> inOrder = NumberedCells(screen, 3);
        Assert.Equal("2", Level(session.Run("wait 1.6", Stroke(inOrder), "show")));

        screen = WaitForPattern(session);
        List<string> next = NumberedCells(screen, 4);
        // Tiles 2 and 3 are swapped, so the order rises except at one step.
        screen = session.Run("wait 1.6", Stroke(new[] { next[0], next[2], next[1], next[3] }), "show");
        Assert.Contains("MenuGameOver", PlayerSession.UI(screen));
    }

    [Fact]
    public void NumberGoingBackOntoATouchedTileEndsTheGame()
    {
        using var session = new PlayerSession();
        session.Run("tap btnNumber");
        string screen = WaitForPattern(session);
        List<string> inOrder = NumberedCells(screen, 3);
        // Going back to tile 1 ends the game, and only that tile is marked W.
        screen = session.Run("wait 1.6", Stroke(new[] { inOrder[0], inOrder[1], inOrder[0], inOrder[2] }), "show");
        Assert.Contains("MenuGameOver", PlayerSession.UI(screen));
        Assert.Equal(new[] { inOrder[0] }, PlayerSession.Cells(screen, "W"));
    }

    [Fact]
    public void ForwardTouchingEveryForwardTileLevelsUpAndABackTileEndsTheGame()
    {
        using var session = new PlayerSession();
        session.Run("tap btnForward");
        // Each level shows one more forward tile every two levels after the first few, each on a
        // tile of its own, and none of them on a back tile.
        int[] forwardTiles = { 3, 4, 5, 6, 6, 7, 7, 8, 8, 9, 9, 10, 10, 11 };
        // The array is indexed by level - 1: level 1 expects 3 forward tiles, level 5 expects 6,
        // and level 14 expects 11.
        for (int level = 1; level <= 14; level++)
        {
            string screen = WaitForPattern(session);
            Assert.Equal(level.ToString(), Level(screen));
            Assert.Equal(forwardTiles[level - 1], LabelCells(screen, ">").Count);
            session.Run("wait 3.1", Stroke(LabelCells(screen, ">")));
        }
        string last = WaitForPattern(session);
        Assert.Equal("15", Level(last));
        // The stroke touches every forward tile and then the first back tile (<), so only the back
        // tile is wrong.
        string end = session.Run("wait 3.1", Stroke(LabelCells(last, ">").Append(LabelCells(last, "<")[0])), "show");
        Assert.Contains("MenuGameOver", PlayerSession.UI(end));
    }

    [Fact]
    public void ColorTheChoiceNotShownLevelsUpAndAnotherEndsTheGame()
    {
        using var session = new PlayerSession();
        session.Run("tap btnColor");
        for (int level = 1; level <= 7; level++)
        {
            string screen = "";
            // Polls up to 60 times until a "*" label shows the colours for this level.
            for (int i = 0; i < 60 && !screen.Contains("\"*\""); i++) screen = session.Run("wait 0.1", "show");
            // Each colour is read as the four numbers after the label, as Color prints RGBA.
            var shown = Regex.Matches(screen, "label \\d,\\d \"\\*\" (\\S+ \\S+ \\S+ \\S+)").Select(m => m.Groups[1].Value).ToHashSet();
            // After 4.2 s the choices appear on row 4 at columns 0, 2, 5 and 7.
            var choices = Regex.Matches(session.Run("wait 4.2", "show"), "label (\\d),4 \"\\*\" (\\S+ \\S+ \\S+ \\S+)")
                .Select(m => (x: m.Groups[1].Value, color: m.Groups[2].Value)).ToList();
            Assert.Equal(new[] { "0", "2", "5", "7" }, choices.Select(c => c.x));
            if (level == 7)
            {
                // At level 7 the test touches a choice whose colour was shown, and the game ends.
                string wrong = choices.First(c => shown.Contains(c.color)).x;
                Assert.Contains("MenuGameOver", PlayerSession.UI(session.Run("touch " + wrong + ",4", "show")));
                return;
            }
            // Single requires exactly one choice whose colour was not shown.
            string answer = choices.Where(c => !shown.Contains(c.color)).Select(c => c.x).Single();
            Assert.Equal((level + 1).ToString(), Level(session.Run("touch " + answer + ",4", "show")));
        }
    }

    [Fact]
    public void HintRevealsFirstAndLastTilesAndGoldRevealsThePatternSpendingOneEach()
    {
        using var session = new PlayerSession();
        session.Run("tap btnLine");
        List<string> pattern = PlayerSession.Cells(WaitForPattern(session), "T");
        // After the pattern hides, the hint marks two pattern tiles L. It sets the gold hint count
        // to 1 and removes hintBtn.
        string hint = session.Run("wait 1.6", "tap hintBtn", "show");
        List<string> revealed = PlayerSession.Cells(hint, "L");
        Assert.Equal(2, revealed.Count);
        Assert.All(revealed, cell => Assert.Contains(cell, pattern));
        Assert.Contains("hintTextGold \"1\"", hint);
        Assert.DoesNotContain("hintBtn", PlayerSession.UI(hint));
        string gold = session.Run("tap hintBtnGold", "show");
        Assert.Equal(pattern.OrderBy(c => c), PlayerSession.Cells(gold, "L").OrderBy(c => c));
        Assert.DoesNotContain("hintBtnGold", PlayerSession.UI(gold));
        // The first session is disposed before a second opens on its PrefsFile, so the shop's
        // total of 0 shows that the spent hints carried over.
        session.Dispose();
        using var again = new PlayerSession(session.PrefsFile);
        Assert.Contains("hintTotalText \"0\"", again.Run("tap btnShop", "show"));
    }

    [Fact]
    public void GameOverKeepsTheBestAcrossRunsAndReportsScoreAndAchievements()
    {
        string prefs;
        using (var session = new PlayerSession())
        {
            prefs = session.PrefsFile;
            session.Run("tap btnLine");
            PlayLine(session, 3);
            // After three levels are passed, a stroke from corner 0,0 to 7,7 ends the game at
            // level 4, which becomes the best.
            string over = session.Run("wait 2", "touch 0,0 7,7", "show");
            Assert.Contains("BEST: 4", over);
            Assert.Equal("4", Level(over));
            string lists = session.Run("tap btnHome", "tap btnLeader", "tap btnAchie");
            Assert.Contains("LEADERBOARD_ID 4", lists);
            // Achievement 1 is reported at 100%, while achievement 2 is not reported at all.
            Assert.Contains("ACHIEVEMENT_ID_1 100%", lists);
            Assert.DoesNotContain("ACHIEVEMENT_ID_2", lists);
        }
        using var next = new PlayerSession(prefs);
        // The new run starts again at level 1, but BEST still shows 4 from the saved prefs.
        string screen = next.Run("tap btnLine", "wait 2", "touch 0,0 7,7", "wait 1", "show");
        Assert.Contains("BEST: 4", screen);
        Assert.Equal("1", Level(screen));
    }

    [Fact]
    public void TouchAfterGameOverPlaysTheSameModeAgainAndHomeGoesHome()
    {
        using var session = new PlayerSession();
        session.Run("tap btnNumber", "wait 2", "touch 0,0 7,7");
        string again = WaitForPattern(session);
        // A touch after game over starts Number mode again, with its how-to text and level 1.
        session.Run("touch 3,3");
        again = WaitForPattern(session);
        Assert.Contains("txtHowToNumber", PlayerSession.UI(again));
        Assert.Equal("1", Level(again));
        string home = session.Run("wait 2", "touch 0,0 7,7", "tap btnHome", "show");
        Assert.Contains("MenuHome", PlayerSession.UI(home));
        Assert.DoesNotContain("MenuGameOver", PlayerSession.UI(home));
    }

    [Fact]
    public void AfterTheLastLevelTheAllLevelsDoneTextShows()
    {
        using var session = new PlayerSession();
        session.Run("tap btnLine");
        // Passes 25 levels, and after that the all-levels-done text and BEST: 25 show.
        string screen = PlayLine(session, 25);
        screen = session.Run("wait 1", "show");
        Assert.Contains("doneAllLevels", PlayerSession.UI(screen));
        Assert.Contains("BEST: 25", screen);
    }
}
