/*
 * Quits the application when Exit is called; its other methods are empty.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class Exit2 : MonoBehaviour
{
	public Exit2()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Exit()
	{
		Application.Quit();
	}

	public virtual void Main()
	{
	}
}
