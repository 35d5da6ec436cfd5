/*
 * Runs the share panel. InitPanel caches the view, ShowPanelAndMore shows the panel with its
 * yes/no part hidden, and Execute handles the two download events.
 */
using System;

public class ShareViewPresenter : ViewPresenterMono<ShareViewPresenter, ShareView>
{
    /// <summary>
    /// Assigned in InitPanel; ShowPanelAndMore relies on InitPanel having run first.
    /// </summary>
    private ShareView _shareView;

    protected override void InitPanel()
    {
        base.InitPanel();
        _shareView = ViewComponent;
    }

    /// <summary>
    /// 显示界面，并进行更多操作
    /// </summary>
    public void ShowPanelAndMore()
    {
        ShowPanel();
        _shareView.HideYesNo();
    }

    protected override void Execute(ViewEvent ve, object o)
    {
        switch (ve)
        {
            case ViewEvent.Game1:
                GameManager.OpenDownload("YOUR_APP_PACKAGE_ID");
                break;
            case ViewEvent.Game2:
               GameManager.OpenDownload("YOUR_APP_PACKAGE_ID");
                break;
            default:
                // Any other event throws here, so the click sound below plays only for Game1 and
                // Game2.
                throw new ArgumentOutOfRangeException();
        }

        SoundManager.Instance.PlayAudio(MusicName.click);
    }
}
