/*
 * On start, randomly places A and B on opposite sides along local z, at 70 and -70. It then shifts
 * each by a random offset so their exact spots vary.
 */
using System;
using UnityEngine;
[System.Serializable]
public class RNDBattle : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject A;
	public UnityEngine.GameObject B;
	public RNDBattle()
	{
	}
	public virtual void Start()
	{
		// The int overload of Random.Range excludes its upper bound, so this yields 0 or 1, a fair
		// coin flip choosing which object gets the positive side.
		if ((UnityEngine.Random.Range(0, 2) == 0))
		{
			UnityEngine.Vector3 posicionA = A.transform.localPosition;
			posicionA.z = 70;
			A.transform.localPosition = posicionA;
			UnityEngine.Vector3 posicionB = B.transform.localPosition;
			posicionB.z = -70;
			B.transform.localPosition = posicionB;
			// Translate defaults to the object's own axes, so the offset follows its rotation. The
			// int ranges give x from -90 to 89 and z from -30 to 29. An unrotated A therefore ends
			// with local z between 40 and 99.
			A.transform.Translate((new UnityEngine.Vector3(UnityEngine.Random.Range(-90, 90), 0, UnityEngine.Random.Range(-30, 30)))
				);
			B.transform.Translate((new UnityEngine.Vector3(UnityEngine.Random.Range(-90, 90), 0, UnityEngine.Random.Range(-30, 30)))
				);
		}
		else
		{
			UnityEngine.Vector3 posicionA = A.transform.localPosition;
			posicionA.z = -70;
			A.transform.localPosition = posicionA;
			UnityEngine.Vector3 posicionB = B.transform.localPosition;
			posicionB.z = 70;
			B.transform.localPosition = posicionB;
			B.transform.Translate((new UnityEngine.Vector3(UnityEngine.Random.Range(-90, 90), 0, UnityEngine.Random.Range(-30, 30)))
				);
			A.transform.Translate((new UnityEngine.Vector3(UnityEngine.Random.Range(-90, 90), 0, UnityEngine.Random.Range(-30, 30)))
				);
		}
	}
	public virtual void Update()
	{
	}
	public virtual void Main()
	{
	}
}
