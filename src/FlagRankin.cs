/*
 * Once at start, sets this Image's sprite from INICIO.FLAGRanking when it is under 999, then
 * overrides it with INICIO.FLAG if TITUL's text equals INICIO.MiPlayerON; indices past Flags reset
 * to 1.
 */
using System;
using UnityEngine;


[System.Serializable]
public class FlagRankin : MonoBehaviour
{
	public GameObject TITUL;

	public Sprite[] Flags;



	public virtual void Start()
	{
		if (INICIO.FLAGRanking < 999)
		{
			if (INICIO.FLAGRanking >= Flags.Length)
				INICIO.FLAGRanking = 1;
			GetComponent<UnityEngine.UI.Image>().sprite = Flags[INICIO.FLAGRanking];
		}
		if (TITUL != null && TITUL.GetComponent<UnityEngine.UI.Text>().text == INICIO.MiPlayerON)
		{
			if (INICIO.FLAG >= Flags.Length)
				INICIO.FLAG = 1;
			GetComponent<UnityEngine.UI.Image>().sprite = Flags[INICIO.FLAG];
		}
	}

	public virtual void Main()
	{
	}
}
