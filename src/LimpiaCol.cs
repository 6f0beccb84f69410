/// <summary>
/// Destroys objects that enter this trigger: after a 0.2 second wait, the collider's GameObject is
/// removed if its tag is Arbol, Snow, Bayas, Madera, Gold or Gain.
/// </summary>
[System.Serializable]
public class LimpiaCol : UnityEngine.MonoBehaviour
{
	public LimpiaCol()
	{
	}
	// Update is called once per frame
	public virtual void Update()
	{
                
    }
	public virtual System.Collections.IEnumerator OnTriggerEnter(UnityEngine.Collider c)
	{
		yield return new UnityEngine.WaitForSeconds(0.2f);
		// Unity's null check also fails for a collider that was destroyed during the wait, so such
		// an entry is skipped.
		if (c != null)
		{
			if (c.tag == "Arbol" || c.tag == "Snow" || c.tag == "Bayas" || c.tag == "Madera" || c.tag == "Gold" || c.tag == "Gain")
			{
				UnityEngine.Object.Destroy(c.gameObject);
			}
		}
    }
}
