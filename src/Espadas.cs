/*
 * On start, plays one clip from Sounds through ASource, chosen at random from index 0 to Length -
 * 1.
 */
using System;
using UnityEngine;


[System.Serializable]
public class Espadas : MonoBehaviour
{
	public AudioSource ASource;

	public AudioClip[] Sounds;

	private int RND;


	public virtual void Start()
	{
		RND = UnityEngine.Random.Range(0, Sounds.Length);
		ASource.clip = Sounds[RND];
		ASource.Play();
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
