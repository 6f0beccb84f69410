/*
 * Destroys its own object in the first trigger-stay step where it overlaps a collider tagged
 * Player or Finish.
 */
using System;
using UnityEngine;

[Serializable]
public class BorraNoCOl2 : MonoBehaviour
{
	public bool Toc;
	
	public  BorraNoCOl2()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider a)
	{
		if (a.tag == "Player" || a.tag == "Finish")
			Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
