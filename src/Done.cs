/*
 * Sets the public flag pas to true 0.4 seconds after the object starts, because Start runs as a
 * coroutine; until then pas stays false.
 */
using UnityEngine;
using System.Collections;//1
using System.Collections.Generic;//2

[System.Serializable]
public class Done : MonoBehaviour {

    public bool pas=false;//Empieza con False
    // Use this for initialization
    public IEnumerator  Start () {

        yield return new WaitForSeconds(0.4f);//0.4 Segundos es lo recomendable ya es un procesador lento

        pas=true;//Una vez pasado los 0.4 segundos se iguala a bool, quiere decir que esta listo los objetivo para atacar recien cuando lo encolaste.
	}
}
