using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class BAR : MonoBehaviour
{
	
	public  BAR()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Each segment named "Bar (n)" turns red once INICIO.Bar drops below n; e.g. with Bar at 2
		// the segments 3, 4 and 5 are red. Nothing resets them to green, so the colour stays until
		// the object is rebuilt.
		if (INICIO.Bar < 5 && this.gameObject.name == "Bar (5)")
		{
			// Color is a struct, so the copy must be written back to the Image for the change to
			// show.
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single d = 0f;
			lhs.g = d;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single s = 1f;
			lhs.r = s;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 4 && this.gameObject.name == "Bar (4)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single uj = 0f;
			lhs.g = uj;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ul = 1f;
			lhs.r = ul;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 3 && this.gameObject.name == "Bar (3)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single un = 0f;
			lhs.g = un;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single up = 1f;
			lhs.r = up;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 2 && this.gameObject.name == "Bar (2)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single ur = 0f;
			lhs.g = ur;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ut = 1f;
			lhs.r = ut;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 1 && this.gameObject.name == "Bar (1)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single uv = 0f;
			lhs.g = uv;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ux = 1f;
			lhs.r = ux;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
	}

	public virtual void Main()
	{
	}
}
