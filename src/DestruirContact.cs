/*
 * Component whose Start and Main methods are empty, so it adds no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class DestruirContact : MonoBehaviour
{
  public DestruirContact()
  {
  }
  public virtual void Start()
  {
  }
  public virtual void Main()
  {
  }
}
