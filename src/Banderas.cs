/*
 * Shows a flag sprite chosen by index: INICIO.FLAG, or INICIO.FLAGENE when BATTLE is set. In the
 * Town scene, Update keeps reapplying INICIO.FLAG so that a change to it appears at once.
 */
using System;
using UnityEngine;

[Serializable]
public class Banderas : MonoBehaviour
{
	public bool BATTLE;
	public UnityEngine.Sprite[] Sprites;
	
	public  Banderas()
	{
	}

	public virtual void Start()
	{
		if (!BATTLE)
		{
			// An index past the end of Sprites is reset to 1, not 0, in the shared static itself.
			if (INICIO.FLAG >= Sprites.Length)
				INICIO.FLAG = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAG];
		}
		else
		{
			if (INICIO.FLAGENE >= Sprites.Length)
				INICIO.FLAGENE = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAGENE];
		}
	}

	public virtual void Update()
	{
		if (Application.loadedLevelName == "Town")
		{
			if (INICIO.FLAG >= Sprites.Length)
				INICIO.FLAG = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAG];
		}
	}

	public virtual void Main()
	{
	}
}
