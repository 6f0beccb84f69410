/*
 * Removes its own object after 258 seconds, or at once while it overlaps a collider tagged Player
 * or Finish. Overlapping one named Isla sets Toc.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class BorraNoCOl : MonoBehaviour
{
	public bool Toc;
	
	public  BorraNoCOl()
	{
	}

	public virtual IEnumerator  Start()
	{
		yield return new WaitForSeconds(258f);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider a)
	{
		if (a.tag == "Player" || a.tag == "Finish")
			Destroy(this.gameObject);
		if (a.name == "Isla")
			this.Toc = true;
	}

	public virtual void Main()
	{
	}
}
