/*
 * Runs the scene as a chain of iTween tweens in which each step names the next through an
 * oncomplete callback on this object, with Invoke used for timed pauses. The chain halts at six
 * points (step1, step6, step10, step15, step20, step25). Each adds a s1_Drag1 component to the
 * next item and sets the matching GameManager.Instance flag, p1 to p6. It resumes only when step2,
 * step7, step11, step16, step21 or step26 is called, and no method here calls those. Every object
 * is looked up by name with GameObject.Find on each call, so each named GameObject must exist and
 * be active when its step runs. The chain ends in next, which brings in the next button.
 */
using UnityEngine;

using UnityEngine.UI;

public class scene1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Shows an interstitial on entry; scene2's Start only initializes one with
		// InitializeAdmobInterstitial.
		TsAdsManager.ShowAdmobInterstitial();
		// Pulses the lid between its scale and 1.2 with pingPong, which never ends on its own;
		// nothing in this class stops it, so it keeps running alongside the MoveTo in lid.
		iTween.ScaleTo(GameObject.Find ("lid"), iTween.Hash ("x",1.2f, "y", 1.2f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}

	/// <summary>
	/// Public handler that starts the chain: it hides Arrow1 by setting its alpha to 0 and slides
	/// the lid aside, and step1 runs only after that bounce ends.
	/// </summary>
	public void lid()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();

		GameObject.Find ("Arrow1").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);


		iTween.MoveTo(GameObject.Find ("lid"), iTween.Hash ("x",-6.646f,"y",0.604f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step1","oncompletetarget",gameObject));

		// Starts pulsing the milk as a cue for the first drag target; this loop also keeps running
		// after the drag component is added.
		iTween.ScaleTo(GameObject.Find ("milk"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}

	/// <summary>
	/// First pause point: adding the drag only after the lid has moved keeps the milk from being
	/// dragged during the lid animation; nothing in this class advances past here until step2 is
	/// called.
	/// </summary>
	public void step1()
	{
		Debug.Log ("Milk bottle drag");
		GameObject.Find ("milk").AddComponent <s1_Drag1> ();
		GameManager.Instance.p1 = true;

	}

	/// <summary>
	/// Tilts the milk to -60 degrees on Z; step3 starts only once the rotation finishes.
	/// </summary>
	public void step2()
	{
		iTween.RotateTo (GameObject.Find ("milk"), iTween.Hash ("Z", -60f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear, "oncomplete", "step3", "oncompletetarget", gameObject));


	}
	public void step3()
	{
		// Alpha 1 makes the an2 sprite visible before its animation plays; step4 hides it again
		// with alpha 0.
		GameObject.Find ("an2").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("an2").GetComponent <tk2dSpriteAnimator> ().Play ();
		// Grows mlayer to full scale over 2 seconds; the Invoke delay below is the same 2 seconds,
		// so step4 starts as the growth ends.
		iTween.ScaleTo (GameObject.Find ("mlayer"), iTween.Hash ("x", 1f, "y",1f, "time", 2f, "easetype", iTween.EaseType.linear));

		Invoke ("step4", 2);
	}
	   
	   /// <summary>
	   /// Stops the pour animation and plays the success sound and particles, then rights the
	   /// bottle back to 0 degrees after a 1 second delay before handing off to step5.
	   /// </summary>
	   public void step4()
	   {
		GameObject.Find ("an2").GetComponent <tk2dSpriteAnimator> ().Stop ();
		GameObject.Find ("an2").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("tasksound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent <ParticleSystem> ().Play ();
		iTween.RotateTo (GameObject.Find ("milk"), iTween.Hash ("Z", 0f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear,"delay",1f, "oncomplete", "step5", "oncompletetarget", gameObject));

	}

	/// <summary>
	/// Slides the milk off to x -8.646 and starts pulsing the egg as the next target; step6 waits
	/// for the milk's move, not the egg's pulse.
	/// </summary>
	public void step5()	
	{
		iTween.MoveTo(GameObject.Find ("milk"), iTween.Hash ("x",-8.646f,"y",0.7359f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step6","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("egg"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}

	/// <summary>
	/// Second pause point with flag p2; the chain resumes in step7.
	/// </summary>
	public void step6()
	{
		Debug.Log ("egg drag");
		GameObject.Find ("egg").AddComponent <s1_Drag1> ();
		GameManager.Instance.p2 = true;

	}
	/// <summary>
	/// Swaps the whole egg for the breaking animation by showing an1 and setting the egg's alpha to
	/// 0; after 1 second step8 ends the animation.
	/// </summary>
	public void step7()
	{
		
		GameObject.Find ("an1").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("egg").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);//change egg to egg break
		GameObject.Find ("eggsound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("an1").GetComponent <tk2dSpriteAnimator> ().Play ();
		Invoke ("step8", 1);
	}

	/// <summary>
	/// Reveals elayer, hides and stops an1 and the egg sound, then calls step9 directly rather than
	/// through a tween callback.
	/// </summary>
	public void step8()	
	{
		GameObject.Find ("elayer").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("an1").GetComponent <tk2dSprite> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("an1").GetComponent <tk2dSpriteAnimator> ().Stop ();
		GameObject.Find ("eggsound").GetComponent <AudioSource> ().Stop ();
		step9 ();
	}
	   public void step9()
	{
		// tray1 moves to x 1.83, y -5.2, and step10 waits for this move, not for the floor pulse.
		iTween.MoveTo(GameObject.Find ("tray1"), iTween.Hash ("x",1.83f,"y",-5.2f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step10","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("floor"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}
	/// <summary>
	/// Third pause point with flag p3; the chain resumes in step11.
	/// </summary>
	public void step10()
	{
		Debug.Log ("floor drag");
		GameObject.Find ("floor").AddComponent <s1_Drag1> ();
		GameManager.Instance.p3 = true;

	}
	/// <summary>
	/// Same pour pattern as step2 to step5 but tilting to +60 degrees: step12 pours, step13 rights
	/// the item and step14 clears it away.
	/// </summary>
	public void step11()
	{
		
iTween.RotateTo (GameObject.Find ("floor"), iTween.Hash ("Z", 60f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear, "oncomplete", "step12", "oncompletetarget", gameObject));


	}
	public void step12()
	{
		// The sp particles run for the same 2 seconds that flayer takes to grow, then step13 stops
		// them.
		GameObject.Find ("sp").GetComponent <ParticleSystem> ().Play ();
		iTween.ScaleTo (GameObject.Find ("flayer"), iTween.Hash ("x", 1f, "y",1f, "time", 2f, "easetype", iTween.EaseType.linear));

		Invoke ("step13", 2);
	}

	public void step13()	
	{
		GameObject.Find ("sp").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("tasksound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent <ParticleSystem> ().Play ();
		iTween.RotateTo(GameObject.Find ("floor"), iTween.Hash ("Z", 0f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear,"delay",1f, "oncomplete", "step14", "oncompletetarget", gameObject));


	}
	public void step14()
	{
		// The floor leaves to the right at x 8.646, while the milk, b3 and the tray leave to the
		// left at -8.646.
		iTween.MoveTo(GameObject.Find ("floor"), iTween.Hash ("x",8.646f,"y",0.7359f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step15","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("b2"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}

	/// <summary>
	/// Fourth pause point with flag p4; the chain resumes in step16.
	/// </summary>
	public void step15()
	{
		Debug.Log ("b2 drag");
		GameObject.Find ("b2").AddComponent <s1_Drag1> ();
		GameManager.Instance.p4 = true;

	}
	/// <summary>
	/// Tilts b2 to 75 degrees; step17 to step19 then pour, right and clear it as in the earlier
	/// items.
	/// </summary>
	public void step16()
	{
		iTween.RotateTo (GameObject.Find ("b2"), iTween.Hash ("Z", 75f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear, "oncomplete", "step17", "oncompletetarget", gameObject));


	}
	public void step17()
	{
		GameObject.Find ("sl").GetComponent <ParticleSystem> ().Play ();
		// blayer shrinks to 0 while blayer2 grows to 1 over the same 2 seconds, so one layer
		// replaces the other; step18 follows after the matching 2 second Invoke.
		iTween.ScaleTo (GameObject.Find ("blayer"), iTween.Hash ("x", 0f, "y",0f, "time", 2f, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo (GameObject.Find ("blayer2"), iTween.Hash ("x", 1f, "y",1f, "time", 2f, "easetype", iTween.EaseType.linear));

		Invoke ("step18", 2);
	}

	public void step18()	
	{
		GameObject.Find ("sl").GetComponent <ParticleSystem> ().Stop ();
		GameObject.Find ("tasksound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent <ParticleSystem> ().Play ();

		iTween.RotateTo(GameObject.Find ("b2"), iTween.Hash ("Z", 0f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear,"delay",1f, "oncomplete", "step19", "oncompletetarget", gameObject));


	}
	public void step19()
	{
		iTween.MoveTo(GameObject.Find ("b2"), iTween.Hash ("x",8.646f,"y",0.09f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step20","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("b3"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}
	/// <summary>
	/// Fifth pause point with flag p5; the chain resumes in step21.
	/// </summary>
	public void step20()
	{
		Debug.Log ("b3 drag");
		GameObject.Find ("b3").AddComponent <s1_Drag1> ();
		GameManager.Instance.p5 = true;

	}

	/// <summary>
	/// Tilts b3 to -75 degrees; step22 drops its contents once the tilt ends.
	/// </summary>
	public void step21()
	{
		iTween.RotateTo (GameObject.Find ("b3"), iTween.Hash ("Z", -75f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear, "oncomplete", "step22", "oncompletetarget", gameObject));

	}

	/// <summary>
	/// Sends c1 to c4 toward x -0.475, -0.123, 0.208 and 0.546 on a shared y of -0.785, each after
	/// its own random delay between 0.2 and 0.7 seconds, while each scales to 1 and spins to a Z
	/// target of 360*6 = 2160 degrees. Only c4's move carries the step23 callback, so step23 fires
	/// when c4 arrives even if another piece drew a longer delay and is still moving.
	/// </summary>
	public void step22 () {
		iTween.MoveTo(GameObject.Find("c1"), iTween.Hash("x",-0.475f,"y",-0.785f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("c1"), iTween.Hash("x",1f,"y",1f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("c1"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("c2"), iTween.Hash("x",-0.123f,"y",-0.785f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("c2"), iTween.Hash("x",1f,"y",1f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("c2"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("c3"), iTween.Hash("x",0.208f,"y",-0.785f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("c3"), iTween.Hash("x",1f,"y",1f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("c3"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));
			
		iTween.MoveTo(GameObject.Find("c4"), iTween.Hash("x",0.546f,"y",-0.785f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","step23","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("c4"), iTween.Hash("x",1f,"y",1f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("c4"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));
	}

	public void step23()
	{
		GameObject.Find ("tasksound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent <ParticleSystem> ().Play ();
		// Parents each piece to b1 so that it moves with b1 from here on.
		GameObject.Find ("c1").transform.parent = GameObject.Find ("b1").transform;
		GameObject.Find ("c2").transform.parent = GameObject.Find ("b1").transform;
		GameObject.Find ("c3").transform.parent = GameObject.Find ("b1").transform;
		GameObject.Find ("c4").transform.parent = GameObject.Find ("b1").transform;


		iTween.RotateTo(GameObject.Find ("b3"), iTween.Hash ("Z", 0f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear,"delay",1f, "oncomplete", "step24", "oncompletetarget", gameObject));

	}
	/// <summary>
	/// Sends b3 out to the left and starts pulsing the tray as the last drag target.
	/// </summary>
	public void step24()	
	{
		iTween.MoveTo(GameObject.Find ("b3"), iTween.Hash ("x",-8.646f,"y",0.09f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","step25","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("tray"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeOutElastic, "loopType", iTween.LoopType.pingPong ));
	}
	/// <summary>
	/// Sixth and last pause point with flag p6; the chain resumes in step26.
	/// </summary>
	public void step25()
	{
		Debug.Log ("tray drag");
		GameObject.Find ("tray").AddComponent <s1_Drag1> ();
		GameManager.Instance.p6 = true;
	}
	public void step26()
	{
		iTween.RotateTo (GameObject.Find ("tray"), iTween.Hash ("Z", -60f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear, "oncomplete", "step27", "oncompletetarget", gameObject));
	}
	/// <summary>
	/// Raises ch1 to ch3 to sorting order 355 so they draw over sprites with a lower order. It then
	/// launches them the same way step22 launches c1 to c4, but scales them to 0.7, and only ch3's
	/// move leads on to step28.
	/// </summary>
	public void step27()
	{
		GameObject.Find ("ch1").GetComponent <tk2dSprite> ().SortingOrder = 355;
		GameObject.Find ("ch2").GetComponent <tk2dSprite> ().SortingOrder = 355;
		GameObject.Find ("ch3").GetComponent <tk2dSprite> ().SortingOrder = 355;

		iTween.MoveTo(GameObject.Find("ch1"), iTween.Hash("x",0.3232f,"y",-0.7221f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("ch1"), iTween.Hash("x",0.7f,"y",0.7f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("ch1"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("ch2"), iTween.Hash("x",0.06634f,"y",-0.7633f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("ch2"), iTween.Hash("x",0.7f,"y",0.7f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("ch2"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("ch3"), iTween.Hash("x",-0.2361f,"y",-0.7821f, "time", 1f, "delay", Random.Range(0.2f,0.7f), "speed",4f,"easeType", iTween.EaseType.linear,"oncomplete","step28","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find("ch3"), iTween.Hash("x",0.7f,"y",0.7f,  "time", 0.9f, "easetype", iTween.EaseType.easeInBounce));
		iTween.RotateTo(GameObject.Find("ch3"), iTween.Hash("Z",360*6,"time",1f,"easetype", iTween.EaseType.linear));
	}
	public void step28()
	{
		GameObject.Find ("tasksound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("prtt").GetComponent <ParticleSystem> ().Play ();
		// Parents ch1 to ch3 to b1, as step23 does for c1 to c4.
		GameObject.Find ("ch1").transform.parent = GameObject.Find ("b1").transform;
		GameObject.Find ("ch2").transform.parent = GameObject.Find ("b1").transform;
		GameObject.Find ("ch3").transform.parent = GameObject.Find ("b1").transform;

		iTween.RotateTo(GameObject.Find ("tray"), iTween.Hash ("Z", 0f, "time", 1f, "speed", 200f, "easetype", iTween.EaseType.linear,"delay",1f, "oncomplete", "step29", "oncompletetarget", gameObject));

	}

	public void step29()
	{
		// The last item leaves, and next runs once the tray has arrived.
		iTween.MoveTo(GameObject.Find ("tray"), iTween.Hash ("x",-8.646f,"y",0.09f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","next","oncompletetarget",gameObject));

	}
	/// <summary>
	/// End of the chain: plays nicesound and the center particles, then brings in the next button
	/// and pulses it with no end.
	/// </summary>
	public void next()
	{
		particles ();
		iTween.MoveTo(GameObject.Find ("next"), iTween.Hash ("x",3.89f,"y",-0.05f,  "time", 1f, "easeType", iTween.EaseType.easeOutBounce, "oncomplete","","oncompletetarget",gameObject));
		iTween.ScaleTo(GameObject.Find ("next"), iTween.Hash ("x",1.1f, "y", 1.1f,  "time", 0.5f, "easetype", iTween.EaseType.easeInBounce, "loopType", iTween.LoopType.pingPong ));

	}

	void particles()
	{
		GameObject.Find ("nicesound").GetComponent <AudioSource> ().Play ();
		GameObject.Find ("center").GetComponent <ParticleSystem> ().Play ();
	}
	/// <summary>
	/// Plays the click sound and loads the scene at build index 2 with the legacy
	/// Application.LoadLevel.
	/// </summary>
	void play()
	{
		GameObject.Find ("click").GetComponent <AudioSource> ().Play ();
		Application.LoadLevel (2);
	
	
	}
	/// <summary>
	/// Moves b1, b1c, the grown layers and the ch and c pieces under fenririx, so moving or scaling
	/// fenririx carries them all together; assigning transform.parent keeps each child's world
	/// position.
	/// </summary>
	public void child()
	{
		GameObject.Find("b1").transform.parent = GameObject.Find("fenririx").transform;
		GameObject.Find ("b1c").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("mlayer").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("flayer").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("blayer2").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("ch1").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("ch2").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("ch3").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("ch4").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("c1").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("c2").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("c3").transform.parent = GameObject.Find ("fenririx").transform;
		GameObject.Find ("elayer").transform.parent = GameObject.Find ("fenririx").transform;




	
	}
	/// <summary>
	/// Sets landscape-left orientation on every frame rather than once at start.
	/// </summary>
	void Update () {
		Screen.orientation = ScreenOrientation.LandscapeLeft;

	}
}
