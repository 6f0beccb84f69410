/*
 * Colours a bar segment red. Each object named "Bar (1)" to "Bar (5)" checks INICIO.Bar every
 * frame, and once the value is below its number it sets its Image's green to zero and red to one.
 */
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
		// Example: with INICIO.Bar at 3, only Bar (4) and Bar (5) match, since 3 < 4 and 3 < 5. No
		// branch here restores green.
		if (INICIO.Bar < 5 && this.gameObject.name == "Bar (5)")
		{
			// Color is a struct copy, so it must be written back to the Image for any change to
			// show. The second assignment carries both the green and the red change.
			Color color = ((Image)this.GetComponent(typeof(Image))).color;
			color.g = 0f;
			((Image)this.GetComponent(typeof(Image))).color = color;
			color.r = 1f;
			((Image)this.GetComponent(typeof(Image))).color = color;
		}
		if (INICIO.Bar < 4 && this.gameObject.name == "Bar (4)")
		{
			Color color = ((Image)this.GetComponent(typeof(Image))).color;
			color.g = 0f;
			((Image)this.GetComponent(typeof(Image))).color = color;
			color.r = 1f;
			((Image)this.GetComponent(typeof(Image))).color = color;
		}
		if (INICIO.Bar < 3 && this.gameObject.name == "Bar (3)")
		{
			Color color = ((Image)this.GetComponent(typeof(Image))).color;
			color.g = 0f;
			((Image)this.GetComponent(typeof(Image))).color = color;
			color.r = 1f;
			((Image)this.GetComponent(typeof(Image))).color = color;
		}
		if (INICIO.Bar < 2 && this.gameObject.name == "Bar (2)")
		{
			Color color = ((Image)this.GetComponent(typeof(Image))).color;
			color.g = 0f;
			((Image)this.GetComponent(typeof(Image))).color = color;
			color.r = 1f;
			((Image)this.GetComponent(typeof(Image))).color = color;
		}
		if (INICIO.Bar < 1 && this.gameObject.name == "Bar (1)")
		{
			Color color = ((Image)this.GetComponent(typeof(Image))).color;
			color.g = 0f;
			((Image)this.GetComponent(typeof(Image))).color = color;
			color.r = 1f;
			((Image)this.GetComponent(typeof(Image))).color = color;
		}
	}

	public virtual void Main()
	{
	}
}
