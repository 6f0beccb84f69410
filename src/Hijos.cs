using UnityEngine;

/// <summary>
/// Holds no behaviour; Start is empty.
/// </summary>
[System.Serializable]
public class Hijos : MonoBehaviour
{

	// Use this for initialization
	public void Start () {
		
	}
}
