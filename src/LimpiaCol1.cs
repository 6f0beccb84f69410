[System.Serializable]
public class LimpiaCol1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject a;
	public LimpiaCol1()
	{
	}
	public virtual void Start()
	{
    }
	// Update is called once per frame
	public virtual void Update()
	{
		// Object a is shown only while INICIO.Carg is true, and this is rechecked every frame.
		if (INICIO.Carg)
		{
			a.SetActive(true);
		}
		else
		{
			a.SetActive(false);
		}
    }
	public virtual void OnTriggerEnter(UnityEngine.Collider c)
	{
                
    }
}
