using System;
using UnityEngine;

/// <summary>
/// The camera's zoom script. sl is true while a finger slides on the screen (a touch in phase
/// Moved), so Toque does not take a slide for a tap; the zoom step INICIO.ZoomXs (20, 40 or 70,
/// stepped by INICIO.ZOOMxxMas and ZOOMxxMenos) is applied to this object's Camera as its field of
/// view.
/// </summary>
[Serializable]
public class zoom : MonoBehaviour
{
	public static bool sl;

	public virtual void Update()
	{
		sl = false;
		for (int i = 0; i < Input.touchCount; i++)
		{
			if (Input.GetTouch(i).phase == TouchPhase.Moved)
			{
				sl = true;
			}
		}
		GetComponent<Camera>().fieldOfView = INICIO.ZoomXs;
	}
}
