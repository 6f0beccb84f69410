/*
 * Holds a GameObject field a; its Start and Sube methods do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Pos1 : MonoBehaviour
{
	
	public GameObject a;
	public Pos1 ()
	{
	}
	
	// Use this for initialization
	public void Start ()
	{
	
		
	}
	
	public void Sube()
	{
	
		
	}
	
}
