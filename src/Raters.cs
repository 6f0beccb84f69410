/*
 * Shows or hides the Rate object each frame to match INICIO.Rat. It raises that flag at most
 * twice: when NIVEL first reaches 2 and again when it reaches 4, stepping RateCont from 0 to 1 to
 * 2.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Raters : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Rate;
	public Raters()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		if (INICIO.Rat)
			Rate.SetActive(true);
		if ((INICIO.Rat == false))
			Rate.SetActive(false);
		// Both checks run in the same frame. A player loaded at NIVEL 5 with RateCont 0 goes
		// straight to RateCont 2 and gets a single prompt.
		if ((INICIO.NIVEL >= 2 && INICIO.RateCont == 0))
		{
			INICIO.RateCont = 1;
			INICIO.Rat = true;
		}
		if ((INICIO.NIVEL >= 4 && INICIO.RateCont == 1))
		{
			INICIO.RateCont = 2;
			INICIO.Rat = true;
		}
	}
	/// <summary>
	/// Storing RateCont lets Load restore the stage, so a dismissed prompt does not return at the
	/// same stage after a restart.
	/// </summary>
	public virtual void RateOff()
	{
		INICIO.Rat = false;
		UnityEngine.PlayerPrefs.SetInt("INICIO.RateCont", INICIO.RateCont);
	}
	public virtual void RateON()
	{
		UnityEngine.Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_APP_ID");
		INICIO.Rat = false;
		UnityEngine.PlayerPrefs.SetInt("INICIO.RateCont", INICIO.RateCont);
	}
	public virtual void Main()
	{
	}
}
