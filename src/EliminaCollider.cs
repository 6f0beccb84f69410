/*
 * Removes the object's own Rigidbody 1.5 seconds after it starts, so physics acts on it only for
 * that short time.
 */
using UnityEngine;
using System.Collections;//1
using System.Collections.Generic;//2


[System.Serializable]
public class EliminaCollider : MonoBehaviour {

    // Use this for initialization
    public IEnumerator Start () {

        yield return new WaitForSeconds(1.5f);
        Destroy(gameObject.GetComponent<Rigidbody>()); //Se le da una leve postergasión para sacar sus rigidbody
        
	}
	
	// Update is called once per frame
    public void Update () {
	
	}
}
