/*
 * Drags an object with the mouse in x and y, keeping its z. When it is released near the object
 * named "b1", it advances scene1 by the first of GameManager's flags p1 to p6 that is set, and
 * clears that flag. DroppedOn puts the object back at the position saved on press when the drop
 * misses.
 */
using UnityEngine;

public class s1_Drag1 : MonoBehaviour {
	Vector3 start;

	void OnMouseDown () {
		start = transform.position;
	}

	void OnMouseDrag () {
		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (point.x, point.y, transform.position.z);
	}

	protected virtual void OnMouseUp () {
		if (!DroppedOn ("b1"))
			return;
		scene1 scene = FindObjectOfType <scene1> ();
		GameManager manager = GameManager.Instance;
		// Removes only this drag component, so the object stays but cannot be dragged again.
		Destroy (this);
		if (manager.p1) {
			manager.p1 = false;
			scene.step2 ();
		} else if (manager.p2) {
			manager.p2 = false;
			scene.step7 ();
		} else if (manager.p3) {
			manager.p3 = false;
			scene.step11 ();
		} else if (manager.p4) {
			manager.p4 = false;
			scene.step16 ();
		} else if (manager.p5) {
			manager.p5 = false;
			scene.step21 ();
		} else if (manager.p6) {
			manager.p6 = false;
			scene.step26 ();
		}
	}

	// Within 2 units of the target; anywhere else the thing goes back to where it was.
	protected bool DroppedOn (string target) {
		if (Vector3.Distance (transform.position, GameObject.Find (target).transform.position) < 2)
			return true;
		transform.position = start;
		return false;
	}
}
