using UnityEngine;

public class GameManager : MonoBehaviour {
	static GameManager instance;

	// Which drag is under way.
	public bool p1, p2, p3, p4, p5, p6;
	// Cake, candle and fruit chosen.
	public bool g1, g2, g3;
	public int selected;

	public static GameManager Instance {
		get {
			if (instance == null) {
				GameObject go = new GameObject ("GameManager");
				DontDestroyOnLoad (go);
				instance = go.AddComponent <GameManager> ();
			}
			return instance;
		}
	}
}
