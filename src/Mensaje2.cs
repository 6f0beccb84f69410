/// <summary>
/// Shows INICIO.MENSAJE every frame; paired with Mensaje1, which writes it.
/// </summary>
[System.Serializable]
public class Mensaje2 : UnityEngine.MonoBehaviour
{
	public Mensaje2()
	{
    }
    // Use this for initialization
    public virtual void Start()
	{
        
    }
	// Update is called once per frame
	public virtual void Update()
	{
		((UnityEngine.UI.Text)this.GetComponent(typeof(UnityEngine.UI.Text))).text = INICIO.MENSAJE;
	}
}
