using UnityEngine.UI;

/// <summary>
/// The pause menu: sound and mirror labels, the race's figures, the camera and control dropdowns,
/// and taps for Resume, LoadScene false and true, Sound, Mirrors, Game1, Rank and Level.
/// </summary>
public class PauseView : ViewMono
{
    public Dropdown dropCamera;
    public Dropdown dropControl;
    private Text txtSound;
    private Text txtMirrors;
    private Text txtPauseInfo;

    protected override void Awake()
    {
        base.Awake();
        txtSound = Widget<Text>("SoundLabel");
        txtMirrors = Widget<Text>("MirrorsLabel");
        txtPauseInfo = Widget<Text>("PauseInfo");
        dropCamera = Widget<Dropdown>("CameraDropdown");
        dropControl = Widget<Dropdown>("ControlDropdown");
        // The dropdowns start at the stored values, so opening the menu raises no change.
        dropCamera.value = SetManager.Instance.CameraType;
        dropControl.value = SetManager.Instance.ControlType;
        dropCamera.onValueChanged.AddListener(i => Tap(ViewEvent.CameraChange, i));
        dropControl.onValueChanged.AddListener(i => Tap(ViewEvent.ControlChange, i));
    }

    public void UpdateSound(string s)
    {
        txtSound.text = s;
    }

    public void UpdateMirrors(string s)
    {
        txtMirrors.text = s;
    }

    public void UpdatePauseInfo(int score, float distance, float miss, float highSpeed)
    {
        txtPauseInfo.text = string.Format("Score {0}  Distance {1}  Miss {2}  High speed {3}", score, distance, miss, highSpeed);
    }
}
