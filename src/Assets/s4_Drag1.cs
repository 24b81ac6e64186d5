using UnityEngine;

public class s4_Drag1 : s1_Drag1 {
	protected override void OnMouseUp () {
		// Nearer the left place (x -2.79) than the right one (x 2.31).
		bool left = transform.position.x < (-2.79f + 2.31f) / 2;
		scene4 scene = FindObjectOfType <scene4> ();
		GameManager manager = GameManager.Instance;
		Destroy (this);
		if (manager.p1) {
			manager.p1 = false;
			if (left)
				scene.step2 ();
			else
				scene.step3 ();
		} else if (manager.p2) {
			manager.p2 = false;
			if (left)
				scene.step4 ();
			else
				scene.step5 ();
		}
	}
}
