/*
 * Deactivates its object three seconds after start; while it is active, setting show to true makes
 * Update start another three-second countdown.
 */
using System.Collections;
using UnityEngine;

public class Vanishing : MonoBehaviour {
	public bool show = true;
	Color tempColor;

	void Start () // Use this for initialization
	{
		StartCoroutine (Vanish ());
	}
	IEnumerator Vanish ()
	{
		yield return new WaitForSeconds (3);
		gameObject.SetActive (false);
	}
	void Update ()
	{
		if (show) {
			Start ();
			show = false;
		}
	}
}
