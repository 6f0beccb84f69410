/*
 * Every frame, fills the attached UI Text from shared INICIO scores or levels, picking which one
 * by the GameObject's name. An object with none of these names is left unchanged.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Puntos : UnityEngine.MonoBehaviour
{
	public Puntos()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (this.gameObject.name == "SCORE")
		{
			((Text)GetComponent(typeof(Text))).text = (INICIO.Puntos + "");
		}
		if (this.gameObject.name == "Point")
		{
			((Text)GetComponent(typeof(Text))).text = (INICIO.Puntos + "");
		}
		// Levels are shown one higher than stored, so NIVEL 0 displays "Lv. 1". NIVELENE works the
		// same way.
		if (this.gameObject.name == "Level")
		{
			((Text)GetComponent(typeof(Text))).text = ("Lv. " + (INICIO.NIVEL + 1));
		}
		if (this.gameObject.name == "PointENE")
		{
			((Text)GetComponent(typeof(Text))).text = (INICIO.PuntosENE + "");
		}
		if (this.gameObject.name == "LevelENE")
		{
			((Text)GetComponent(typeof(Text))).text = ("Lv. " + (INICIO.NIVELENE + 1));
		}
	}
	public virtual void Main()
	{
	}
}
