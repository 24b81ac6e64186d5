/*
 * A drop near "oven" while p1 is set clears p1, then calls scene3.step2.
 */
using UnityEngine;

public class s3_Drag1 : s1_Drag1 {
	protected override void OnMouseUp () {
		if (DroppedOn ("oven") && GameManager.Instance.p1) {
			GameManager.Instance.p1 = false;
			FindObjectOfType <scene3> ().step2 ();
		}
	}
}
