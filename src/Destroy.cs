/*
 * Removes its own game object once the referenced FTPList object is gone, checked each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Destroy : MonoBehaviour
{
  public GameObject FTPList;
  public Destroy()
  {
  }
  public virtual void Start()
  {
  }
  public virtual void Update()
  {
    if (this.FTPList == null)
      UnityEngine.Object.Destroy(this.gameObject);
  }
  public virtual void Main()
  {
  }
}
