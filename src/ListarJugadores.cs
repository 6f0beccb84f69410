/// <summary>
/// Holds two inspector-assigned GameObjects, Padding and Updating; Update and a have empty bodies,
/// so nothing runs each frame.
/// </summary>
[System.Serializable]
public class ListarJugadores : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Padding;
	public UnityEngine.GameObject Updating;
	public ListarJugadores()
	{
    }
	// Update is called once per frame
	public virtual void Update()
	{
                
    }
	public virtual void a()
	{
                
    }
}
