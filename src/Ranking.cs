/*
 * Every frame, writes the shared INICIO.RankingPos into the attached UI Text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class Ranking : UnityEngine.MonoBehaviour
{
	public Ranking()
	{
	}
	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		((Text)GetComponent(typeof(Text))).text = (INICIO.RankingPos + "");
	}
	public virtual void Main()
	{
	}
}
