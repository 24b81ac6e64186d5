/*
 * A drop near "b1" while p1 is set clears p1, then calls scene2.step2.
 */
using UnityEngine;

public class s2_Drag1 : s1_Drag1 {
	protected override void OnMouseUp () {
		if (DroppedOn ("b1") && GameManager.Instance.p1) {
			GameManager.Instance.p1 = false;
			FindObjectOfType <scene2> ().step2 ();
		}
	}
}
