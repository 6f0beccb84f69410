using UnityEngine;

[System.Serializable]
public class LoadRank : MonoBehaviour {
	public LoadRank() {
	}
	public void Start () {
		// The file is only deleted when it is there (a fresh install has no Raore2 folder), so
		// scene "2" still loads.
		if (System.IO.File.Exists(Application.persistentDataPath + "/Raore2/maore2.sys"))
			System.IO.File.Delete((Application.persistentDataPath + "/Raore2/maore2.sys"));
		Application.LoadLevel("2");
	}
}
