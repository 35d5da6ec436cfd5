/// <summary>
/// Runs the end-of-round panel. Execute turns each button event into a scene load, a restart or a
/// GameManager call. UpdateOverInfo passes the round's results to the view. Show displays the win
/// or time-over state and calls GamePause(false), and it and ShowPanel switch on the rating image
/// while the shared SetManager.RateNum count is below 2.
/// </summary>
public class OverViewPresenter : ViewPresenterMono<OverViewPresenter, OverView>
{

    protected override void Execute(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Next:
                // The map Id serves as the index into mapList, so this only advances while a later
                // entry exists; with 3 maps and Id 2, the test 2 < 2 fails and the else branch
                // runs.
                if (MapManager.Instance.currentMap.Id < MapManager.Instance.mapList.Count - 1)
                {
                    MapManager.Instance.currentMap = MapManager.Instance.mapList[MapManager.Instance.currentMap.Id + 1];
                    // The scene name joins "Play", the new map's sceneId and its weather, so a
                    // scene with that exact combined name must be in the build.
                    UnityEngine.SceneManagement.SceneManager.LoadScene("Play" + MapManager.Instance.currentMap.sceneId +
                                                                       MapManager.Instance.currentMap.weather);
                }
                else
                {
                    // Past the last map, the scene at build index 0 is loaded instead.
                    UnityEngine.SceneManagement.SceneManager.LoadScene(0);
                }
                break;
            case ViewEvent.Restart:
                GameMgr.Instance.ReStartGame();
                break;
            case ViewEvent.FreeCoins:
                GameMgr.Instance.isGetCoins = true;
                GameManager.GetFreeCoins();
                break;
            case ViewEvent.Rank:
                GameManager.ShowLeaderboardsRequested(PlayerManager.Instance.Level, 1);
                break;
            case ViewEvent.Achievement:
                GameManager.ShowAchievementsRequested(PlayerManager.Instance.Level);
                break;
            case ViewEvent.Game1:
                GameManager.OpenDownload("YOUR_APP_PACKAGE_ID");
                break;
            case ViewEvent.Rate:
                GameManager.RateGame();
                break;
            case ViewEvent.Share:
                GameManager.ShareOther();
                break;
        }
    }

    /// <summary>
    /// Update Info on Over View
    /// </summary>
    /// <param name="currentMapID">Current Map Id-current Map identification, index starts from 0.</param>
    public void UpdateOverInfo(int score, int coins, float dis, float miss, float highSpeed, int missCoins, int disCoins, int highSpeedCoins,
        int awardCoins, int currentMapID, int highLevel)
    {
        // The id goes to the view one higher, so map 0 is shown as 1.
        ViewComponent.UpdateOverInfo(score, coins, dis, miss, highSpeed, missCoins, disCoins, highSpeedCoins, awardCoins, currentMapID + 1, highLevel);
    }


    // ReSharper disable once InconsistentNaming
    public void Show(bool isWin, bool isTimeOver=false)
    {
        // Show and ShowPanel both increment RateNum, so the image is switched on only while their
        // combined count stays below 2.
        if (SetManager.Instance.RateNum < 2)
        {
            ViewComponent.imgRate.gameObject.SetActive(true);
            SetManager.Instance.RateNum++;
        }
        ViewComponent.Show(isWin,isTimeOver);
        GameMgr.Instance.GamePause(false);
    }

    public override void ShowPanel()
    {
        base.ShowPanel();
        if (SetManager.Instance.RateNum < 2)
        {
            ViewComponent.imgRate.gameObject.SetActive(true);
            SetManager.Instance.RateNum++;
        }
    }
}
