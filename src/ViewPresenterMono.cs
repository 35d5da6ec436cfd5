using UnityEngine;

/// <summary>
/// Base of the presenters: the one Instance of its type, driving the view on its own GameObject.
/// </summary>
public abstract class ViewPresenterMono<TPresenter, TView> : MonoBehaviour
    where TPresenter : ViewPresenterMono<TPresenter, TView>
    where TView : ViewMono
{
    public static TPresenter Instance;
    public TView ViewComponent;

    protected virtual void Awake()
    {
        Instance = (TPresenter)this;
        ViewComponent = GetComponent<TView>();
        InitPanel();
    }

    protected virtual void InitPanel()
    {
        ViewComponent.onViewEvent = Execute;
    }

    public virtual void ShowPanel()
    {
        ViewComponent.gameObject.SetActive(true);
    }

    public virtual void HidePanel()
    {
        ViewComponent.gameObject.SetActive(false);
    }

    protected abstract void Execute(ViewEvent ve, object o);
}
