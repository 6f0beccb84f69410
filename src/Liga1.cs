/// <summary>
/// Same as Liga: copies INICIO.LIGA into this object's Text every frame.
/// </summary>
[System.Serializable]
public class Liga1 : UnityEngine.MonoBehaviour
{
	public Liga1()
	{
	}
	public virtual void Start()
	{
    }
	// Update is called once per frame
	public virtual void Update()
	{
		((UnityEngine.UI.Text)this.GetComponent(typeof(UnityEngine.UI.Text))).text = string.Empty + INICIO.LIGA;
	}
}
