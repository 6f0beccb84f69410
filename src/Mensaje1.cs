[System.Serializable]
public class Mensaje1 : UnityEngine.MonoBehaviour
{
	public Mensaje1()
	{
    }
    // Use this for initialization
    public virtual void Start()
	{
        
    }
	// Update is called once per frame
	public virtual void Update()
	{
		// Copies this Text's content into INICIO.MENSAJE every frame, so Mensaje2 can display it.
		INICIO.MENSAJE = ((UnityEngine.UI.Text)this.GetComponent(typeof(UnityEngine.UI.Text))).text;
	}
}
