/*
 * Keeps its GameObject alive across scene loads once Start runs.
 */
using UnityEngine;

[System.Serializable]
public class NoDerstruye : MonoBehaviour {
	public NoDerstruye() {
	}
	public void Start () {
		Object.DontDestroyOnLoad(gameObject);
	}
}
