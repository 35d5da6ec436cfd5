public class GameViewPresenter : ViewPresenterMono<GameViewPresenter, GameView>
{
    protected override void Execute(ViewEvent ve, object o)
    {
        // The pause button is the one way into the pause menu.
        if (ve == ViewEvent.Pause)
        {
            HidePanel();
            PauseViewPresenter.Instance.ShowPanel();
        }
    }
}
