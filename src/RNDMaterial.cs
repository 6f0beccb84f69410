/*
 * Holds an inspector-assigned array of materials; its Update and Main do nothing.
 */
using System;
using UnityEngine;
[System.Serializable]
public class RNDMaterial : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material[] Materl;
	public RNDMaterial()
	{
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
