/// <summary>
/// After a 0.3 second wait, activates qe[0] through qe[INICIO.NIVEL] inclusive, so NIVEL 2 shows
/// three entries; qe needs at least NIVEL + 1 elements.
/// </summary>
[System.Serializable]
public class Mapas : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject[] qe;
	public Mapas()
	{
    }
	public virtual System.Collections.IEnumerator Start()
	{
                    
        yield return new UnityEngine.WaitForSeconds(0.3f);
		for (int i = 0; i <= INICIO.NIVEL; i++)
		{
			qe[i].SetActive(true);
		}
    }
	// Update is called once per frame
	public virtual void Update()
	{
                
    }
}
