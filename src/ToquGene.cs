/*
 * Spawns player units when one of the a* or All* methods is called: each picks a prefab index for
 * the current INICIO.RAZA into Objet and calls Bola. Bola clones Objetivo[Objet - 1] and places it
 * near the CargaPlayers or CargaTitan point that Start looks up. It then spends one unit from the
 * matching INICIO counter and clears the shared selection and spawn flags. Objet is the only state
 * passed from the selectors to Bola, and Bola resets it to 0, so it must be set again before every
 * call. Update handles touches only while INICIO.CIUDADELA is false.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ToquGene : MonoBehaviour
{
	
	public float x  = 0;
	public float z  = 0;
	public float x2  = 0;
	public float z2  = 0;
	public float x23  = 0;
	public float z23  = 0;
	
	public float x4  = 0;
	public float z4  = 0;
	
	
	/// <summary>
	/// Selected index into Objetivo, counted from 1; 0 means nothing to spawn. Race units use 1 to
	/// 14 for race 1, 19 to 27 for race 2, 28 to 36 for race 4 and 37 to 45 for race 3. Indices 2,
	/// 3, 11, 13 and 14 are shared by all races, and titans take 15 to 18.
	/// </summary>
	private int Objet  =  0;
	/// <summary>
	/// Indexed by Objet - 1, so it needs at least 45 entries; Objet 45 reads Objetivo[44].
	/// </summary>
	public GameObject[] Objetivo ;
	/// <summary>
	/// Rotation given to every clone. It is set to identity in the constructor, so the Translate
	/// offsets in Bola run along world axes.
	/// </summary>
	private Quaternion rot;
	
	GameObject Gene ;
	bool Mover ;
	bool Mover2;
	
	public Transform BOLA ;
	/// <summary>
	/// Start overwrites both points. Until then only an inspector value can let Bola run, because
	/// Bola needs GeneradorPlayers to be non-null.
	/// </summary>
	public Transform GeneradorPlayers;
	public Transform GeneradorTitan;
	
	public ToquGene()
	{
		rot = Quaternion.identity ;
	}
	
	/// <summary>
	/// Runs as a coroutine: after half a second of scaled time it finds the spawn points by name.
	/// GameObject.Find returns null when no active object has that name, and reading .transform
	/// then throws. While Time.timeScale is 0 the wait doesn't end.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds (0.5f);
		
		GeneradorPlayers = GameObject.Find("CargaPlayers").transform;
		GeneradorTitan = GameObject.Find("CargaTitan").transform;
		
	}
	
	public virtual void Update()
	{
		// Touches are ignored while CIUDADELA is true; Bola sets it back to false.
		if (INICIO.CIUDADELA  ==  true) {
			return;
		}
		
		if (Input.touchCount > 0) {
			// Needs a Camera component on this same GameObject; the ray starts at the first
			// touch's screen position.
			Ray ray = GetComponent< Camera >().ScreenPointToRay(Input.GetTouch(0).position);
			RaycastHit hit = new RaycastHit();
			if (Physics.Raycast(ray, out hit)) {
				if (Input.GetTouch(0).tapCount == 1 && hit.collider.gameObject.name == "CargaPlayers") {
				}
			}
		}
	}
	
	public virtual void  aGuerrero (  )
	{
		// If RAZA is outside 1 to 4, none of these tests match and Objet is left unchanged.
		if (INICIO.RAZA == 1) Objet =  4;
		if (INICIO.RAZA == 2) Objet =  20;
		if (INICIO.RAZA == 3) Objet =  38;
		if (INICIO.RAZA == 4) Objet =  29;
		
		Bola();
	}
	
	public virtual void  aArquero (  )
	{
		if (INICIO.RAZA == 1) Objet =  1;
		if (INICIO.RAZA == 2) Objet =  19;
		if (INICIO.RAZA == 3) Objet =  37;
		if (INICIO.RAZA == 4) Objet =  28;
		
		Bola();
	}
	
	public virtual void  aMago (  )
	{
		// The mage index is the same for every race.
		Objet =  2;
		
		Bola();
	}
	
	public virtual void  aAssasin (  )
	{
		if (INICIO.RAZA == 1) Objet =  6;
		if (INICIO.RAZA == 2) Objet =  21;
		if (INICIO.RAZA == 3) Objet =  39;
		if (INICIO.RAZA == 4) Objet =  30;
		
		Bola();
	}
	
	public virtual void  aMago2 (  )
	{
		Objet =  3;
		
		Bola();
	}
	
	public virtual void  aPikero (  )
	{
		if (INICIO.RAZA == 1) Objet =  5;
		if (INICIO.RAZA == 2) Objet =  22;
		if (INICIO.RAZA == 3) Objet =  40;
		if (INICIO.RAZA == 4) Objet =  31;
		
		Bola();
	}
	
	public virtual void  aCaballero (  )
	{
		if (INICIO.RAZA == 1) Objet =  7;
		if (INICIO.RAZA == 2) Objet =  23;
		if (INICIO.RAZA == 3) Objet =  41;
		if (INICIO.RAZA == 4) Objet =  32;
		
		Bola();
	}
	
	public virtual void  aCaballero2 (  )
	{
		if (INICIO.RAZA == 1) Objet =  8;
		if (INICIO.RAZA == 2) Objet =  24;
		if (INICIO.RAZA == 3) Objet =  42;
		if (INICIO.RAZA == 4) Objet =  33;
		
		Bola();
	}
	
	public virtual void  aCatapulta (  )
	{
		Objet =  11;
		
		Bola();
	}
	
	public virtual void  aCannon (  )
	{
		Objet =  13;
		
		Bola();
	}
	
	public virtual void  aHorse (  )
	{
		Objet =  14;
		
		Bola();
	}
	
	public virtual void  aTitan (  )
	{
		// The titan index is 14 + RAZA: race 1 gives 15 (Objetivo[14]) and race 4 gives 18
		// (Objetivo[17]).
		Objet =  15+INICIO.RAZA-1;
		
		Bola();
	}
	
	public virtual void  aMinero (  )
	{
		if (INICIO.RAZA == 1) Objet =  9;
		if (INICIO.RAZA == 2) Objet =  25;
		if (INICIO.RAZA == 3) Objet =  43;
		if (INICIO.RAZA == 4) Objet =  34;
		
		Bola();
	}
	
	public virtual void  aCarpintero (  )
	{
		if (INICIO.RAZA == 1) Objet =  10;
		if (INICIO.RAZA == 2) Objet =  26;
		if (INICIO.RAZA == 3) Objet =  44;
		if (INICIO.RAZA == 4) Objet =  35;
		
		Bola();
	}
	
	public virtual void  aRecolector (  )
	{
		if (INICIO.RAZA == 1) Objet =  12;
		if (INICIO.RAZA == 2) Objet =  27;
		if (INICIO.RAZA == 3) Objet =  45;
		if (INICIO.RAZA == 4) Objet =  36;
		
		Bola();
	}
	
	/// <summary>
	/// Spawns the unit for Objet and spends one unit of its stock. Nothing happens until Start has
	/// found the rally points. The prefab is instantiated before any stock check; the clone is
	/// placed and activated when the matching counter is positive, and destroyed otherwise.
	/// </summary>
	public virtual void  Bola (  )
	{
		// If GeneradorPlayers is still null, the call returns without clearing Objet.
		if (Objet > 0 && GeneradorPlayers != null) {
			// Spawning clears CIUDADELA, which lets Update handle touches again.
			INICIO.CIUDADELA  =  false;
			
			// Game speed becomes 1 + INICIO.X1, e.g. 1 when X1 is 0; this also ends any pause that
			// set timeScale to 0.
			Time.timeScale  =  1+INICIO.X1;
			
			// Objet - 1 turns the 1-based index into an array slot, e.g. Objet 4 reads
			// Objetivo[3].
			GameObject Gene = Instantiate(Objetivo[Objet-1], gameObject.transform.position, rot);
			
			// Must list the same index groups as the per-type blocks below. An index missing
			// here is instantiated, never placed or activated, and destroyed below.
			if ((  Objet == 1 || Objet == 19 || Objet == 28 || Objet == 37 ) && INICIO.Arqueros > 0 || (Objet == 2 && INICIO.Mago1 > 0 ) || (Objet == 3 && INICIO.Mago2 > 0 ) || ( ( Objet == 4  || Objet == 20 || Objet == 29 || Objet == 38 ) && INICIO.Guerreros > 0 ) || ( ( Objet == 5 || Objet == 22 || Objet == 31 || Objet == 40 ) && INICIO.Pikeros > 0 ) || ( ( Objet == 6 || Objet == 21 || Objet == 30 || Objet == 39 ) && INICIO.Assasin > 0 ) || ( ( Objet == 7 || Objet == 23 || Objet == 32 || Objet == 41 ) && INICIO.Caballero > 0 ) || ( ( Objet == 8 || Objet == 24 || Objet == 33 || Objet == 42) && INICIO.Caballero2 > 0 ) || ( ( Objet == 9 || Objet == 25 || Objet == 34 || Objet == 43) && INICIO.Minero > 0 ) || ( ( Objet == 10 || Objet == 26 || Objet == 35 || Objet == 44) && INICIO.Carpintero > 0 ) || ( Objet == 11 && INICIO.Catapulta > 0 ) || ( ( Objet == 12 || Objet == 27 || Objet == 36 || Objet == 45) && INICIO.Recolector > 0 ) || (Objet == 13 && INICIO.Cannon > 0) || (Objet == 14 && INICIO.Horse > 0) || ( Objet == 15+INICIO.RAZA-1 && INICIO.Titan > 0) ) {
				
				// Titans go to the CargaTitan point with no offset. Every other unit goes to
				// CargaPlayers and is pushed 12 units to one side, chosen by INICIO.GRUPOS.
				if (Objet == 15+INICIO.RAZA-1) Gene.transform.position =  GeneradorTitan.position;
				else
				{
					Gene.transform.position =  GeneradorPlayers.position;
					
					// Integer Random.Range excludes its maximum, so the sideways spread is -9 to
					// 8. GRUPOS 1 moves the unit to -12 z, 2 to +12 x, 3 to +12 z and 4 to -12 x;
					// any other value leaves it on the point.
					if (INICIO.GRUPOS  ==  1) Gene.transform.Translate( Random.Range(-9,9) , 0 , -12);
					if (INICIO.GRUPOS  ==  2) Gene.transform.Translate( 12 , 0 , Random.Range(-9,9));
					if (INICIO.GRUPOS  ==  3) Gene.transform.Translate( Random.Range(-9,9) , 0 , 12);
					if (INICIO.GRUPOS  ==  4) Gene.transform.Translate( -12 , 0 , Random.Range(-9,9));
				}
				Gene.SetActive(true);
			}
			// Destroy takes effect at the end of the frame, so the position jitter below still
			// runs on a clone marked for destruction.
			if (!Gene.activeSelf) Destroy(Gene);
			
			// Every call that reaches here clears the selection and spawn flags, whether or not a
			// unit was placed.
			INICIO.SelecConst  =  false;
			INICIO.SelecUnity4  =  false;
			INICIO.SelecUnity5  =  false;
			INICIO.SelecUnity  =  false;
			INICIO.SelecUnity2  =  false;
			INICIO.SelecUnity3  =  false;
			
			INICIO.GenePlay  =  false;
			INICIO.GenePlay2  =  false;
			INICIO.GenePlay3  =  false;
			INICIO.GenePlay5  =  false;
			INICIO.GenePlay4  =  false;
			
			Mover2  =  false;
			// Raised once per call, including calls where the stock test failed and the clone was
			// destroyed.
			INICIO.DenominacionPlayer++;
			// Float Random.Range includes both ends, so x and z are each nudged by -2 to 2.1.
			// Units spawned at the same point therefore don't land exactly on top of each other.
			float Xposicion = Gene.transform.position.x + Random.Range(-2 , 2 + 0.1f);
			Vector3 temp = Gene.transform.position;
			temp.x = Xposicion;
			Gene.transform.position = temp;
			float Zposicion = Gene.transform.position.z + Random.Range(-2 , 2 + 0.1f);
			temp = Gene.transform.position;
			temp.z = Zposicion;
			Gene.transform.position = temp;
			
			// The blocks below test disjoint index groups, so at most one runs per call. Each
			// spends a unit only when its counter is positive, the same test that decided
			// placement above. A unit is therefore charged exactly when its clone was activated.
			INICIO.AnalizaEnemigos  =  true;
			//++++++++++++++++++++++++++++++++++++++++++++++ ARQUERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 1 || Objet == 19 || Objet == 28 || Objet == 37) 
			{
				if (INICIO.Arqueros > 0) 
				{
					// Combat blocks raise Play1 and set NoReclutar and Recluta; the Minero,
					// Carpintero and Recolector blocks further down do neither.
					INICIO.Play1++;
					INICIO.Arqueros--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					// Clamps the counter at 0 and clears Objet; Objet is set to 0 at the end of
					// the call in any case.
					if (INICIO.Arqueros <= 0) {
						INICIO.Arqueros =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ MAGO 1 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 2 && INICIO.Mago1 > 0) 
			{
				INICIO.Play1++;
				INICIO.Mago1--;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Mago1 <= 0) {
					INICIO.Mago1 =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ MAGO 2 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 3 && INICIO.Mago2 > 0) 
			{
				INICIO.Play1++;
				INICIO.Mago2--;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Mago2 <= 0) {
					INICIO.Mago2 =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ GUERRERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 4 || Objet == 20 || Objet == 29 || Objet == 38 ) 
			{
				if (INICIO.Guerreros > 0) 
				{
					INICIO.Play1++;
					INICIO.Guerreros--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					if (INICIO.Guerreros <= 0) {
						INICIO.Guerreros =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ PIKERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 5 || Objet == 22 || Objet == 31 || Objet == 40 ) 
			{
				if (INICIO.Pikeros > 0) 
				{
					INICIO.Play1++;
					INICIO.Pikeros--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					if (INICIO.Pikeros <= 0) 
					{
						INICIO.Pikeros =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ ASSASIN ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 6 || Objet == 21 || Objet == 30 || Objet == 39 ) 
			{
				if (INICIO.Assasin > 0) 
				{
					INICIO.Play1++;
					INICIO.Assasin--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					if (INICIO.Assasin <= 0) {
						INICIO.Assasin =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ CABA 1 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 7 || Objet == 23 || Objet == 32 || Objet == 41)
			{
				if (INICIO.Caballero > 0) 
				{
					INICIO.Play1++;
					INICIO.Caballero--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					if (INICIO.Caballero <= 0) {
						INICIO.Caballero =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ CABA 2 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 8 || Objet == 24 || Objet == 33 || Objet == 42)
			{
				if (INICIO.Caballero2 > 0) 
				{
					INICIO.Play1++;
					INICIO.Caballero2--;
					INICIO.NoReclutar = true;
					INICIO.Recluta = false;
					
					if (INICIO.Caballero2 <= 0) {
						INICIO.Caballero2 =  0;
						Objet =  0;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ CATAPULTA ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 11 && INICIO.Catapulta > 0) 
			{
				INICIO.Play1++;
				INICIO.Catapulta--;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Catapulta <= 0) {
					INICIO.Catapulta =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ CANNON ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 13 && INICIO.Cannon > 0) 
			{
				INICIO.Play1++;
				INICIO.Cannon--;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Cannon <= 0) {
					INICIO.Cannon =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ HORSE ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 14 && INICIO.Horse > 0) 
			{
				INICIO.Play1++;
				INICIO.Horse--;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Horse <= 0) {
					INICIO.Horse =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ TITAN ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 15+INICIO.RAZA-1 && INICIO.Titan > 0) 
			{
				INICIO.Play1++;
				// One titan spawn empties the whole Titan stock and sets TITANSCENE, so the clamp
				// below always runs.
				INICIO.Titan =  0;
				INICIO.TITANSCENE =  true;
				INICIO.NoReclutar = true;
				INICIO.Recluta = false;
				
				if (INICIO.Titan <= 0) {
					INICIO.Titan =  0;
					Objet =  0;
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ MINERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 9 || Objet == 25 || Objet == 34 || Objet == 43) 
			{
				if (INICIO.Minero > 0) 
				{
					// Worker spawns only spend stock; Play1 and the recruit flags stay as they
					// are.
					INICIO.Minero--;
					
					if (INICIO.Minero <= 0) 
					{
						INICIO.Minero =  0;
						Objet =  0;
					}
					
					// If INICIO.HUIRs is set, spawning a worker clears it, raises HUIRstop and
					// drops the four ArbolTemporal references.
					if (INICIO.HUIRs == true) {
						INICIO.HUIRstop =  true;
						INICIO.HUIRs =  false;
						
						INICIO.ArbolTemporal =  null;
						INICIO.ArbolTemporal2 =  null;
						INICIO.ArbolTemporal3 =  null;
						INICIO.ArbolTemporal4 =  null;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ CARPINTERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 10 || Objet == 26 || Objet == 35 || Objet == 44) 
			{
				if (INICIO.Carpintero > 0) 
				{
					INICIO.Carpintero--;
					
					if (INICIO.Carpintero <= 0) 
					{
						INICIO.Carpintero =  0;
						Objet =  0;
					}
					
					if (INICIO.HUIRs == true) 
					{
						INICIO.HUIRstop =  true;
						INICIO.HUIRs =  false;
						
						INICIO.ArbolTemporal =  null;
						INICIO.ArbolTemporal2 =  null;
						INICIO.ArbolTemporal3 =  null;
						INICIO.ArbolTemporal4 =  null;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ RECOLECTOR ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			if (Objet == 12 || Objet == 27 || Objet== 36 || Objet == 45) 
			{
				if (INICIO.Recolector > 0) 
				{
					INICIO.Recolector--;
					
					if (INICIO.Recolector <= 0) 
					{
						INICIO.Recolector =  0;
						Objet =  0;
					}
					
					if (INICIO.HUIRs == true) 
					{
						INICIO.HUIRstop =  true;
						INICIO.HUIRs =  false;
						
						INICIO.ArbolTemporal =  null;
						INICIO.ArbolTemporal2 =  null;
						INICIO.ArbolTemporal3 =  null;
						INICIO.ArbolTemporal4 =  null;
					}
				}
			}
			//++++++++++++++++++++++++++++++++++++++++++++++ FIN ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
			
			Mover  =  false;
			
			// The next spawn needs a fresh selector call; the All* loops set Objet again on each
			// pass for this reason.
			Objet  =  0;
		}
	}
	//+++++++++++++++++++++++++++++++++++++++++++++++++++++ ARQUERO +++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllArqueros (  )
	{
		// The count is read once because each Bola call decrements INICIO.Arqueros. With 3
		// archers, Bola is called 3 times and the counter goes 3, 2, 1, 0.
		int cantidad = INICIO.Arqueros ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			// Objet must be set on every pass because Bola resets it to 0.
			if (INICIO.RAZA == 1) Objet =  1;
			if (INICIO.RAZA == 2) Objet =  19;
			if (INICIO.RAZA == 3) Objet =  37;
			if (INICIO.RAZA == 4) Objet =  28;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ MAGO 1 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllMago1 (  )
	{
		// Same pattern as AllArqueros, with the shared index 2.
		int cantidad = INICIO.Mago1 ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  2;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ MAGO 2 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllMago2 (  )
	{
		int cantidad = INICIO.Mago2 ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  3;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ GUERRERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllGuerreros (  )
	{
		int cantidad = INICIO.Guerreros ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			// Same race table as aGuerrero, tested in a different order; only one RAZA value can
			// match, so the result is the same.
			if (INICIO.RAZA == 1) Objet =  4;
			if (INICIO.RAZA == 4) Objet =  29;
			if (INICIO.RAZA == 3) Objet =  38;
			if (INICIO.RAZA == 2) Objet =  20;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ PIKERO ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllPikeros (  )
	{
		int cantidad = INICIO.Pikeros ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			if (INICIO.RAZA == 1) Objet =  5;
			if (INICIO.RAZA == 2) Objet =  22;
			if (INICIO.RAZA == 3) Objet =  40;
			if (INICIO.RAZA == 4) Objet =  31;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ ASSASIN ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllAssasin (  )
	{
		int cantidad = INICIO.Assasin ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			if (INICIO.RAZA == 1) Objet =  6;
			if (INICIO.RAZA == 2) Objet =  21;
			if (INICIO.RAZA == 3) Objet =  39;
			if (INICIO.RAZA == 4) Objet =  30;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ CABA 1 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllCaballero (  )
	{
		int cantidad = INICIO.Caballero ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			if (INICIO.RAZA == 1) Objet =  7;
			if (INICIO.RAZA == 2) Objet =  23;
			if (INICIO.RAZA == 3) Objet =  41;
			if (INICIO.RAZA == 4) Objet =  32;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ CABA 2 ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllCaballero2 (  )
	{
		int cantidad = INICIO.Caballero2 ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			if (INICIO.RAZA == 1) Objet =  8;
			if (INICIO.RAZA == 2) Objet =  24;
			if (INICIO.RAZA == 3) Objet =  42;
			if (INICIO.RAZA == 4) Objet =  33;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ CATAPULTA ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllCatapulta (  )
	{
		// If Bola returns early because GeneradorPlayers is null, the counter doesn't change and
		// the loop still runs its snapshot count.
		int cantidad = INICIO.Catapulta ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  11;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ CANNON ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllCannon (  )
	{
		int cantidad = INICIO.Cannon ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  13;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ HORSE ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllHorse (  )
	{
		int cantidad = INICIO.Horse ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  14;
			
			Mover  =  false;
			
			Bola();
		}
	}
	//++++++++++++++++++++++++++++++++++++++++++++++ TITAN ++++++++++++++++++++++++++++++++++++++++++++++++++++++++
	
	public  virtual void  AllTitan (  )
	{
		// Bola zeroes Titan on the first pass. Later passes destroy the clone they instantiate
		// without placing it.
		int cantidad = INICIO.Titan ;
		
		for ( int i = 0; i < cantidad; ++ i )
		{
			Objet =  15+INICIO.RAZA-1;
			
			Mover  =  false;
			
			Bola();
		}
	}
}
