/*
 * Tests drive Game with text frames and check substrings of its state line. Input, scene and quit
 * state are statics shared by every Game, so Run resets them; resetting held also clears last, as
 * the first frame copies held into last.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
    // Sets the scripts' static state, runs the frames, gives the last line.
    static string Run(params string[] lines)
    {
        Input.held = new();
        SceneManager.lastLoaded = -1;
        Application.quitting = false;
        var game = new Game();
        foreach (var line in lines) game.Frame(line);
        return game.ToString();
    }

    [Theory]
    [InlineData("d", "3,0 flipX False")]
    [InlineData("a", "-3,0 flipX True")]
    [InlineData("s", "0,-3 flipX False")]
    public void AHeldKeyWalksThatWayUntilReleased(string key, string moved)
    {
        Assert.Contains("walk True", Run(key));
        // After the key frame, two empty frames release it; StartsWith checks position, facing and
        // walk together.
        Assert.StartsWith($"player {moved} walk False", Run(key, "", ""));
    }

    [Fact]
    public void TheCameraFollowsThePlayer() => Assert.Contains("camera 3,3,-10", Run("d", "d w", "d w"));

    [Fact]
    public void AClickShowsTheNextScreen()
    {
        Assert.Contains("intro True next False", Run(""));
        Assert.Contains("intro False next True", Run("click"));
    }

    [Fact]
    public void EachHoverCountsDownOnceAndAtZeroTheItemsGo()
    {
        // Seventeen hovers take the score from its starting 17 to 0.
        Assert.Contains("items False score 0", Run(Enumerable.Repeat("hover", 17).ToArray()));
        Assert.Contains("found True items True score 16", Run("hover", ""));
    }

    [Fact]
    public void OnlyTheHouseLoadsScene2()
    {
        Run();
        // A fresh Game sees the scene index Run left at -1.
        new Game().home.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { name = "tree" } });
        Assert.Equal(-1, SceneManager.lastLoaded);
        Assert.EndsWith("scene 2", Run("house"));
    }

    [Fact]
    public void TheMenuButtonsLoadTheirScenesAndQuit()
    {
        // Each Run resets the scene to -1, so each number comes from that run's word alone.
        Assert.EndsWith("scene 0", Run("loadgame"));
        Assert.EndsWith("scene 1", Run("ReturnToMenu"));
        Assert.EndsWith("scene 3", Run("about"));
        Run("quit");
        Assert.True(Application.quitting);
    }
}
