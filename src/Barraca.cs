/*
 * Each frame writes a price into this object's Text, chosen by the object's name: barracks cost
 * Population times 27, the store a third of AlmacenGeneral.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Barraca : MonoBehaviour
{
	private int a;
	
	public  Barraca()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Integer division drops the remainder, e.g. 10 / 3 gives 3.
		this.a = INICIO.AlmacenGeneral / 3;
		// Any other object name leaves the Text as it was.
		if (this.gameObject.name == "PreciosBarraca")
		{
			((Text)this.GetComponent(typeof(Text))).text = (INICIO.Population * 27) + string.Empty;
		}
		if (this.gameObject.name == "PreciosAlmacen")
		{
			((Text)this.GetComponent(typeof(Text))).text = this.a + string.Empty;
		}
	}

	public virtual void Main()
	{
	}
}
