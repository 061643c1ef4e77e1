// Plays the example's scene "Main"; one class, so that the tests of one static scene run one at a time.
using System.Collections.Generic;
using Xunit;
/// <summary>
/// xUnit makes a new instance for each test, so the constructor below resets the shared static
/// scene before every one.
/// </summary>
public class JobTests {
    /// <summary>
    /// These are the x values the tests accept from minX -2, maxX 2, stepX 1: the top, 2, never
    /// occurs.
    /// </summary>
    private static readonly float[] lanes = { -2F, -1F, 0F, 1F };
    /// <summary>
    /// The reset is needed because a test that pauses leaves GamePause at 1 or timeScale at 0,
    /// which would keep later tests from spawning.
    /// </summary>
    public JobTests()
    {
        UnityEngine.SceneManagement.SceneManager.LoadScene(null);
        UnityEngine.PlayerPrefs.DeleteAll();
        UnityEngine.Time.timeScale = 1F;
        Program.BuildMain();
    }
    /// <summary>
    /// The type test on components[0] relies on each prefab having one component.
    /// </summary>
    private static List<UnityEngine.GameObject> Spawned<T>(float seconds)
    {
        return Program.Play(seconds).FindAll(each => each.components[0] is T);
    }
    [Fact]
    public void SpawnerSpawnsGObjOnTheLanesAfterStartDelayEveryDelayUnlessPaused()
    {
        // With startDelay 1, nothing comes by 0.9 s and one pickup comes between 0.9 and 1.1 s.
        Assert.Empty(Program.Play(0.9F));
        List<UnityEngine.GameObject> spawned = Spawned<Points>(0.2F);
        Assert.Single(spawned);
        // The next one is due between 2.9 and 3.1 s, about 2 s after the first.
        Assert.Empty(Spawned<Points>(1.8F));
        spawned.AddRange(Spawned<Points>(0.2F));
        Assert.Equal(2, spawned.Count);
        Assert.All(spawned, each =>
        {
            Assert.Contains(each.position.x, lanes);
            Assert.InRange(each.position.y, 6F, 8F);
        });
        // The GamePause key alone, with timeScale still 1, is expected to stop spawning.
        UnityEngine.PlayerPrefs.SetInt("GamePause", 1);
        Assert.Empty(Program.Play(4F));
    }
    [Fact]
    public void StopInstantiatingEndsSpawningOfBothSpawners()
    {
        Assert.NotEmpty(Program.Play(1.1F));
        Program.spawner.StopInstantiating();
        Program.coinSpawner.StopInstantiating();
        Assert.Empty(Program.Play(5F));
    }
    [Fact]
    public void ColorSpawnerSpawnsAllFourCoinsOnTheLanesAndRerollsRepeats()
    {
        // The bounds expect about one coin a frame after the 1 s start delay: (6 − 1) × 60 = 300.
        Program.coinSpawner.instantiateDelayTo = 0F;
        Program.coinSpawner.instantiateDelayFrom = 0F;
        List<UnityEngine.GameObject> coins = Spawned<removeFromScene>(6F);
        int repeats = 0;
        for (int i = 1; i < coins.Count; i++)
        {
            repeats += coins[i].name == coins[i - 1].name ? 1 : 0;
        }
        Assert.InRange(coins.Count, 290, 310);
        Assert.Equal(4, new HashSet<string>(coins.ConvertAll(each => each.name)).Count);
        Assert.All(coins, each => Assert.Contains(each.position.x, lanes));
        // A fair pick repeats one time in four, the reroll one in sixteen.
        Assert.InRange(repeats, 0, coins.Count / 8);
    }
    [Fact]
    public void ScrollScriptMovesTheOffsetWithinOneRepeatAndHoldsWhilePaused()
    {
        // At speed 1 the offset grows 0.1 a second, giving 0.7 after 7 s; after 12 s it would be
        // 1.2, which wraps to 0.2.
        Program.Play(7F);
        Assert.Equal(0.7F, Program.background.material.mainTextureOffset.y, 3);
        Program.Play(5F);
        Assert.Equal(0.2F, Program.background.material.mainTextureOffset.y, 3);
        // A timeScale of 0 makes smoothDeltaTime 0, so the offset holds.
        UnityEngine.Time.timeScale = 0F;
        Program.Play(1F);
        Assert.Equal(0.2F, Program.background.material.mainTextureOffset.y, 3);
    }
    [Fact]
    public void OffScreenObjectsAndCoinsInThePitLeaveTheScene()
    {
        List<UnityEngine.GameObject> objects = UnityEngine.SceneManagement.SceneManager.objects;
        // Indexing with [0] needs at least one pickup by 1.1 s, just past startDelay.
        UnityEngine.GameObject pickup = Spawned<Points>(1.1F)[0];
        ((Points)pickup.components[0]).OnBecameInvisible();
        Assert.DoesNotContain(pickup, objects);
        UnityEngine.GameObject coin = Spawned<removeFromScene>(1F)[0];
        ((removeFromScene)coin.components[0]).OnTriggerEnter2D(new UnityEngine.GameObject("Wall").AddComponent<UnityEngine.Collider2D>());
        Assert.Contains(coin, objects);
        ((removeFromScene)coin.components[0]).OnTriggerEnter2D(Program.pit);
        Assert.DoesNotContain(coin, objects);
    }
    [Fact]
    public void TogglePausePausesThenResumes()
    {
        // Coroutine waits count down only by scaled time, so the 0.5 s before the pause and the
        // 0.6 s after it together cross the 1 s start delay.
        Program.Play(0.5F);
        Program.buttons.togglePause();
        Assert.Equal(1, UnityEngine.PlayerPrefs.GetInt("GamePause"));
        Assert.Equal(0F, UnityEngine.Time.timeScale);
        Assert.Empty(Program.Play(4F));
        Program.buttons.togglePause();
        Assert.Equal(0, UnityEngine.PlayerPrefs.GetInt("GamePause"));
        Assert.NotEmpty(Program.Play(0.6F));
    }
    [Fact]
    public void HomeAndRestartLoadMainAndRestartFromPauseRuns()
    {
        Program.buttons.backToHome();
        Assert.False(buttonActions.varRestartGame);
        Assert.Equal("Main", UnityEngine.SceneManagement.SceneManager.loadedScene);
        Program.BuildMain();
        Program.Play(0.5F);
        Program.buttons.togglePause();
        Program.buttons.restartGame();
        Assert.True(buttonActions.varRestartGame);
        // LoadScene cleared every live object, including the Buttons object.
        Assert.Empty(UnityEngine.SceneManagement.SceneManager.objects);
        Program.BuildMain();
        // Spawning here shows that restartGame restored timeScale, which togglePause had set to 0.
        Assert.NotEmpty(Program.Play(1.1F));
        Assert.Equal(0, UnityEngine.PlayerPrefs.GetInt("GamePause"));
    }
    [Fact]
    public void LeaderboardButtonShowsTheLeaderboard()
    {
        // The test replaces the process's console output so it can read what the leaderboard call
        // printed.
        System.IO.StringWriter output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        Program.buttons.getGameCenterScores();
        Assert.Contains("leaderboard shown", output.ToString());
    }
}
