/*
 * Verifies that a fresh session, after half a second, shows the home menu buttons, no T cells and
 * no level text.
 */
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsTheHomeMenuWithNoPatternAndPlaysHomeMusic()
    {
        using var session = new PlayerSession();
        string screen = session.Run("wait 0.5", "show");
        // Music is checked in start-up output, not the shown screen.
        Assert.Contains("play homemusic", session.StartOutput);
        Assert.Empty(PlayerSession.Cells(screen, "T"));
        Assert.All(new[] { "MenuHome", "btnLine", "btnNumber", "btnForward", "btnColor", "btnSound" },
            name => Assert.Contains(name, PlayerSession.UI(screen)));
        Assert.DoesNotContain("levelText", PlayerSession.UI(screen));
    }
}
