/*
 * Drives a short mixing scene through iTween callbacks. The machine slides in, gets a s2_Drag1
 * component and sets p1 in GameManager, then waits until step2 is called, which no method here
 * does. step2 enables the button, and btn1 plays the mixing animations and sound while the mask
 * slides for 2.5 seconds. That move's end calls step3, which stops the mixing and sends the
 * machine off, and next then brings in the next button.
 */
using UnityEngine;

using UnityEngine.UI;

public class scene2 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		TsAdsManager.InitializeAdmobInterstitial();
		// The button stays disabled until step2 runs, so it cannot be pressed earlier.
		GameObject.Find ("btn").GetComponent <tk2dButton> ().enabled = false;
		iTween.MoveTo(GameObject.Find ("machine"), iTween.Hash ("x",3.25f,"y",0f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step1","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("machine"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeInBounce, "loopType", iTween.LoopType.pingPong ));
	}

	public void step1()
	{
		Debug.Log ("Machine  drag");
		GameObject.Find ("machine").AddComponent <s2_Drag1> ();
		GameManager.Instance.p1 = true;

	}

	public void step2()
	{
		// Pauses every iTween on the machine, which halts the endless pulse started in Start.
		iTween.Pause(GameObject.Find ("machine"));
		GameObject.Find ("btn").GetComponent <tk2dButton> ().enabled = true;
		iTween.ScaleTo(GameObject.Find ("btn"), iTween.Hash ("x",1.2f, "y", 1.2f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
		GameObject.Find ("Arrow1").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);

	}

	public void btn1()
	{
		iTween.MoveTo(GameObject.Find ("btn"), iTween.Hash ("y",0.317f,"time", 1f, "easeType", iTween.EaseType.linear, "oncomplete","","oncompletetarget",gameObject));
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("Arrow1").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
		// Disabling the button at once keeps a second press from restarting the mix while it
		// plays.
		GameObject.Find ("btn").GetComponent <tk2dButton> ().enabled = false;
		GameObject.Find ("an1").GetComponent <tk2dSpriteAnimator> ().Play ();
		GameObject.Find ("an2").GetComponent <tk2dSpriteAnimator> ().Play ();
		GameObject.Find ("mixsound").GetComponent <AudioSource> ().Play ();

		// The mask's 2.5 second linear move also serves as the mix timer, since step3 runs only
		// when it finishes.
		iTween.MoveTo(GameObject.Find("mask"), iTween.Hash("x",3.18f,"y",1.9f, "time", 2.5f, "easeType", iTween.EaseType.linear,"oncomplete","step3","oncompletetarget",gameObject));

	}


	public void step3()
	{
		GameObject.Find ("an1").GetComponent <tk2dSpriteAnimator> ().Stop ();
		GameObject.Find ("an2").GetComponent <tk2dSpriteAnimator> ().Stop ();
		GameObject.Find ("mixsound").GetComponent <AudioSource> ().Stop ();
		iTween.MoveTo(GameObject.Find ("machine"), iTween.Hash ("x",9.25f,"y",0f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","next","oncompletetarget",gameObject));

	}
	public void next()
	{
		particles ();
		iTween.MoveTo(GameObject.Find ("next"), iTween.Hash ("x",3.89f,"y",-0.05f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("next"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeInBounce, "loopType", iTween.LoopType.pingPong ));
		
	}
	void particles()
	{
		GameObject.Find ("goodsound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("center").GetComponent <ParticleSystem> ().Play ();
	}	
	void play()
	{
		GameObject.Find ("click").GetComponent <AudioSource> ().Play ();
		// Loads the scene at build index 3 with the legacy Application.LoadLevel after starting
		// the click sound.
		Application.LoadLevel (3);
		
		
	}


	/// <summary>
	/// Sets landscape-left orientation on every frame.
	/// </summary>
	void Update () {
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
}
