using UnityEngine;

/// <summary>
/// The share screen: a yes/no part, and taps for Game1 and Game2.
/// </summary>
public class ShareView : ViewMono
{
    private GameObject yesNo;

    protected override void Awake()
    {
        base.Awake();
        yesNo = new GameObject("YesNo");
    }

    public void HideYesNo()
    {
        yesNo.SetActive(false);
    }
}
