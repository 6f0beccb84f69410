/// <summary>
/// Shows INICIO.LIGA in this object's Text every frame; needs a Text component here.
/// </summary>
[System.Serializable]
public class Liga : UnityEngine.MonoBehaviour
{
	public Liga()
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
