using UnityEngine.UI;

/// <summary>
/// The race-over screen: the results, the result title, the rate prompt, and taps for Next, Restart,
/// FreeCoins, Rank, Achievement, Game1, Rate and Share.
/// </summary>
public class OverView : ViewMono
{
    public Image imgRate;
    private Text txtOverInfo;
    private Text txtResult;

    protected override void Awake()
    {
        base.Awake();
        imgRate = Widget<Image>("RatePrompt");
        imgRate.gameObject.SetActive(false);
        txtOverInfo = Widget<Text>("OverInfo");
        txtResult = Widget<Text>("Result");
    }

    public void UpdateOverInfo(int score, int coins, float dis, float miss, float highSpeed, int missCoins, int disCoins, int highSpeedCoins,
        int awardCoins, int mapNum, int highLevel)
    {
        txtOverInfo.text = string.Format(
            "Score {0}  Coins {1}  Distance {2}  Miss {3}  High speed {4}  Miss coins {5}  Distance coins {6}  High speed coins {7}  Award coins {8}  Map {9}  Level {10}",
            score, coins, dis, miss, highSpeed, missCoins, disCoins, highSpeedCoins, awardCoins, mapNum, highLevel);
    }

    /// <summary>
    /// Shows the screen without the presenter's ShowPanel, so the rate count rises once a race.
    /// </summary>
    public void Show(bool isWin, bool isTimeOver)
    {
        gameObject.SetActive(true);
        txtResult.text = isWin ? "Win" : isTimeOver ? "Time over" : "Lose";
    }
}
