using System.Diagnostics;
using System.IO;
using PreviewLabs;
using Xunit;

public class SaveTests : GameTest
{
    [Fact]
    public void CarLoadsDefaultsAndReadsBackItsSave()
    {
        // With an empty save, car 3 is locked, in its table colour, with the base figures and
        // costs below.
        var car = new Car(3);
        Assert.True(car.Locked);
        Assert.Equal(GameData.carColors[3], car.color);
        Assert.Equal(new[] { 150f, 34f, 5f, 10f }, new[] { car.MaxSpeed, car.Brake, car.Fuel, car.Acc });
        Assert.Equal(new[] { 600, 500, 700, 600 }, new[] { car.NextSpeedCoins, car.NextBrakeCoins, car.NextFuelCoins, car.NextAccCoins });

        car.Locked = false;
        car.SpeedLevel = 2;
        car.BrakeLevel = 1;
        car.FuelLevel = 2;
        car.AccLevel = 1;

        var loaded = new Car(3);
        Assert.False(loaded.Locked);
        // Read back at speed level 2, the top speed is 170 against 150 at level 0, and the next
        // speed upgrade costs 2000; the other figures follow their own saved levels.
        Assert.Equal(new[] { 170f, 36f, 8f, 10.5f }, new[] { loaded.MaxSpeed, loaded.Brake, loaded.Fuel, loaded.Acc });
        Assert.Equal(new[] { 2000, 800, 900, 800 }, new[] { loaded.NextSpeedCoins, loaded.NextBrakeCoins, loaded.NextFuelCoins, loaded.NextAccCoins });
    }

