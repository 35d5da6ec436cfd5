using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start, the first script the engine runs: it creates the managers and the race of the
/// current map, with its sound, controls, views and GameMgr, and shows the HUD.
/// </summary>
public class GameStart : MonoBehaviour
{
	void Awake ()
	{
		new PlayerManager ();
		new SetManager ();
		new MapManager ();
		Map map = MapManager.Instance.currentMap;
		SceneManager.LoadScene ("Play" + map.sceneId + map.weather);

		new GameObject ("SoundManager").AddComponent<SoundManager> ();
		new GameObject ("InputSystem").AddComponent<InputSystem> ();
		AddPanel<GameView, GameViewPresenter> ("GameView");
		AddPanel<PauseView, PauseViewPresenter> ("PauseView");
		AddPanel<OverView, OverViewPresenter> ("OverView");
		AddPanel<ShareView, ShareViewPresenter> ("ShareView");
		new GameObject ("GameMgr").AddComponent<GameMgr> ();
		GameViewPresenter.Instance.ShowPanel ();
	}

	static void AddPanel<TView, TPresenter> (string panelName) where TView : ViewMono where TPresenter : MonoBehaviour
	{
		GameObject panel = new GameObject (panelName);
		panel.AddComponent<TView> ();
		panel.AddComponent<TPresenter> ();
	}
}
