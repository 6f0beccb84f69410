/// <summary>
/// Shows INICIO.MiPlayerONene on this object's TextMesh, refreshed every frame.
/// </summary>
[System.Serializable]
public class MeshText : UnityEngine.MonoBehaviour
{
	public MeshText()
	{
    }
	// Update is called once per frame
	public virtual void Update()
	{
		((UnityEngine.TextMesh)this.GetComponent(typeof(UnityEngine.TextMesh))).text = INICIO.MiPlayerONene;
	}
}
