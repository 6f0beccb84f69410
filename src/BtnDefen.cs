/*
 * Switches a pair of buttons for one of four pause groups, picked by this object's name, Stop (1)
 * to Stop (4). When that group's INICIO.GrupoPausa flag is set, Btn hides and Btn1 shows;
 * otherwise the reverse. FormerlySerializedAs keeps values saved under the field names a and b.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class BtnDefen : MonoBehaviour
{
	[FormerlySerializedAs("a")]
	public UnityEngine.GameObject Btn;
	[FormerlySerializedAs("b")]
	public UnityEngine.GameObject Btn1;
	
	public  BtnDefen()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// An object with any other name changes nothing.
		if (this.gameObject.name == "Stop (1)")
		{
			if (INICIO.GrupoPausa1)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (this.gameObject.name == "Stop (2)")
		{
			if (INICIO.GrupoPausa2)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (this.gameObject.name == "Stop (3)")
		{
			if (INICIO.GrupoPausa3)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (this.gameObject.name == "Stop (4)")
		{
			if (INICIO.GrupoPausa4)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}
