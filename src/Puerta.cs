using System;
using UnityEngine;

[Serializable]
public class Puerta : MonoBehaviour
{
	public Animator a;
	
		public Puerta ()
	{
	}
	public void Start ()
	{
	
		
	}
	
	public void OnTriggerStay (Collider c)
	{ 
	
		// Only colliders tagged "Finish" open the door, and never an enemy wall door.
		if (c.tag == "Finish") if (gameObject.name!="Enemigo WallDoor" && gameObject.name!="Enemigo WallDoor2")
		a.SetInteger("Estados", 1);
	}
    public void OnTriggerExit (Collider c)
	{
		// Any collider leaving, tagged or not, closes it.
		a.SetInteger("Estados", 0);
	}
	
}
