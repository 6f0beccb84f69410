using System;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Placeholder component with no behaviour.
/// </summary>
[Serializable]
public class PreciosB : MonoBehaviour
{
	
	// Use this for initialization
	public void Start ()
	{
	
		
	}
	
	// Update is called once per frame
	public void Update ()
	{
	
	}
}
