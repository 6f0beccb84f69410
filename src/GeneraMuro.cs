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
    
    /// <summary>
    /// Player branch runs only when Label is empty; enemy branch only when Label is "MuroEne". Any
    /// other Label never spawns.
    /// </summary>
    public virtual void dege() {
        bool ux = true;
        if (((INICIO.MurOnGEN == ux) && (INICIO.MUROS[ID] == 1)) && (Label == string.Empty)) {
            // Slot goes 1 to 2 before spawning, so each spot builds its wall once while the
            // shared flag stays raised for every other pending spot.
            INICIO.MUROS[ID] = 2;
            GameObject b = UnityEngine.Object.Instantiate<GameObject>(Objetivo, gameObject.transform.position, rot);
            // Instantiate appends "(Clone)" to the prefab name, so this matches prefabs named
            // "Muro 46" and "Muro 22".
            if ((b.name == "Muro 46(Clone)") || (b.name == "Muro 22(Clone)")) {
                float d = -0.41f;
                Quaternion g = b.transform.rotation;
                Quaternion bv;
                // Writing only the y component leaves the quaternion unnormalised (w stays 1 from
                // identity); Unity normalises on assignment, giving a yaw of about 45 degrees.
                g.y = d;
                b.transform.rotation = bv = g;
            }
            else {
                float i = 0.41f;
                Quaternion r = b.transform.rotation;
                Quaternion @do;
                r.y = i;
                b.transform.rotation = @do = r;
            }
        }
        else {
            // Reached whenever the player condition fails, including when MurOnGEN is set but this
            // slot is not pending.
            if ((degene == ux) && (INICIO.MUROSene[ID] == 1)) {
                if (Label == "MuroEne") {
                    INICIO.MUROSene[ID] = 2;
                    GameObject c = UnityEngine.Object.Instantiate<GameObject>(Objetivo, gameObject.transform.position, rot);
                    if ((c.name == "Muro 46(Clone)") || (c.name == "Muro 22(Clone)")) {
                        float s = -0.41f;
                        Quaternion x = c.transform.rotation;
                        Quaternion gg;
                        x.y = s;
                        c.transform.rotation = gg = x;
                    }
                    else {
                        float y = 0.41f;
                        Quaternion z = c.transform.rotation;
                        Quaternion id;
                        z.y = y;
                        c.transform.rotation = id = z;
                    }
                }
            }
        }
    }
    
    public virtual void Main() {
    }
}
