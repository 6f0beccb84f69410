/*
 * Lives three seconds, and in that time destroys each object entering its trigger that is tagged
 * Snow, Bayas, Madera, Gold or Gain.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class BtnDefen1 : MonoBehaviour
{
	
	public  BtnDefen1()
	{
	}

	public virtual IEnumerator  Start()
	{
		yield return new WaitForSeconds(3f);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider c)
	{
		if (c.tag == "Snow" || c.tag == "Bayas" || c.tag == "Madera" || c.tag == "Gold" || c.tag == "Gain")
			Destroy(c.gameObject);
	}

	public virtual void Main()
	{
	}
}
