/*
 * Destroys weapon objects when they touch tagged colliders. Objects named as player weapons
 * disappear on "Finish" colliders, and objects named as enemy weapons disappear on "Target"
 * colliders. Each can spawn the Party prefab at its position.
 */
using System;
using UnityEngine;

[Serializable]
public class Deteccion : MonoBehaviour
{
  public GameObject Party;
  private Quaternion rot;
  /// <summary>
  /// Set once Party has been spawned, after which triggers are ignored, so a second contact before
  /// the deferred Destroy cannot spawn another copy.
  /// </summary>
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
    if (!this.d)
    {
      if (c.tag == "Finish")
      {
        // Matching uses exact object names, so any other name passes through untouched.
        if (this.gameObject.name == "ARMAFlechaT" || this.gameObject.name == "ARMAFlecha" || this.gameObject.name == "ARMAFlecha2" || this.gameObject.name == "ARMA" || this.gameObject.name == "ARMABola")
        {
          if (this.Party != null)
          {
            UnityEngine.Object.Instantiate(this.Party, this.gameObject.transform.position, this.rot);
            this.d = true;
          }
          // Runs even when Party is null, and in that case d stays false.
          UnityEngine.Object.Destroy(this.gameObject);
        }
      }
      if (c.tag == "Target")
      {
        if (this.gameObject.name == "ARMAEne" || this.gameObject.name == "ARMAEne2" || this.gameObject.name == "ARMAEneBola")
        {
          if (this.Party != null)
          {
            UnityEngine.Object.Instantiate(this.Party, this.gameObject.transform.position, this.rot);
            this.d = true;
          }
          UnityEngine.Object.Destroy(this.gameObject);
        }
      }
    }
  }
  public virtual void Main()
  {
  }
}
