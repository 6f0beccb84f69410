/// <summary>
/// Turns this object every frame toward the object named CAMVision, which Start finds once; an
/// object named BarraEnergia is also placed on layer 1.
/// </summary>
[System.Serializable]
public class LookAt : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject CAM;
	public LookAt()
	{
    }
	public virtual void Start()
	{
		CAM = UnityEngine.GameObject.Find("CAMVision");
		if (this.gameObject.name == "BarraEnergia")
		{
			this.gameObject.layer = 1;
		}
    }
	// Update is called once per frame
	public virtual void Update()
	{
		this.transform.LookAt(CAM.transform);
		UnityEngine.Quaternion rotacion = this.transform.rotation;
		// Zeroing x and z of the quaternion leaves only a turn about the vertical axis.
		rotacion.x = 0;
		this.transform.rotation = rotacion;
		rotacion = this.transform.rotation;
		rotacion.z = 0;
		this.transform.rotation = rotacion;
    }
}
