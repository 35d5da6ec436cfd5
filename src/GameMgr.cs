using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The race scene's manager. When the race starts it builds the camera, its four points, the car's
/// control and the mirrors, and applies the stored camera, control and mirror settings.
/// </summary>
public class GameMgr : MonoBehaviour
{
	public static GameMgr Instance;
	public string garageName = "Garage";
	public GameState GameState;
	public int currentCameraParentIndex;
	public LineCarControl lineCarControl;
	public int score;
	public float distance;
	public float miss;
	public float highSpeedAll;
	public bool isGetCoins;
	Transform cameraTransform;
	Transform[] cameraPoints = new Transform[4];

	void Awake ()
	{
		Instance = this;
		cameraTransform = new GameObject ("Camera").transform;
		for (int i=0; i<cameraPoints.Length; i++) {
			cameraPoints [i] = new GameObject ("CameraPoint" + i).transform;
		}
		lineCarControl = new GameObject ("Car").AddComponent<LineCarControl> ();
		SetManager.Instance.mirrorList.Add (new GameObject ("Mirrors"));

		PauseViewPresenter.Instance.SetDefCamera (SetManager.Instance.CameraType);
		PauseViewPresenter.Instance.SetDefController ();
		SetManager.Instance.SetUseMirrors (SetManager.Instance.UseMirrors);
	}

	/// <summary>
	/// False stops time, true lets it run.
	/// </summary>
	public void GamePause (bool b)
	{
		Time.timeScale = b ? 1f : 0f;
	}

	public void SetCameraParent (int index)
	{
		cameraTransform.SetParent (cameraPoints [index]);
	}

	public void ReStartGame ()
	{
		SceneManager.LoadScene (SceneManager.GetActiveScene ().name);
	}
}
