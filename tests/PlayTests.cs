/*
 * The tests feed Play.Main lines through a redirected console and compare the status line it
 * prints each frame. The first frame always comes before any input, and then one more comes for
 * each input line. Console streams and static engine state are shared, so the tests depend on
 * running one at a time.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class PlayTests
{
    /// <summary>
    /// Running is one 0.02 s frame after launch: Distance goes from 0 to 1 × 0.02, and the wave
    /// moves from 10 to 9. Faster is the next frame, with multiplier 1 + 0.02 × 0.1 = 1.002:
    /// Distance becomes 0.04004 (shown as 0.04), and the wave moves 1.002 to 7.998.
    /// </summary>
    const string Menu = "mainMenu | Distance: 0 | wave x 10\n", Running = "GameUI | Distance: 0.02 | wave x 9\n", Faster = "GameUI | Distance: 0.04 | wave x 7.998\n";

    static string Run(string input)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Play.Main();
        return output.ToString();
    }

    [Fact]
    public void OpeningShowsFrozenMainMenuAndDestroysSplash()
    {
        // The single empty line yields two frames, the initial one and its own.
        Assert.Equal(Menu + Menu, Run("\n"));
        Assert.Null(GameObject.Find("RockSplash(Clone)"));
    }

    [Fact]
    public void LaunchGameScrollsEverFasterAndCountsDistance()
    {
        Assert.Equal(Menu + Running + Faster, Run("LaunchGame\n\n"));
    }

    [Fact]
    public void PauseFreezesAndResumeRunsOn()
    {
        string paused = Running.Replace("GameUI", "PauseScreen");
        // The paused frames repeat Running's numbers, so nothing moves until ResumeGame's frame
        // reaches Faster.
        Assert.Equal(Menu + Running + paused + paused + Faster, Run("LaunchGame\nLaunchPause\n\nResumeGame\n"));
    }

    [Fact]
    public void EachMenuShowsOnlyItsScreen()
    {
        Assert.Matches(@"\nHowToPlay \|.*\nCredits \|.*\nlaunching game over\nGameOver \|.*\nmainMenu \|", Run("LaunchHowToPlay\nLaunchCredits\nLaunchGameOver\nLaunchMainMenu\n"));
    }

    [Fact]
    public void QuitEndsTheGame()
    {
        Assert.Equal(Menu + "quit\n" + Menu, Run("Quit\nLaunchGame\n"));
    }

    [Fact]
    public void SoundsPlayTheirClips()
    {
        Assert.Matches(@"plays (RockPlopD|RockSkip[ABC]) at volume 1\n.*\nplays DeathNoiseSound at volume 1\n.*\nplays FrogCroakA at volume 1\n.*\nplays SpringBoard[AB] at volume 1", Run("PlayPlops\nPlayDeathNoise\nPlayCroak\nPlayBounce\n"));
    }

    [Fact]
    public void ResetGameReloadsTheScene()
    {
        // After ResetGame the status is back to Menu, so the reload rebuilt the wave and reset the
        // distance.
        Assert.Equal(Menu + Running + Faster + Menu + Running, Run("LaunchGame\n\nResetGame\nLaunchGame\n"));
    }
}
