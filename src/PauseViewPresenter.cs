/// <summary>
/// Drives the pause panel. ShowPanel marks the game as paused, reapplies the stored controller,
/// refreshes the sound and mirror labels and the round stats, and syncs the camera and control
/// dropdowns. Execute handles the panel's events: reload or leave the scene, resume, toggle
/// settings in SetManager, switch camera or controller, or call GameManager. It plays a click sound
/// after every event. Camera and control choices are stored before being applied, so the settings
/// and the game objects stay in step.
/// </summary>
public class PauseViewPresenter : ViewPresenterMono<PauseViewPresenter, PauseView>
{

    protected override void Execute(ViewEvent ve, object o)
    {
        
        switch (ve)
        {
            case ViewEvent.LoadScene:
                // The event payload must be a boxed bool; any other payload makes the cast throw
                // before a scene loads.
                LoadScene((bool) o);
                break;
            case ViewEvent.Resume:
                ResumeGame();
                break;
            case ViewEvent.Sound:
                SetManager.Instance.SoundMute = !SetManager.Instance.SoundMute;
                // The label reads "Off" when SoundMute is true, the reverse of the mirrors label
                // below.
                ViewComponent.UpdateSound(SetManager.Instance.SoundMute ? "Off" : "On"); 
                break;
            case ViewEvent.Mirrors:
                SetManager.Instance.UseMirrors = !SetManager.Instance.UseMirrors;
                ViewComponent.UpdateMirrors(SetManager.Instance.UseMirrors ? "On" : "Off");
                SetManager.Instance.SetUseMirrors(SetManager.Instance.UseMirrors);
                break;
            case ViewEvent.CameraChange:
                // The payload must be a boxed int; it is saved as CameraType before being applied.
                int ci = (int)o;
                SetManager.Instance.CameraType = ci;
                SetDefCamera(ci);
                break;
            case ViewEvent.ControlChange:
                SetManager.Instance.ControlType = (int)o;
            // SetDefController reads ControlType back from SetManager, so the value has to be
            // stored first.
            SetDefController();
                break;
            case ViewEvent.Game1:
                GameManager.OpenDownload("YOUR_APP_PACKAGE_ID");
                break;
            case ViewEvent.Rank:
                GameManager.ShowLeaderboardsRequested(PlayerManager.Instance.Level, 1);
                break;
            case ViewEvent.Level:
                GameManager.ShowAchievementsRequested(PlayerManager.Instance.Level);
                break;
        }
        // This runs after the switch for every event, including ones no case handles.
        SoundManager.Instance.PlayAudio(MusicName.click);
    }


    private void LoadScene(bool b)
    {
        if (b)
        {
            UnityEngine.SceneManagement.SceneManager.LoadScene(GameMgr.Instance.garageName);
            // ExitMenu is called right after the garage scene load is requested.
            GameManager.ExitMenu();
        }
        else
        {
            // Reloading the active scene by its own name restarts the current level.
            UnityEngine.SceneManagement.SceneManager.LoadScene(UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        }
    }

    private void ResumeGame()
    {
        HidePanel();
        GameViewPresenter.Instance.ShowPanel();
        GameMgr.Instance.GamePause(true);
    }


    public void SetDefCamera(int ty)
    {
        switch (ty)
        {
           
            case 0:
                
                GameMgr.Instance.SetCameraParent(0);
                break;
            case 1:
                GameMgr.Instance.SetCameraParent(1);
                break;
            case 2:
                GameMgr.Instance.SetCameraParent(2);
                break;
            case 3:
                GameMgr.Instance.SetCameraParent(3);
                break;
            // Only 0 to 3 reach SetCameraParent; other values skip it but are still recorded
            // below.
            default:
                break;
        }
        // The index is stored even when no case matched, and ShowPanel later puts it into the
        // camera dropdown.
        GameMgr.Instance.currentCameraParentIndex=ty;
    }

    public void SetDefController()
    {
        
        int ty = SetManager.Instance.ControlType;
        
        // 0 selects tilt, 1 buttons and 2 the wheel; any other value leaves the controller
        // unchanged. Each helper passes SwitchController the same number as its ControlType.
        switch (ty)
        {
            case 0:
                
                SetTiltController();
                break;
            
            case 1:
                SetButtonController();
                break;
            
            case 2:
                SetWheelController();
                break;
        }
    }

    private void SetMirrorsAndSound()
    {
        ViewComponent.UpdateSound(SetManager.Instance.SoundMute ? "Off" : "On"); 
        ViewComponent.UpdateMirrors(SetManager.Instance.UseMirrors ? "On" : "Off");
    }

    private void SetController(int ty)
    {
        InputSystem.inputSystem.SwitchController(ty);
    }

    private void SetTiltController()
    {
        GameMgr.Instance.lineCarControl.wheelControl = false;
        SetController(0);
    }

    private void SetWheelController()
    {
        // Only the wheel controller sets wheelControl to true; tilt and buttons both clear it.
        GameMgr.Instance.lineCarControl.wheelControl = true;
        SetController(2);
    }

    private void SetButtonController()
    {
        GameMgr.Instance.lineCarControl.wheelControl = false;
        SetController(1);
    }

    public override void ShowPanel()
    {
        GameManager.GamePause();
        base.ShowPanel();
        // The state is set to PAUSE after base.ShowPanel, and GamePause(false) follows, the
        // opposite of the GamePause(true) in ResumeGame.
        GameMgr.Instance.GameState = GameState.PAUSE;
        GameMgr.Instance.GamePause(false);
      
        // The stored controller is applied again each time the panel opens.
        SetDefController();
        SetMirrorsAndSound();
        ViewComponent.UpdatePauseInfo(
            
            GameMgr.Instance.score,
                GameMgr.Instance.distance,
                GameMgr.Instance.miss,
                GameMgr.Instance.highSpeedAll
         
        );
        // The dropdowns are set from the stored values, so they open on the current camera and
        // control.
        ViewComponent.dropCamera.value = GameMgr.Instance.currentCameraParentIndex;
        ViewComponent.dropControl.value = SetManager.Instance.ControlType;
    }
}
