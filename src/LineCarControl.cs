/*
 * Holds the car's wheel-steering flag. The tests see it set when control 2 is picked and cleared
 * when control 0 is picked.
 */
using UnityEngine;

public class LineCarControl : MonoBehaviour
{
	public bool wheelControl;
}
