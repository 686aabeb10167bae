/*
 * Checks episode selection paging, unlock buttons and level start, using a Level script in a
 * loaded EpisodeSelection scene. The constructor leaves only page 1 active. AssertPage and
 * AssertUnlocked run one frame, then compare every page, button group, arrow and unlock button.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests : GameTest
{
    readonly Level level;

    public LevelSelectTests()
    {
        Engine.scenesInBuild = new[] { "EpisodeSelection", "Scene1" };
        SceneManager.LoadScene("EpisodeSelection");
        level = Script<Level>();
        // Pages 2 to 20 start hidden, so page 1 is the only one shown.
        for (var page = 2; page <= 20; page++)
            Field<GameObject>(level, "Level" + page).SetActive(false);
    }

    void AssertPage(int page, bool rightArrow, bool leftArrow)
    {
        Frame();
        for (var n = 1; n <= 20; n++)
        {
            Assert.Equal(n == page, Field<GameObject>(level, "Level" + n).activeSelf);
            Assert.Equal(n == page, Field<GameObject>(level, "btnGameobjectLevel" + n).activeSelf);
        }
        Assert.Equal(rightArrow, level.arrowRight.interactable);
        Assert.Equal(leftArrow, level.arrowLeft.interactable);
    }

    [Fact]
    public void Pages_MoveOnePageAtATimeAndStopAtEitherEnd()
    {
        level.BackLevelButton();
        AssertPage(1, true, false);
        for (var page = 2; page <= 21; page++)
        {
            level.NextLevelButton();
            // Page 21 clamps to 20. The right arrow turns off on page 20, and the left arrow stays
            // on.
            AssertPage(Math.Min(page, 20), page < 20, true);
        }
        for (var page = 19; page >= 0; page--)
        {
            level.BackLevelButton();
            // Going back below page 1 stays on page 1, where only the left arrow is off.
            AssertPage(Math.Max(page, 1), true, page > 1);
        }
    }

    void AssertUnlocked(params int[] unlocked)
    {
        var buttons = Enumerable.Range(1, 20).Select(n => Field<Button>(level, "btnLevel" + n)).ToArray();
        // Every button is made non-interactable first, so any that are on after the frame were
        // unlocked by it.
        foreach (var button in buttons)
            button.interactable = false;
        Frame();
        Assert.Equal(unlocked, Enumerable.Range(1, 20).Where(n => buttons[n - 1].interactable));
    }

    [Fact]
    public void Unlock_FollowsTheSavedLevelKeys()
    {
        // Range(2, 19) gives 2 to 20. Skipping 7 shows that one missing key does not lock later
        // levels, and level 1 is unlocked without any key.
        var saved = Enumerable.Range(2, 19).Where(n => n != 7).ToArray();
        foreach (var n in saved)
            PlayerPrefs.SetInt("Level" + n, 1);
        AssertUnlocked(saved.Prepend(1).ToArray());
    }

    [Fact]
    public void Unlock_WithAGap_ReadsEachLaterKey()
    {
        // Range(3, 18) with the odd filter keeps 3, 5, … 19.
        var saved = Enumerable.Range(3, 18).Where(n => n % 2 == 1).ToArray();
        foreach (var n in saved)
            PlayerPrefs.SetInt("Level" + n, 1);
        AssertUnlocked(saved.Prepend(1).ToArray());
    }

    [Fact]
    public void LevelStart_SavesTheNumberAndLoadsScene1FourSecondsLater()
    {
        new GameObject("Fade").AddComponent<fadeing>();
        level.level_start(5);
        Assert.Equal(5, PlayerPrefs.GetInt("Levelnumber"));
        // The scene changes between 3.9 s and 4.1 s after the press.
        Engine.Run(3.9f);
        Assert.Equal("EpisodeSelection", SceneManager.GetActiveScene().name);
        Engine.Run(0.2f);
        Assert.Equal("Scene1", SceneManager.GetActiveScene().name);
    }
}
