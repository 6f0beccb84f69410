using System;
using UnityEngine;

[Serializable]
public class Deteccion : MonoBehaviour
{
  public GameObject Party;
  private Quaternion rot;
  public bool d;
  public Deteccion()
  {
    this.rot = Quaternion.identity;
  }
  public virtual void Start()
  {
  }
  public virtual void Update()
  {
  }
  public virtual void OnTriggerEnter(Collider c)
  {
    // Once an impact effect has spawned, later trigger hits that fire before the pending Destroy
    // takes effect spawn no second effect.
    if (!this.d)
    {
      if (c.tag == "Finish")
      {
        // Only these exact object names count as player weapons, so a renamed prefab or a
        // "(Clone)" suffix skips the hit.
        if (((UnityEngine.Object)this.gameObject).name == "ARMAFlechaT" || ((UnityEngine.Object)this.gameObject).name == "ARMAFlecha" || ((UnityEngine.Object)this.gameObject).name == "ARMAFlecha2" || ((UnityEngine.Object)this.gameObject).name == "ARMA" || ((UnityEngine.Object)this.gameObject).name == "ARMABola")
        {
          if ((UnityEngine.Object)this.Party != (UnityEngine.Object)null)
          {
            UnityEngine.GameObject gameObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)this.Party, this.gameObject.transform.position, this.rot);
            this.d = true;
          }
          // The weapon is destroyed even when Party is unset; only the effect is optional.
          UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject);
        }
      }
      if (c.tag == "Target")
      {
        if (((UnityEngine.Object)this.gameObject).name == "ARMAEne" || ((UnityEngine.Object)this.gameObject).name == "ARMAEne2" || ((UnityEngine.Object)this.gameObject).name == "ARMAEneBola")
        {
          if ((UnityEngine.Object)this.Party != (UnityEngine.Object)null)
          {
            // The effect spawns at the weapon's position with identity rotation.
            UnityEngine.GameObject gameObject = (UnityEngine.GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)this.Party, this.gameObject.transform.position, this.rot);
            this.d = true;
          }
          UnityEngine.Object.Destroy((UnityEngine.Object)this.gameObject);
        }
      }
    }
  }
  public virtual void Main()
  {
  }
}