    [Fact]
    public void UpgradeCostAtTheLastLevelIsZero()
    {
        var car = new Car(0) { SpeedLevel = 3, BrakeLevel = 3, FuelLevel = 3, AccLevel = 3 };
        // At level 3, the last level, every further upgrade costs 0.
        Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { car.NextSpeedCoins, car.NextBrakeCoins, car.NextFuelCoins, car.NextAccCoins });
        Assert.Equal(150f, car.MaxSpeed);
    }

    [Fact]
    public void ColourZeroIsUnlockedWhateverWasSaved()
    {
        // For car 1, colour 0 is saved as locked, colour 2 as unlocked, and colour 1 has nothing
        // saved. Colour 1 defaults to locked, colour 2 follows its save, and colour 0 reads
        // unlocked regardless.
        PlayerPrefs.SetBool("CarOK1" + Car.STR_COLOR + 0, true);
        PlayerPrefs.SetBool("CarOK1" + Car.STR_COLOR + 2, false);
        var car = new Car(1);
        Assert.False(car.colorLocked[0]);
        Assert.True(car.colorLocked[1]);
        Assert.False(car.colorLocked[2]);
    }

    [Fact]
    public void MapsHoldEveryLevelWithSavedLockAndScoreAndLevelCountsTheUnlocked()
    {
        new PlayerManager();
        new MapManager();
        Assert.Equal(70, MapManager.Instance.mapList.Count);
        Assert.Equal(0, PlayerManager.Instance.Level);
        Map map = MapManager.Instance.mapList[9];
        Assert.Equal(new object[] { 9, 0, 0, Map.RoadType.Two, Map.GameType.Distance, 81, 2500f, 407, 15 },
            new object[] { map.Id, map.sceneId, map.weather, map.roadType, map.gameType, map.passTime, map.distance, map.award, map.aiNum });

        map.Locked = false;
        map.Score = 42;
        MapManager.Instance.mapList[69].Locked = false;

        new MapManager();
        Assert.Equal(42, MapManager.Instance.mapList[9].Score);
        Assert.False(MapManager.Instance.mapList[69].Locked);
        // The fresh MapManager rebuilt the list from the save, so map 9's score comes back, and
        // Level is 2 for the two maps unlocked here, 9 and 69.
        Assert.Equal(2, PlayerManager.Instance.Level);
    }

    [Fact]
    public void PlayerProgressIsSavedAndReadBack()
    {
        var manager = new PlayerManager();
        Assert.Equal(1000, manager.player.Coins);
        manager.AddCoins(500);
        Assert.True(manager.SpendCoins(1200));
        manager.AddTickets(3);
        Assert.True(manager.SpendTickets(1));
        Player player = manager.player;
        player.SignDay = 4;
        player.Year = 2026;
        player.Month = 12;
        player.Day = 13;
        player.Hour = 21;
        player.Minute = 30;
        player.Second = 5;
        player.Score = 777;
        player.level = 6;

        // A new Player reads the save: coins 1000 + 500 - 1200 = 300 and tickets 3 - 1 = 2, with
        // the date fields, score and level as set above.
        var loaded = new Player();
        Assert.Equal(new[] { 300, 2, 4, 2026, 12, 13, 21, 30, 5, 777, 6 },
            new[] { loaded.Coins, loaded.Tickets, loaded.SignDay, loaded.Year, loaded.Month, loaded.Day, loaded.Hour, loaded.Minute, loaded.Second, loaded.Score, loaded.level });
    }

    [Fact]
    public void SpendingMoreThanTheBalanceIsRefusedAndChangesNothing()
    {
        var manager = new PlayerManager();
        manager.AddTickets(2);
        Assert.False(manager.SpendCoins(1001));
        Assert.False(manager.SpendTickets(3));
        // A refused spend changes nothing, so a new Player still reads 1000 coins and 2 tickets;
        // spending exactly the balance is allowed and leaves 0.
        Assert.Equal(1000, new Player().Coins);
        Assert.Equal(2, new Player().Tickets);
        Assert.True(manager.SpendCoins(1000));
        Assert.Equal(0, manager.player.Coins);
    }

    [Fact]
    public void BestTimeKeepsTheLowerAndStarsTheHigher()
    {
        var player = new Player();
        Assert.Equal(0f, player.GetBestTime(3));
        player.SetBestTime(50.5f, 3);
        // No time reads 0, yet the first time, 50.5, is kept, so 0 counts as none; 60 then loses
        // to it, and 40 replaces it.
        player.SetBestTime(60f, 3);
        Assert.Equal(50.5f, player.GetBestTime(3));
        player.SetBestTime(40f, 3);
        Assert.Equal(40f, player.GetBestTime(3));

        player.SetStars(2, 3);
        // Stars keep the higher: 1 after 2 leaves 2, and 3 replaces it; for 4, never set, the
        // count reads 0.
        player.SetStars(1, 3);
        Assert.Equal(2, player.GetStars(3));
        player.SetStars(3, 3);
        Assert.Equal(3, player.GetStars(3));
        Assert.Equal(0, player.GetStars(4));
    }

    /// <summary>
    /// Runs the example in its own folder, so its save file is this test's alone.
    /// </summary>
    static string RunExample(string folder, string input)
    {
        // Example.dll sits beside the test assembly; WorkingDirectory decides where
        // PlayerPrefs.txt is read and written.
        var start = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "Example.dll"))
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using (Process run = Process.Start(start))
        {
            run.StandardInput.Write(input);
            // Closing the input makes Program's ReadLine return null, which ends its loop and the
            // process.
            run.StandardInput.Close();
            // Reading all output before WaitForExit keeps the child from blocking on a full output
            // pipe.
            string output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            return output;
        }
    }

    [Fact]
    public void SettingsChangedInOneRunAreInForceInTheNext()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        RunExample(folder, "GameView Pause\nPauseView Sound\nPauseView Mirrors\nPauseView CameraChange 3\nPauseView ControlChange 1\n");

        string next = RunExample(folder, "GameView Pause\n");
        Assert.Contains("Camera now under CameraPoint3", next);
        // Control 1 is the buttons, so the second start hides tilt and wheel but never
        // ButtonControl, and Mirrors never hides because mirrors were left on.
        Assert.Contains("TiltControl hidden", next);
        Assert.Contains("WheelControl hidden", next);
        Assert.DoesNotContain("ButtonControl hidden", next);
        Assert.DoesNotContain("Mirrors hidden", next);
        Assert.Contains("SoundLabel: Off", next);
        Assert.Contains("MirrorsLabel: On", next);
        Directory.Delete(folder, true);
    }
}
