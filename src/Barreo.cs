using System;
using UnityEngine;
using Boo.Lang.Runtime;

[Serializable]
public class Barreo : MonoBehaviour
{
	
	public  Barreo()
	{
	}

	public virtual void Start()
	{
		// Same reset as Barra: a load started before this Start runs will not be shown.
		INICIO.@async = null;
		System.Single b = 0f;
		UnityEngine.Vector3 p = this.transform.localScale;
		p.x = System.Convert.ToSingle(b);
		this.transform.localScale = p;
	}

	public virtual void Update()
	{
		if (!RuntimeServices.EqualityOperator(INICIO.@async, null))
		{
			System.Single b = INICIO.@async.progress;
			UnityEngine.Vector3 cc = this.transform.localScale;
			cc.x = System.Convert.ToSingle(b);
			this.transform.localScale = cc;
		}
	}

	public virtual void Main()
	{
	}
}
