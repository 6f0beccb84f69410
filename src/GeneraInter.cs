using System;
using UnityEngine;
using System.Collections;


[System.Serializable]
public class GeneraInter : MonoBehaviour
{
	public GameObject Objetivo;

	private Quaternion rot = Quaternion.identity;

	public bool lanza;

	public bool Shot;

	public GameObject MiraX;



	public virtual void Update()
	{
		bool flag = true;
		// While Shot is set, one Objetivo is fired every 0.8 s. lanza blocks new shots until the
		// wait ends, so leaving it true in the inspector stops firing.
		if (Shot == flag)
		{
			if (!lanza)
			{
				lanza = true;
				StartCoroutine(Lanzando());
			}
		}
	}

	public virtual IEnumerator Lanzando()
	{
		GameObject gameObject = Instantiate(Objetivo, this.gameObject.transform.position, rot);
		gameObject.transform.LookAt(MiraX.transform);
		int num = 0;
		Quaternion quaternion = gameObject.transform.rotation;
		float x;
		// Zeroing the x and z of the rotation after LookAt leaves only a turn about the vertical
		// axis, which drops the pitch toward MiraX.
		quaternion.x = x = (float)num;
		Quaternion quaternion2;
		gameObject.transform.rotation = quaternion2 = quaternion;
		int num2 = 0;
		Quaternion quaternion3 = gameObject.transform.rotation;
		float z;
		quaternion3.z = z = (float)num2;
		Quaternion quaternion4;
		gameObject.transform.rotation = quaternion4 = quaternion3;
		yield return new WaitForSeconds(0.8f);
		lanza = false;
	}

	public virtual void Main()
	{
	}
}
