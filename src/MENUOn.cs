/// <summary>
/// Chooses between a name-entry screen and the start controls, based on the player name saved under
/// INICIO.MiPlayerON. Start loads the name, waits briefly, then sets bet; from then on Update
/// reapplies the same choice every frame, so the screen follows later changes to the name. When a
/// name is present, Carg loads Town, and cargas makes that happen once per instance.
/// </summary>
[System.Serializable]
public class MENUOn : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject StartBTN;
	public UnityEngine.GameObject StartINI;
	public UnityEngine.GameObject Names;
	public bool cargas;
	public UnityEngine.GameObject FTPList;
	public bool bet;
	public MENUOn()
	{
    }
	public virtual System.Collections.IEnumerator Start()
	{
		INICIO.Cargar = true;
		INICIO.MiPlayerON = UnityEngine.PlayerPrefs.GetString("INICIO.MiPlayerON");
		yield return new UnityEngine.WaitForSeconds(0.1f);
		// A name of "-" or empty counts as no name; FTPList is shown only then and is not hidden
		// again here.
		if (INICIO.MiPlayerON == "-" || INICIO.MiPlayerON == string.Empty)
		{
			FTPList.SetActive(true);
		}
		yield return new UnityEngine.WaitForSeconds(0.1f);
		bet = true;
		if (INICIO.MiPlayerON == "-" || INICIO.MiPlayerON == string.Empty)
		{
			Names.SetActive(true);
			StartBTN.SetActive(false);
			StartINI.SetActive(false);
		}
		else
		{
			Names.SetActive(false);
			StartBTN.SetActive(true);
			StartINI.SetActive(true);
			this.StartCoroutine(this.Carg());
		}
    }
	// Update is called once per frame
	public virtual void Update()
	{
		if (bet)
		{
			if (INICIO.MiPlayerON == "-" || INICIO.MiPlayerON == string.Empty)
			{
				Names.SetActive(true);
				StartBTN.SetActive(false);
				StartINI.SetActive(false);
			}
			else
			{
				Names.SetActive(false);
				StartBTN.SetActive(true);
				StartINI.SetActive(true);
				this.StartCoroutine(this.Carg());
			}
		}
    }
	public virtual System.Collections.IEnumerator Carg()
	{
                    
        if (!cargas)
		{
			cargas = true;
			INICIO.Carg = true;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			INICIO.async = UnityEngine.Application.LoadLevelAsync("Town");
		}
    }
}
