using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class Pos : MonoBehaviour
{
	public Pos ()
	{
	}
	
	// Use this for initialization
	public void Start ()
	{
		
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
		// Mirrors INICIO.Pos every frame.
		GetComponent<Text>().text = INICIO.Pos+""; 
		
		
	}
}
