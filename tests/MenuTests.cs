using System;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Starts a fresh scene and taps the HUD's pause button; printed keeps only what that tap
    /// printed.
    /// </summary>
    static PauseView OpenPauseMenu(out string printed)
    {
        StartGame();
        printed = Printed(() => GameViewPresenter.Instance.ViewComponent.Tap(ViewEvent.Pause));
        return PauseViewPresenter.Instance.ViewComponent;
    }

    [Fact]
    public void PauseButtonOpensTheMenuWhoseButtonsWork()
    {
        string printed;
        PauseView view = OpenPauseMenu(out printed);
        // An empty class: it declares no fields or methods, so it holds no state and does nothing
        // of its own.
        Assert.Contains("GameView hidden\nAndroid call: GamePause()\nPauseView shown\nTime stopped\nSoundLabel: On\nMirrorsLabel: Off\nPauseInfo: Score 0", printed);
        Assert.Equal(GameState.PAUSE, GameMgr.Instance.GameState);

        // Mirrors shown is the Mirrors object that GameMgr.Awake added to mirrorList; it was
        // hidden at start while mirrors were off.
        Assert.Equal("MirrorsLabel: On\nMirrors shown\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Mirrors)));
        Assert.Equal("Android call: ShowLeaderboardsRequested(0, 1)\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Rank)));
        Assert.Equal("Android call: ShowAchievementsRequested(0)\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Level)));
        Assert.Equal("Android call: OpenDownload(YOUR_APP_PACKAGE_ID)\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Game1)));
        // Muting silences the click that follows it.
        Assert.Equal("SoundLabel: Off\n", Printed(() => view.Tap(ViewEvent.Sound)));
        Assert.True(SetManager.Instance.SoundMute && SetManager.Instance.UseMirrors);
        // No click follows, since the Sound tap muted the audio source.
        Assert.Equal("PauseView hidden\nGameView shown\nTime running\n", Printed(() => view.Tap(ViewEvent.Resume)));
    }

    [Fact]
    public void CameraAndControlPicksReachTheRaceAndAreStored()
    {
        string printed;
        PauseView view = OpenPauseMenu(out printed);
        Assert.Contains("Camera now under CameraPoint3", Printed(() => view.dropCamera.value = 3));
        Assert.Equal(3, GameMgr.Instance.currentCameraParentIndex);
        // SwitchController goes through the three controls in order, and SetActive prints only on
        // a change. So from tilt (0) to wheel (2) just these two lines appear, because
        // ButtonControl was already hidden.
        Assert.Contains("TiltControl hidden\nWheelControl shown", Printed(() => view.dropControl.value = 2));
        Assert.True(GameMgr.Instance.lineCarControl.wheelControl);
        Assert.Contains("WheelControl hidden\nSound played: click", Printed(() => view.dropControl.value = 0));
        Assert.False(GameMgr.Instance.lineCarControl.wheelControl);
        // A new SetManager, built from the save, reads back 3; SetManager.Instance is then that
        // manager, so the next line checks the stored control too.
        Assert.Equal(3, new SetManager().CameraType);
        Assert.Equal(0, SetManager.Instance.ControlType);
    }

    [Fact]
    public void OpeningTheMenuAtTheStoredValuesRaisesNoChange()
    {
        // GameStart builds its own SetManager, so these values must be in the save for camera 2 to
        // be applied at start.
        new SetManager() { CameraType = 2, ControlType = 1 };
        Assert.Contains("Camera now under CameraPoint2", StartGame());
        string printed;
        OpenPauseMenu(out printed);
        // printed covers only the Pause tap. PauseView.Awake set the dropdowns to the stored
        // values during StartGame, before adding their listeners, so opening the menu changes no
        // value and plays no click.
        Assert.DoesNotContain("Dropdown", printed);
        Assert.DoesNotContain("click", printed);
        Assert.Equal(2, GameMgr.Instance.currentCameraParentIndex);
    }

    [Fact]
    public void LoadSceneTrueQuitsToTheGarageAndFalseRestartsTheTrack()
    {
        string printed;
        PauseView view = OpenPauseMenu(out printed);
        // Play00 is the scene GameStart loaded for map 0, so false reloads the current track; true
        // loads GameMgr's default garageName and then makes the ExitMenu call.
        Assert.StartsWith("Scene loaded: Play00\n", Printed(() => view.Tap(ViewEvent.LoadScene, false)));
        Assert.StartsWith("Scene loaded: Garage\nAndroid call: ExitMenu()\n", Printed(() => view.Tap(ViewEvent.LoadScene, true)));
    }

    [Fact]
    public void RaceOverShowsTheResultsAndItsButtonsWork()
    {
        StartGame();
        OverViewPresenter over = OverViewPresenter.Instance;
        string printed = Printed(() =>
        {
            over.UpdateOverInfo(120, 50, 1500f, 3f, 180f, 10, 20, 30, 150, 2, 5);
            over.Show(false, true);
        });
        // OverView prints mapNum as given, so Map 3 for the 2 passed in shows that one is added on
        // the way. The rate prompt shows before the screen, and time stops after the result is
        // set.
        Assert.Equal("OverInfo: Score 120  Coins 50  Distance 1500  Miss 3  High speed 180  Miss coins 10  Distance coins 20  High speed coins 30"
            + "  Award coins 150  Map 3  Level 5\nRatePrompt shown\nOverView shown\nResult: Time over\nTime stopped\n", printed);
        Assert.Contains("Result: Lose", Printed(() => over.Show(false)));
        Assert.Contains("Result: Win", Printed(() => over.Show(true)));

        OverView view = over.ViewComponent;
        Assert.Equal("Scene loaded: Play21\n", Printed(() => view.Tap(ViewEvent.Next)));
        Assert.Equal("Scene loaded: Play21\n", Printed(() => view.Tap(ViewEvent.Restart)));
        Assert.Equal("Android call: GetFreeCoins()\n", Printed(() => view.Tap(ViewEvent.FreeCoins)));
        Assert.True(GameMgr.Instance.isGetCoins);
        Assert.Equal("Android call: ShowAchievementsRequested(0)\n", Printed(() => view.Tap(ViewEvent.Achievement)));
        Assert.Equal("Android call: RateGame()\n", Printed(() => view.Tap(ViewEvent.Rate)));
        Assert.Equal("Android call: ShareOther()\n", Printed(() => view.Tap(ViewEvent.Share)));
    }

    [Fact]
    public void RatePromptStopsAfterTwoShowings()
    {
        StartGame();
        OverViewPresenter.Instance.Show(true);
        OverViewPresenter.Instance.Show(true);
        OverViewPresenter.Instance.Show(true);
        Assert.Equal(2, SetManager.Instance.RateNum);
        StartGame();
        Assert.DoesNotContain("RatePrompt shown", Printed(() => OverViewPresenter.Instance.Show(true)));
    }

    [Fact]
    public void NextAfterTheLastMapLoadsBuildIndexZero()
    {
        StartGame();
        // mapList[69] is the last of the 70 maps.
        MapManager.Instance.currentMap = MapManager.Instance.mapList[69];
        Assert.Equal("Scene loaded: build index 0\n", Printed(() => OverViewPresenter.Instance.ViewComponent.Tap(ViewEvent.Next)));
    }

    [Fact]
    public void ShareScreenShowsWithoutYesNoAndOpensTheGames()
    {
        StartGame();
        Assert.Equal("ShareView shown\nYesNo hidden\n", Printed(() => ShareViewPresenter.Instance.ShowPanelAndMore()));
        ShareView view = ShareViewPresenter.Instance.ViewComponent;
        Assert.Equal("Android call: OpenDownload(YOUR_APP_PACKAGE_ID)\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Game1)));
        Assert.Equal("Android call: OpenDownload(YOUR_APP_PACKAGE_ID)\nSound played: click\n", Printed(() => view.Tap(ViewEvent.Game2)));
    }

    [Fact]
    public void ShareScreenThrowsOnAnyOtherEvent()
    {
        StartGame();
        ShareView view = ShareViewPresenter.Instance.ViewComponent;
        // Share is not one of the share screen's events; the empty capture shows that the
        // exception comes before any Android call or click.
        Assert.Equal("", Printed(() => Assert.Throws<ArgumentOutOfRangeException>(() => view.Tap(ViewEvent.Share))));
    }
}
