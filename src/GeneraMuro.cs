/*
 * Spawns a copy of the Objetivo prefab at this object's position once a shared INICIO slot indexed
 * by ID reads 1, checking every frame from Update. Spots with an empty Label read MUROS and are
 * gated by INICIO.MurOnGEN. Spots labelled "MuroEne" read MUROSene and are gated by the static
 * degene flag. After spawning, the clone's rotation y component is set to -0.41 or 0.41 depending
 * on the clone's name.
 */
using System;
using UnityEngine;

[Serializable]
public class GeneraMuro : MonoBehaviour
{
    public GameObject Objetivo;
    [NonSerialized]
    public static bool deg;
    [NonSerialized]
    public static bool degene;
    /// <summary>
    /// Indexes both INICIO.MUROS and INICIO.MUROSene, so it must be a valid index in whichever
    /// array this spot reads.
    /// </summary>
    public int ID;
    public string Label;
    private Quaternion rot;
    
    public GeneraMuro() {
        rot = Quaternion.identity;
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        dege();
    }
    
    public virtual void dege() {
        if ((INICIO.MurOnGEN && (INICIO.MUROS[ID] == 1)) && (Label == string.Empty)) {
            // Slot goes 1 to 2 before spawning, so each spot builds its wall once while the
            // shared flag stays raised for every other pending spot.
            INICIO.MUROS[ID] = 2;
            GameObject muro = UnityEngine.Object.Instantiate<GameObject>(Objetivo, gameObject.transform.position, rot);
            // Instantiate appends "(Clone)" to the prefab name, so this matches copies of the
            // prefabs named Muro 46 and Muro 22.
            if ((muro.name == "Muro 46(Clone)") || (muro.name == "Muro 22(Clone)")) {
                Quaternion rotacion = muro.transform.rotation;
                rotacion.y = -0.41f;
                muro.transform.rotation = rotacion;
            }
            else {
                Quaternion rotacion = muro.transform.rotation;
                rotacion.y = 0.41f;
                muro.transform.rotation = rotacion;
            }
        }
        else {
            // Enemy spots always fail the empty-Label check above and fall through to here.
            // Because degene is static, one flag gates every enemy spot at once.
            if (degene && (INICIO.MUROSene[ID] == 1)) {
                if (Label == "MuroEne") {
                    INICIO.MUROSene[ID] = 2;
                    GameObject muro = UnityEngine.Object.Instantiate<GameObject>(Objetivo, gameObject.transform.position, rot);
                    if ((muro.name == "Muro 46(Clone)") || (muro.name == "Muro 22(Clone)")) {
                        Quaternion rotacion = muro.transform.rotation;
                        rotacion.y = -0.41f;
                        muro.transform.rotation = rotacion;
                    }
                    else {
                        Quaternion rotacion = muro.transform.rotation;
                        rotacion.y = 0.41f;
                        muro.transform.rotation = rotacion;
                    }
                }
            }
        }
    }
    
    public virtual void Main() {
    }
}
