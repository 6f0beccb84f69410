using UnityEngine;

[System.Serializable]
public class GeneraUpdating : MonoBehaviour
{

    // Variables (Use the editor to fill this)
    public GameObject UPDATING;
    Quaternion rot = Quaternion.identity;

	// Use this for initialization
	public void Start () {

		// Spawns one UPDATING copy at this object's position with no rotation, only once when the
		// scene starts.
		Instantiate(UPDATING, this.gameObject.transform.position,rot);
		
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
