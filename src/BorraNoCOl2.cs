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
		if (((Component)a).tag == "Player" || ((Component)a).tag == "Finish")
			Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
