/// <summary>
/// MENU sets INICIO.Carg and starts Carg, which after half a second begins loading the Town scene
/// asynchronously and stores the operation in INICIO.async.
/// </summary>
[System.Serializable]
public class Menus : UnityEngine.MonoBehaviour
{
	public Menus()
	{
    }
    // Use this for initialization
    public virtual void Start()
	{
        
    }
	public virtual System.Collections.IEnumerator Carg()
	{
                    
        yield return new UnityEngine.WaitForSeconds(0.5f);
		INICIO.async = UnityEngine.Application.LoadLevelAsync("Town");
    }
	public virtual void MENU()
	{
		INICIO.Carg = true;
		this.StartCoroutine(this.Carg());
    }
}
