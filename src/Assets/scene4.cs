/*
 * Sets up a two-object drag sequence. Start makes m1 draggable at once. Each later step method
 * adds a drag component to m1 or m2, sets the matching GameManager flag, and places the two
 * objects at x = -2.79 and x = 2.31 on y = -1.053.
 */
using UnityEngine;

public class scene4 : MonoBehaviour {
	void Start()
	{
		step1 ();
	}


	public void step1()
	{
		Debug.Log ("m1    drag");

		GameObject.Find ("m1").AddComponent<s4_Drag1>();
		GameManager.Instance.p1 = true;

	}
	/// <summary>
	/// step2 and step3 both make m2 draggable, and step4 and step5 both make m1 draggable; within
	/// each pair, only which of the two positions each object gets differs.
	/// </summary>
	public void step2()
	{
		Debug.Log ("m2  drag");

		GameObject.Find ("m2").AddComponent<s4_Drag1>();
		GameManager.Instance.p2 = true;
		GameObject.Find ("m1").transform.localPosition = new Vector2 (-2.79f, -1.053f);
		GameObject.Find ("m2").transform.localPosition = new Vector2 (2.31f, -1.053f);


	}


	public void step3()
	{
		Debug.Log ("m2  drag");

		GameObject.Find ("m2").AddComponent<s4_Drag1>();
		GameManager.Instance.p2 = true;
		GameObject.Find ("m1").transform.localPosition = new Vector2 (2.31f, -1.053f);
		GameObject.Find ("m2").transform.localPosition = new Vector2 (-2.79f, -1.053f);

	}

	public void step4()
	{
		Debug.Log ("m1  drag");

		GameObject.Find ("m1").AddComponent<s4_Drag1>();
		GameManager.Instance.p1 = true;

		GameObject.Find ("m2").transform.localPosition = new Vector2 (-2.79f, -1.053f);
		GameObject.Find ("m1").transform.localPosition = new Vector2 (2.31f, -1.053f);


	}

	public void step5()
	{
		Debug.Log ("m1  drag");

		GameObject.Find ("m1").AddComponent<s4_Drag1>();
		GameManager.Instance.p1 = true;

		GameObject.Find ("m2").transform.localPosition = new Vector2 (2.31f, -1.053f);
		GameObject.Find ("m1").transform.localPosition = new Vector2 (-2.79f, -1.053f);
	}

	void Update()
	{

	}
}
