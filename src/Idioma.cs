/*
 * Handles the language and race choice screens. Buttons write INICIO.IDIOMA or INICIO.RAZA, and
 * the race buttons also write a matching TERRENO. Each button except ENG and ESP sets Salvar; ENG,
 * ESP and Sel1 to Sel4 also set Carg and start loading the "Town" scene asynchronously into
 * INICIO.async. Update hides a once a language is set and shows b only while no race is chosen.
 */
using UnityEngine;

[System.Serializable]
public class Idioma : MonoBehaviour
{
    public GameObject a,b;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
        
        if(a != null){

            
           // With IDIOMA still 0 it is forced to 1 and the frame ends early, skipping the b check;
           // a is hidden on the following frame.
           if(INICIO.IDIOMA == 0){
                INICIO.IDIOMA = 1;
                return;
            }else{
                
                a.SetActive(false);
            }
        }
        if(b != null){

            if(INICIO.RAZA == 0){
                b.SetActive(true);
            }else{
                
                b.SetActive(false);
            }
        }
       
	}
    /// <summary>
    /// ENG stores IDIOMA 1 and ESP stores 2, the same 1 that Update falls back to when IDIOMA is 0.
    /// </summary>
    public void ENG () {
       
          INICIO.Salvar = true;
          INICIO.Carg = true;
          INICIO.async = Application.LoadLevelAsync("Town");
          INICIO.IDIOMA = 1;
        
    }
    public void ESP () {
           INICIO.Salvar = true;
           INICIO.Carg = true;
           INICIO.async = Application.LoadLevelAsync("Town");
           INICIO.IDIOMA = 2;
    }

    /// <summary>
    /// Races 1 to 4 map to TERRENO 0, 2, 4 and 5; RAZA is assigned after the load is started.
    /// </summary>
    public void Sel1 () {
        INICIO.TERRENO = 0;
       INICIO.Salvar = true;
         INICIO.Carg = true;
         INICIO.async = Application.LoadLevelAsync("Town");
         INICIO.RAZA = 1;
    }
    public void Sel2 () {
       INICIO.TERRENO = 2;
       INICIO.Salvar = true;
         INICIO.Carg = true;
         INICIO.async = Application.LoadLevelAsync("Town");
         INICIO.RAZA = 2;
    }

	public void Sel3 () {
        INICIO.TERRENO = 4;
		INICIO.Salvar = true;
		  INICIO.Carg = true;
		  INICIO.async = Application.LoadLevelAsync("Town");
		  INICIO.RAZA = 3;
	}
	  public void Sel4 () {
       INICIO.TERRENO = 5;
		INICIO.Salvar = true;
		  INICIO.Carg = true;
		  INICIO.async = Application.LoadLevelAsync("Town");
		  INICIO.RAZA = 4;
	}

    /// <summary>
    /// The A variants store the same race and terrain but load no scene and set no Carg, instead
    /// hiding this object.
    /// </summary>
    public void Sel1A () {

        INICIO.TERRENO = 0;

        INICIO.Salvar = true;
        INICIO.RAZA = 1;
        this.gameObject.SetActive(false);

        
    }
    public void Sel2A () {
       
        INICIO.TERRENO = 2;

       INICIO.Salvar = true;
        INICIO.RAZA = 2;
        this.gameObject.SetActive(false);
    }

	public void Sel3A () {
		
        INICIO.TERRENO = 4;

		INICIO.Salvar = true;
		INICIO.RAZA = 3;
		this.gameObject.SetActive(false);
	}
	  public void Sel4A () {
		
        INICIO.TERRENO = 5;

		INICIO.Salvar = true;
		INICIO.RAZA = 4;
		this.gameObject.SetActive(false);
	}
}
