/*
 * Loads the scene named "1" when Rank is called.
 */
using System;

[Serializable]
public class ranload2 : UnityEngine.MonoBehaviour
{
    public virtual void Rank() => UnityEngine.Application.LoadLevel("1");

    public virtual void Main()
    {
    }
}
