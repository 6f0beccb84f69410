/*
 * Update copies this RectTransform's anchored position into INICIO.PosicionMap every frame; Start
 * waits 0.4 s, then moves it to the static X, Y unless either is zero.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class PositionMap : MonoBehaviour
{
	[NonSerialized]
	public static float X;
	[NonSerialized]
	public static float Y;
	public IEnumerator Start ()
	{
	yield return new WaitForSeconds(0.4f);
	if (X!=0 && Y!=0) GetComponent<RectTransform>().anchoredPosition = new Vector2(X, Y);
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	INICIO.PosicionMap = GetComponent<RectTransform>().anchoredPosition;
	
	}
}
