/*
 * Every frame, shows the object matching the shared race value INICIO.RAZA and hides the other
 * three. When Pic has entries, it also sets the attached Image sprite for that race.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Razas : UnityEngine.MonoBehaviour
{
	public UnityEngine.Sprite[] Pic;
	public UnityEngine.GameObject a;
	public UnityEngine.GameObject b;
	public UnityEngine.GameObject c;
	public UnityEngine.GameObject d;
	public Razas()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// RAZA 0 and 1 both select the first race, so an unset value, which loads as 0, shows a.
		if ((a != null))
		{
			if ((INICIO.RAZA <= 1))
				a.SetActive(true);
			else
				a.SetActive(false);
		}
		if ((b != null))
		{
			if ((INICIO.RAZA == 2))
				b.SetActive(true);
			else
				b.SetActive(false);
		}
		if ((c != null))
		{
			if ((INICIO.RAZA == 3))
				c.SetActive(true);
			else
				c.SetActive(false);
		}
		if ((d != null))
		{
			if ((INICIO.RAZA == 4))
				d.SetActive(true);
			else
				d.SetActive(false);
		}
		// Pic is indexed from 0 to 3, so it needs four sprites for RAZA 4. A RAZA above 4 hides
		// all four objects and leaves the sprite unchanged.
		if (Pic.Length > 0)
		{
			
			if ((INICIO.RAZA <= 1))
				((Image)this.GetComponent(typeof(Image))).sprite = Pic[0];
			if ((INICIO.RAZA == 2))
				((Image)this.GetComponent(typeof(Image))).sprite = Pic[1];
			if ((INICIO.RAZA == 3))
				((Image)this.GetComponent(typeof(Image))).sprite = Pic[2];
			if ((INICIO.RAZA == 4))
				((Image)this.GetComponent(typeof(Image))).sprite = Pic[3];
		}
	}
	public virtual void Main()
	{
	}
}
