/*
 * Offers two choices: Start enables buttons s1 and s2, and either handler silences and disables
 * both before loading its own scene index.
 */
using UnityEngine;

public class scene44 : MonoBehaviour {

	void Start()
	{
		step ();
	}
	public void step()
	{
		GameObject.Find ("s1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("s2").GetComponent<tk2dButton> ().enabled = true;
	}

	public void s1()
	{
		// Both buttons are paused and disabled so a second tap cannot start another load; s2
		// differs only in loading index 6 instead of 5.
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		iTween.Pause (GameObject.Find ("s1"));
		iTween.Pause (GameObject.Find ("s2"));
		GameObject.Find ("s1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("s2").GetComponent<tk2dButton> ().enabled = false;

		Application.LoadLevel (5);

	}
	public void s2()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		iTween.Pause (GameObject.Find ("s1"));
		iTween.Pause (GameObject.Find ("s2"));
		GameObject.Find ("s1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("s2").GetComponent<tk2dButton> ().enabled = false;

		Application.LoadLevel (6);
	}

	void Update()
	{
		// Forces landscape-left orientation on every frame.
		Screen.orientation = ScreenOrientation.LandscapeLeft;


	}
}
