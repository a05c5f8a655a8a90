/*
 * Drives the console player through home-screen and shop commands and checks the text each batch
 * of commands prints. Run returns only what its own commands printed, and "show" adds the current
 * screen with its ui section. Settings outlive a session only through its prefs file. Two tests
 * keep the path, dispose the first session and start a second on the same file, to check that
 * sound and theme choices are read back.
 */
using System.Linq;
using Xunit;

/// <summary>Sound, shop, shop items and themes, and the other home buttons, through the player.</summary>
public class MenuTests
{
    [Fact]
    public void SoundButtonTogglesTheMusicAndTheSettingIsKeptAcrossRuns()
    {
        // Declared outside the block so the path is still known after the first session is
        // disposed.
        string prefs;
        using (var session = new PlayerSession())
        {
            prefs = session.PrefsFile;
            string off = session.Run("tap btnSound", "show");
            Assert.Contains("pause homemusic", off);
            Assert.Contains("btnSound [soundOff]", off);
            string on = session.Run("tap btnSound", "show");
            Assert.Contains("play homemusic", on);
            Assert.Contains("btnSound [soundOn]", on);
            // A third tap turns the music off again, so the next run must start silent.
            session.Run("tap btnSound");
        }
        using var next = new PlayerSession(prefs);
        Assert.DoesNotContain("play ", next.StartOutput);
        // Entering a game and feeding a touch also checks that play does not start the music while
        // the saved setting is off.
        string played = next.Run("show", "tap btnLine", "wait 2", "touch 0,0 7,7", "wait 1");
        Assert.Contains("btnSound [soundOff]", played);
        Assert.DoesNotContain("play ", played);
    }

    [Fact]
    public void ShopChangesTheHintQuantityByTwoNeverBelowTwoAndAnUnpaidBuyKeepsTheTotal()
    {
        using var session = new PlayerSession();
        string shop = session.Run("tap btnShare", "show");
        Assert.Contains("hintTotalText \"2\"", shop);
        Assert.Contains("hintBuyText \"2\"", shop);
        Assert.Contains("hintBuyPrice \"0.99$\"", shop);
        // The quantity moves in steps of two, so 2 +2 +2 -2 gives 4, and the price doubles from
        // 0.99$ to 1.98$.
        string more = session.Run("tap btnHintPlus", "tap btnHintPlus", "tap btnHintSub", "show");
        Assert.Contains("hintBuyText \"4\"", more);
        Assert.Contains("hintBuyPrice \"1.98$\"", more);
        // From 4 the first subtract gives 2 and the second stays at 2. The store refuses the buy,
        // so the total stays 2.
        string bought = session.Run("tap btnHintSub", "tap btnHintSub", "tap btnHintBuy", "show");
        Assert.Contains("hintBuyText \"2\"", bought);
        Assert.Contains("store: hint2 not paid", bought);
        Assert.Contains("hintTotalText \"2\"", bought);
        Assert.DoesNotContain("MenuShop", PlayerSession.UI(session.Run("tap btnBack", "show")));
        Assert.Contains("MenuShop", PlayerSession.UI(session.Run("tap btnShop", "show")));
    }

    [Fact]
    public void ShopItemsChangeTheThemeAtOnceAndItIsKeptAcrossRuns()
    {
        string prefs;
        using (var session = new PlayerSession())
        {
            prefs = session.PrefsFile;
            string shop = session.Run("tap btnShop", "wait 0.1", "show");
            foreach (string kind in new[] { "Sky", "Board", "Touch", "Style" })
            {
                Assert.DoesNotContain(kind + "1\n      price", shop);
                Assert.DoesNotContain(kind + "2\n      price", shop);
                Assert.Contains(kind + "3 [" + kind + "3]\n      price \"0.99$\"", shop);
            }
            // Splitting on the marker yields one more piece than there are markers, so this
            // asserts exactly one active item per kind.
            Assert.Equal(4, shop.Split("active [tick]").Length - 1);

            string themed = session.Run("tap Sky2", "tap Board2", "tap Touch2", "tap Style2", "show");
            // The substring starts at the sky line, so StartsWith checks that line's colour.
            Assert.StartsWith("sky RGBA(0.100, 0.100, 0.300, 1.000)", themed.Substring(themed.IndexOf("sky ")));
            Assert.Contains("Background RGBA(0.600, 0.600, 0.700, 1.000) Style2", themed);
            string back = session.Run("tap Sky1", "wait 0.1", "show");
            Assert.StartsWith("sky RGBA(0.200, 0.600, 1.000, 1.000)", back.Substring(back.IndexOf("sky ")));
            Assert.Contains("Sky1 [Sky1]\n      active [tick]\n    Sky2 [Sky2]\n    Sky3", back);

            // An unpaid item is refused and keeps its price line.
            string locked = session.Run("tap Sky4", "wait 0.1", "show");
            Assert.Contains("store: Sky4 not paid", locked);
            Assert.Contains("Sky4 [Sky4]\n      price \"0.99$\"", locked);
        }
        using var next = new PlayerSession(prefs);
        string screen = next.Run("tap btnLine", "wait 0.5", "show");
        Assert.StartsWith("sky RGBA(0.200, 0.600, 1.000, 1.000)", screen.Substring(screen.IndexOf("sky ")));
        Assert.Contains("Background RGBA(0.600, 0.600, 0.700, 1.000) Style2", screen);
        Assert.Contains("Touch RGBA(0.000, 1.000, 1.000, 1.000) Style2", screen);
    }

    [Fact]
    public void RateAchievementsLeaderboardAboutAndEscape()
    {
        using var session = new PlayerSession();
        // Rate opens the store page, and achievements and leaderboard print that nothing was
        // reported.
        string lists = session.Run("tap btnRate", "tap btnAchie", "tap btnLeader");
        Assert.Contains("OpenURL market://details?id=com.example.brainup/", lists);
        Assert.Contains("achievements: nothing reported", lists);
        Assert.Contains("leaderboard: nothing reported", lists);

        // Waiting 1.2 seconds lets the panel's slide finish, so rest is the settled text position.
        string about = session.Run("tap btnAbout", "wait 1.2", "show");
        Assert.Contains("aboutText \"A product from", about);
        string rest = AboutTextPosition(session);
        Assert.DoesNotContain("About", PlayerSession.UI(session.Run("key Space", "show")));
        // A key during the slide hides the panel with the text still low; the next show slides it
        // back to the same place.
        session.Run("tap btnAbout", "wait 0.7", "key Space", "tap btnAbout", "wait 1.2");
        Assert.Equal(rest, AboutTextPosition(session));
        session.Run("key Space");
        Assert.DoesNotContain("About", PlayerSession.UI(session.Run("tap btnAbout", "tap btnRate", "show")));

        session.Run("key Escape");
        Assert.True(session.Stopped);
    }

    /// <summary>
    /// Reads the position through dynamic because the object's type lives in the session's own load
    /// context. The string form lets two readings be compared.
    /// </summary>
    static string AboutTextPosition(PlayerSession session) =>
        ((dynamic)session.CallStatic("Stubs", "UnityEngine.GameObject", "Find", "aboutText")).transform.position.ToString();
}
