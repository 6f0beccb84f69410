using UnityEngine;

[System.Serializable]
public class LoadRank : MonoBehaviour {
	public LoadRank() {
	}
	public void Start () {
		// File.Delete does nothing when the file is absent, so scene "2" still loads.
		System.IO.File.Delete((Application.persistentDataPath + "/Raore2/maore2.sys"));
		Application.LoadLevel("2");
	}
}
