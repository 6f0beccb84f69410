/*
 * Destroys its own object as soon as it enters a trigger contact with any collider tagged FOG.
 */
using System;
using UnityEngine;


[System.Serializable]
public class fog : MonoBehaviour
{
	public GameObject Obj;

	private Quaternion rot = Quaternion.identity;



	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "FOG")
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
