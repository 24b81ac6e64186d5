/*
 * Runs one scene as a fixed chain of taps and timed animations. A bowl bounces in and then becomes
 * draggable. A lid opens and a button starts a ten-tick countdown. A second button closes the lid,
 * and a "next" object slides in. Each stage disables and pauses the control that triggered it,
 * then enables and pulses the next one, so the stages can only advance in order. iTween oncomplete
 * callbacks and a coroutine that restarts itself carry control between stages. Scene objects are
 * looked up by name on every call.
 */
using UnityEngine;
using System.Collections;

public class scene3 : MonoBehaviour {
	public tk2dTextMesh count;

	/// <summary>
	/// Countdown value shared by blast and countdown; blast sets it to 10 and each tick lowers it
	/// by one.
	/// </summary>
	int i;

	public int sortOrder;


	void Start()
	{
		// All three buttons start disabled, so a tap cannot skip ahead before its stage turns it
		// on.
		GameObject.Find ("lid").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;

		// When this one-second bounce ends, iTween sends step1 to this object, which starts the
		// drag stage.
		iTween.MoveTo (GameObject.Find ("b"), iTween.Hash ("x", 3.06f, "y", -1.1f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "step1", "oncompletetarget", this.gameObject));
		// Endless ping-pong pulse; btn1, btn2 and "next" use the same pattern to mark what to tap.
		iTween.ScaleTo (GameObject.Find ("b"), iTween.Hash ("x", 1.1f, "y", 1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
	}

	public void step1()
	{
		Debug.Log ("bowl  drag");
		GameObject.Find ("b").AddComponent<s3_Drag1>();
		GameManager.Instance.p1 = true;
	}
	/// <summary>
	/// Not called in this file; raises the lid's sorting order to 200, then enables and pulses it
	/// so it becomes the next thing to tap.
	/// </summary>
	public void step2()
	{
		GameObject.Find ("lid").GetComponent<tk2dSprite> ().SortingOrder = 200;
		GameObject.Find ("lid").GetComponent<tk2dButton> ().enabled = true;

		iTween.ScaleTo (GameObject.Find ("lid"), iTween.Hash ("x", 1.1f, "y", 1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
	}
	/// <summary>
	/// Pauses the pulse and disables the button before the open rotation, so a second tap cannot
	/// start it again; step3 runs when the rotation finishes.
	/// </summary>
	public void lid()
	{
		iTween.Pause (GameObject.Find ("lid"));
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("lid").GetComponent<tk2dButton> ().enabled = false;
		iTween.RotateTo (GameObject.Find ("lid"), iTween.Hash ("Y", -180f, "time", 1f, "speed", 80f, "easetype", iTween.EaseType.linear, "oncomplete", "step3", "oncompletetarget", this.gameObject));
	}
	/// <summary>
	/// Shows the open-oven sprites and hides the closed ones by alpha (0 hides, 1 shows). Also
	/// moves the counter text into view and hands control to btn1 with Arrow1 as a pointer.
	/// </summary>
	public void step3()
	{
		count.gameObject.transform.localPosition = new Vector2(1.034f,0.385f);
		GameObject.Find ("lid").GetComponent<tk2dSprite >().color = new Color(1,1,1,0);
		GameObject.Find ("coven").GetComponent<tk2dSprite >().color = new Color(1,1,1,1);
		GameObject.Find ("lid22").GetComponent<tk2dSprite >().color = new Color(1,1,1,1);
		GameObject.Find ("oven").GetComponent<tk2dSprite >().color = new Color(1,1,1,0);

		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = true;
		iTween.ScaleTo (GameObject.Find ("btn1"), iTween.Hash ("x", 1.1f, "y", 1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));

		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);


	}
	public void btn1()
	{
		iTween.Pause (GameObject.Find ("btn1"));
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("btn1").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		blast ();

	}
	/// <summary>
	/// Resets i to 10 before each run, so the first tick comes 0.5 s after the tap.
	/// </summary>
	public void blast()
	{
		i = 10;
		StartCoroutine(countdown(0.5f));


	}



	/// <summary>
	/// Each call waits, plays the tick sound, decrements i and shows it, then schedules one more
	/// call 0.6 s later while i &gt;= 1. From 10 the text reads 9 down to 0 over 0.5 + 9 × 0.6 =
	/// 5.9 s, and the i == 0 branch runs once.
	/// </summary>
	IEnumerator countdown(float duration)
	{

		yield return new WaitForSeconds(duration);
		GameObject.Find ("clocksound").GetComponent<AudioSource> ().Play ();
		i--;
		count.text = string.Format(""+i);

		if(i>=1)
		{
			StartCoroutine(countdown(0.6f));
		}

		if (i == 0) {
			GameObject.Find ("clocksound").GetComponent<AudioSource> ().Stop ();
			// Destroys only the text mesh component, not its GameObject.
			Destroy (count);
			next ();
		}

	}
	/// <summary>
	/// Ends the countdown stage: enables and pulses btn2, swaps the ch and c sprites by alpha, and
	/// plays the task sound and particles.
	/// </summary>
	public void next()
	{
		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = true;
		iTween.ScaleTo (GameObject.Find ("btn2"), iTween.Hash ("x", 1.1f, "y", 1.1f,"time",0.5f,"easetype",iTween.EaseType.easeOutElastic,"loopType",iTween.LoopType.pingPong));
		GameObject.Find ("ch").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		GameObject.Find ("c").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);
		GameObject.Find ("tasksound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,1);



	}

	/// <summary>
	/// Reverses step3's sprite swap and rotates the lid back to Y 0; next1 runs when that rotation
	/// completes.
	/// </summary>
	public void btn2()
	{
		iTween.Pause (GameObject.Find ("btn2"));
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();

		GameObject.Find ("btn2").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("lid").GetComponent<tk2dSprite >().color = new Color(1,1,1,1);
		GameObject.Find ("coven").GetComponent<tk2dSprite >().color = new Color(1,1,1,0);
		GameObject.Find ("lid22").GetComponent<tk2dSprite >().color = new Color(1,1,1,0);
		GameObject.Find ("oven").GetComponent<tk2dSprite >().color = new Color(1,1,1,1);
		GameObject.Find ("Arrow2").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1,0);
		iTween.RotateTo (GameObject.Find ("lid"), iTween.Hash ("Y", 0f, "time", 1f, "speed", 80f, "easetype", iTween.EaseType.linear, "oncomplete", "next1", "oncompletetarget", this.gameObject));


	}
	public void next1()
	{
		// Shows an ad before the closing particles and the slide-in of "next".
		TsAdsManager.ShowUnityAd ();
		particles ();
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("x", 3.89f, "y", -0.05f, "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete", "", "oncompletetarget", this.gameObject));
		iTween.ScaleTo (GameObject.Find ("next"), iTween.Hash ("x", 1.1f, "y", 1.1f,"time",0.5f,"easetype",iTween.EaseType.easeInBounce,"loopType",iTween.LoopType.pingPong));


	}
	void particles()
	{
		GameObject.Find ("wellsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("center").GetComponent<ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Not called in this file; plays the click and loads scene build index 4.
	/// </summary>
	void play()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		Application.LoadLevel (4);
	}



	void Update()
	{
		// Reasserts landscape-left orientation every frame.
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}


}
