using UnityEngine;

/// <summary>
/// The race's controls: 0 tilt, 1 buttons and 2 wheel, of which only the chosen one shows.
/// </summary>
public class InputSystem : MonoBehaviour
{
	public static InputSystem inputSystem;
	GameObject[] controls;

	void Awake ()
	{
		inputSystem = this;
		controls = new GameObject[] { new GameObject ("TiltControl"), new GameObject ("ButtonControl"), new GameObject ("WheelControl") };
	}

	public void SwitchController (int ty)
	{
		for (int i=0; i<controls.Length; i++) {
			controls [i].SetActive (i == ty);
		}
	}
}
