using UnityEngine;

/// <summary>
/// Base of the views. A view starts hidden and creates its own widgets; a tap on one of its buttons,
/// or a change in one of its dropdowns, sends its ViewEvent to the presenter.
/// </summary>
public class ViewMono : MonoBehaviour
{
    public System.Action<ViewEvent, object> onViewEvent;

    protected virtual void Awake()
    {
        gameObject.SetActive(false);
    }

    public void Tap(ViewEvent ve, object o = null)
    {
        onViewEvent(ve, o);
    }

    protected T Widget<T>(string widgetName) where T : Component
    {
        return new GameObject(widgetName).AddComponent<T>();
    }
}
