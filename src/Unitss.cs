/*
 * Holds an inspector-set array of GameObjects in Units and runs no logic of its own.
 */
using UnityEngine;

[System.Serializable]
public class Unitss : MonoBehaviour
{
	
	public GameObject[] Units ;
	
	public Unitss()
	{
	}
	
	public virtual void Start()
	{
	}
}
