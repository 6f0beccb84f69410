/*
 * Drives group-selection buttons through static INICIO state. Update shows the first object in oe
 * once CENTROCIUDAD is non-negative. Grupo1 to Grupo4 act as toggles that either enter
 * unit-selection mode for a numbered group or leave it. GrupON flips the GruposON flag together
 * with X's visibility. All four group buttons share INICIO.SelecUnity, so a press on any of them
 * ends a selection that another one started.
 */
using UnityEngine;

[System.Serializable]
public class Grupos : MonoBehaviour
{

    // Variables (Use the editor to fill this)
    public GameObject[] oe;
    public GameObject X;
    public GameObject NoTocar;


    public void Update()
    {

        // Checked every frame and only ever activates oe[0]; nothing here hides it again, so it
        // stays on once CENTROCIUDAD reaches 0.
        if(INICIO.CENTROCIUDAD >= 0){
            oe[0].SetActive(true);
        }
        

    }
    /// <summary>
    /// A press while SelecUnity is false picks group 1 and, when there are units to select, shows
    /// the NoTocar blocker; the next press restores game speed and hides it.
    /// </summary>
    public void Grupo1 (){

        if(INICIO.SelecUnity == false){
            
            INICIO.GRUPOS = 1;
            // Selection modes switch and the blocker shows only when DenominacionPlayer is
            // positive; otherwise only GRUPOS changes while SelecUnity stays false.
            if(INICIO.DenominacionPlayer > 0){
                NoTocar.SetActive(true);
                // Entering selection clears GenePlay and the other selection and construction
                // flags, so SelecUnity is the only one of them left set.
                INICIO.GenePlay = false;
                INICIO.SelecUnity = true;
                INICIO.SelecUnity2 = false;
                INICIO.SelecUnity3 = false;
                INICIO.SelecUnity4 = false;
                INICIO.SelecConst = false;
            }
            

        }else{
            // Leaving selection sets timeScale from X1 rather than a fixed 1, e.g. X1 = 1 gives a
            // timeScale of 2; GRUPOS keeps the last chosen group.
            Time.timeScale = 1 + INICIO.X1;
            INICIO.SelecUnity = false;
            NoTocar.SetActive(false);

        }
    }

      /// <summary>
      /// Same toggle as Grupo1 but records group 2; an exit press after any group button lands in
      /// the else branch here too.
      /// </summary>
      public void Grupo2 (){

        if(INICIO.SelecUnity == false){
            INICIO.GRUPOS = 2;
            if(INICIO.DenominacionPlayer > 0){
                NoTocar.SetActive(true);
                INICIO.GenePlay = false;
                INICIO.SelecUnity = true;
                INICIO.SelecUnity2 = false;
                INICIO.SelecUnity3 = false;
                INICIO.SelecUnity4 = false;
                INICIO.SelecConst = false;
            }
            

        }else{
            Time.timeScale = 1 + INICIO.X1;
            INICIO.SelecUnity = false;
            NoTocar.SetActive(false);

        }
    }

        /// <summary>
        /// Same toggle pattern, recording group 3.
        /// </summary>
        public void Grupo3 (){

        if(INICIO.SelecUnity == false){
            
            INICIO.GRUPOS = 3;
            
            if(INICIO.DenominacionPlayer > 0){
                NoTocar.SetActive(true);
                INICIO.GenePlay = false;
                INICIO.SelecUnity = true;
                INICIO.SelecUnity2 = false;
                INICIO.SelecUnity3 = false;
                INICIO.SelecUnity4 = false;
                INICIO.SelecConst = false;
            }
            

        }else{
            Time.timeScale = 1 + INICIO.X1;
            INICIO.SelecUnity = false;
            NoTocar.SetActive(false);
           
        }
    }

        /// <summary>
        /// Same toggle pattern, recording group 4.
        /// </summary>
        public void Grupo4 (){

        if(INICIO.SelecUnity == false){
            INICIO.GRUPOS = 4;
            if(INICIO.DenominacionPlayer > 0){
                NoTocar.SetActive(true);
                INICIO.GenePlay = false;
                INICIO.SelecUnity = true;
                INICIO.SelecUnity2 = false;
                INICIO.SelecUnity3 = false;
                INICIO.SelecUnity4 = false;
                INICIO.SelecConst = false;
            }

           

        }else{
            Time.timeScale = 1 + INICIO.X1;
            INICIO.SelecUnity = false;
            NoTocar.SetActive(false);
            

        }
    }

    /// <summary>
    /// Flips GruposON and keeps X's active state equal to the new flag; the else-if test always
    /// holds when reached, so it acts as a plain else.
    /// </summary>
    public void GrupON (){
       
      
        if(INICIO.GruposON){

            INICIO.GruposON = false;   
            X.SetActive(false);

        }else if(INICIO.GruposON == false){

            INICIO.GruposON = true; 
            X.SetActive(true);

        }
    }
}
