// Stand-in for 2D Toolkit: sprites, text, sprite animation and buttons, with only the members that the
// game's scripts call. Nothing is drawn; the host reads these to show and tap things.
using UnityEngine;

public class tk2dSprite : MonoBehaviour {
	public Color color = new Color (1, 1, 1, 1);
	public int SortingOrder;
}

public class tk2dTextMesh : MonoBehaviour {
	public string text = "";
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public void Play () {
	}

	public void Stop () {
	}
}

// A disabled button does not answer a tap: the host checks enabled before it sends the button's message.
public class tk2dButton : MonoBehaviour {
}
