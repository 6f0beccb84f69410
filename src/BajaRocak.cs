/*
 * Sets Alto to five on Start; Sube, run as a coroutine, waits briefly and then lowers Baja by one,
 * and d makes calls during that wait do nothing.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class BajaRocak : MonoBehaviour
{
	private bool d;
	private float Alto;
	private float Baja;
	
	public  BajaRocak()
	{
	}

	public virtual void Start()
	{
		this.Alto = 5f;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator  Sube()
	{
		if (!this.d)
		{
			this.d = true;
			yield return new WaitForSeconds(0.01f);
			this.d = false;
			this.Baja = this.Baja - 1;
		}
	}

	public virtual void Main()
	{
	}
}
