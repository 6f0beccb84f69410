/*
 * Turns touches on this object's camera into game commands and spawns prefabs. Update rescales
 * NoToca for the zoom level, raycasts the first touch, and, depending on which INICIO selection
 * flag is on and the tag of the object hit, stores that object in the matching INICIO field and
 * then calls resetea to clear the selection flags. The SELECCIONArbol methods turn those flags on
 * or off. The unit methods put a prefab code in Objet, which Bola spawns while INICIO's matching
 * counter lasts. Much of the state is in static INICIO fields shared with other scripts.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Toque : MonoBehaviour {
	public float x;
	public float z;
	public float x2;
	public float z2;
	public float x23;
	public float z23;
	public float x4;
	public float z4;
	public float MOV;
	private int Aldeano;
	private bool bv;
	public GameObject NoSepuede1;
	public GameObject NoSepuede2;
	public GameObject NoSepuede3;
	public GameObject NoSepuede4;
	public float d;
	public GameObject CHAT;
	public GameObject NoToca;
	public GameObject CENTROS;
	private int Objet;
	public GameObject[] Objetivo;
	private Quaternion rot;
	public GameObject CENTROUrban;
	private GameObject Gene;
	[System.NonSerialized]
	public static bool Mover;
	/// <summary>
	/// While true, Update returns before its FLOOR handling. It is set by a matching tap and
	/// cleared by resetea after its delay, or by a SELECCIONArbol toggle-off.
	/// </summary>
	private bool Mover2;
	public Transform BOLA;
	public Transform GeneradorPlayers;
	
	public Toque() {
		MOV = 100;
		rot = Quaternion.identity;
	}
	
	public virtual void Sub() {
		StartCoroutine(resetea());
		// The speed is restored as 1 plus INICIO.X1, so an X1 of 1 gives double speed and an X1 of
		// 0 gives normal speed.
		Time.timeScale = (1 + INICIO.X1);
		
	}
	
	public virtual IEnumerator Start() {
		CENTROUrban = GameObject.Find("CamINICIO");
		yield return new WaitForSeconds(1);
	}
	
	public virtual void Update() {
		// Only zoom values 20, 40 and 70 change the scale; any other value leaves the last scale
		// in place.
		if (INICIO.ZoomXs == 20) NoToca.transform.localScale = new Vector3(1, 1, 1);
		if (INICIO.ZoomXs == 40) NoToca.transform.localScale = new Vector3(2, 2, 1);
		if (INICIO.ZoomXs == 70) NoToca.transform.localScale = new Vector3(3.5f, 3.5f, 1);
		
		// While INICIO.CIUDADELA is set, touches are ignored, but the rescaling above still runs.
		if (INICIO.CIUDADELA) return;
		
		if (Input.touchCount > 0 && !zoom.sl ) {
			Ray raycast = GetComponent<Camera>().ScreenPointToRay(Input.GetTouch(0).position);  // Detectar en la Camera Principal
			RaycastHit raycastHit;
			
			if (Physics.Raycast(raycast, out raycastHit)) {
				
				
				// Touching NoToca copies x,z into x23,z23, zeroes x2,z2 and clears Mover.
				if (raycastHit.collider.gameObject.name == "NoToca") {
					
					x2 = 0;
					z2 = 0;
					x23 = x;
					z23 = z;
					Mover = false;
				} else {
					
					// The selection checks run in a fixed order and each match returns, so only
					// the first flag whose tag matches acts on a tap.
					if (INICIO.SelecUnity) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Finish") {
						
						Mover2 = true;
						
						// Only GRUPOS values 1 and 2 store a target; other values still reset the
						// selection below.
						if (INICIO.GRUPOS == 1) INICIO.ObjetivoTemporal1 = raycastHit.collider.gameObject;
						if (INICIO.GRUPOS == 2) INICIO.ObjetivoTemporal2 = raycastHit.collider.gameObject;
						
						
						Time.timeScale = (1 + INICIO.X1);
						
						StartCoroutine(resetea());
						
						
						INICIO.Recluta = false;
					
						return;
						
					} else {
					}
					if (INICIO.SelecUnity2) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Madera") {
						
						Mover2 = true;
						
						INICIO.ArbolTemporal = raycastHit.collider.gameObject;
						Time.timeScale = (1 + INICIO.X1);
						StartCoroutine(resetea());
						
						return;
						
					} else {
					}
					if (INICIO.SelecUnity3) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Bayas") {
						
						Mover2 = true;
						
						INICIO.ArbolTemporal2 = raycastHit.collider.gameObject;
						Time.timeScale = (1 + INICIO.X1);
						StartCoroutine(resetea());
						
						return;
						
					} else {
					}
					// Gold and Gain taps are accepted only while that stock is below
					// INICIO.AlmacenGeneral, and AldeanoMIN records which one was chosen.
					if (INICIO.SelecUnity4) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Gold" && INICIO.Gold < INICIO.AlmacenGeneral) {
						
						Mover2 = true;
						
						INICIO.ArbolTemporal3 = raycastHit.collider.gameObject;
						Time.timeScale = (1 + INICIO.X1);
						INICIO.AldeanoMIN = false;
						StartCoroutine(resetea());
						
						return;
						
					} else {
					}
					if (INICIO.SelecUnity5) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Gain" && INICIO.Iron < INICIO.AlmacenGeneral ) {
						
						Mover2 = true;
						
						INICIO.ArbolTemporal4 = raycastHit.collider.gameObject;
						Time.timeScale = (1 + INICIO.X1);
						INICIO.AldeanoMIN = true;
						StartCoroutine(resetea());
						
						return;
						
					} else {
					}
					
					
					
					if (INICIO.SelecConst) if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.tag == "Target") {
						
						Mover2 = true;
						
						INICIO.SelecConst = false;
						INICIO.Centros = true;
						
					} else {
					}
					
					// Any active GenePlay flag stops Update here, before the FLOOR tap is handled.
					if (INICIO.GenePlay) return;
					if (INICIO.GenePlay2) return;
					if (INICIO.GenePlay5) return;
					if (INICIO.GenePlay2) return;
					if (INICIO.GenePlay3) return;
					if (INICIO.GenePlay4) return;
					if (Mover2) return;
					if (Input.GetTouch(0).tapCount == 1 && raycastHit.collider.gameObject.name == "FLOOR") {
						
						if (Input.GetTouch(0).phase == TouchPhase.Began && !Mover) return;
						if (Input.GetTouch(0).phase == TouchPhase.Moved && Mover) return;
						
						if (Input.GetTouch(0).phase == TouchPhase.Ended) {
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Each unit method only stores a code from 1 to 11 in Objet. Bola then spawns Objetivo[Objet -
	/// 1], so Objetivo needs at least 11 entries for code 11 (Catapulta) to be valid.
	/// </summary>
	public virtual void Guerrero() {
		Objet = 4;
	}
	
	public virtual void Arquero() {
		Objet = 1;
	}
	
	public virtual void Mago() {
		Objet = 2;
	}
	
	public virtual void Assasin() {
		Objet = 6;
	}
	
	public virtual void Mago2() {
		Objet = 3;
	}
	
	public virtual void Pikero() {
		Objet = 5;
	}
	
	public virtual void Caballero() {
		Objet = 7;
	}
	
	public virtual void Caballero2() {
		Objet = 8;
	}
	
	public virtual void AldeanoMinero() {
		Objet = 9;
	}
	
	public virtual void AldeanoCarpintero() {
		Objet = 10;
	}
	
	public virtual void Catapulta() {
		Objet = 11;
	}
	
	public virtual void Bola() {
		if (Objet > 0) {
			// The prefab is created at this object's position with the identity rotation, then
			// moved to (x4, 0.5, z4) through GeneradorPlayers.
			GeneradorPlayers.position = new Vector3(x4, 0.5f, z4);
			GameObject Gene = Instantiate(Objetivo[Objet - 1], gameObject.transform.position, rot);
			Gene.transform.position = GeneradorPlayers.position;
			
			INICIO.DenominacionPlayer++;
			
			INICIO.AnalizaEnemigos = true;


			// Each spawn lowers the matching counter. When it reaches zero or below, the counter
			// is clamped to 0 and Objet is reset, so further Bola calls spawn nothing. Example:
			// with Arqueros at 1, one call spawns an archer, Arqueros becomes 0 and Objet becomes
			// 0. Codes 9 and 10 match no branch, so Objet stays set after those spawns.
			if (Objet == 1) {
				INICIO.Arqueros--;
				if (INICIO.Arqueros <= 0) {
					INICIO.Arqueros = 0;
					Objet = 0;
				}
			}


			if (Objet == 2) {
				INICIO.Mago1--;
				if (INICIO.Mago1 <= 0) {
					INICIO.Mago1 = 0;
					Objet = 0;
				}
			}

			if (Objet == 3) {
				INICIO.Mago2--;
				if (INICIO.Mago2 <= 0) {
					INICIO.Mago2 = 0;
					Objet = 0;
				}
			}

			if (Objet == 4) {
				INICIO.Guerreros--;
				if (INICIO.Guerreros <= 0) {
					INICIO.Guerreros = 0;
					Objet = 0;
				}
			}
			
			if (Objet == 5) {
				INICIO.Pikeros--;
				if (INICIO.Pikeros <= 0) {
					INICIO.Pikeros = 0;
					Objet = 0;
				}
			}
			
			if (Objet == 6) {
				INICIO.Assasin--;
				if (INICIO.Assasin <= 0) {
					INICIO.Assasin = 0;
					Objet = 0;
				}
			}
			
			if (Objet == 7) {
				INICIO.Caballero--;
				if (INICIO.Caballero <= 0) {
					INICIO.Caballero = 0;
					Objet = 0;
				}
			}
			
			if (Objet == 8) {
				INICIO.Caballero2--;
				if (INICIO.Caballero2 <= 0) {
					INICIO.Caballero2 = 0;
					Objet = 0;
				}
			}
			
			if (Objet == 11) {
				INICIO.Catapulta--;
				if (INICIO.Catapulta <= 0) {
					INICIO.Catapulta = 0;
					Objet = 0;
				}
			}
		}
		Mover = false;
	}
	
	public virtual void Map() {
		
		
		
	  Mover = false;
	}
	
	public virtual void SELECCIONAunidad() {
		
		
	  
	}
	
	public virtual void CERRADO() {
		
		NoSepuede1.SetActive(false);
		NoSepuede2.SetActive(false);
		NoSepuede3.SetActive(false);
		NoSepuede4.SetActive(false);
		
	}
	/// <summary>
	/// Works as a toggle. With no CARPINTERO it shows NoSepuede2. When the wood mode is off, it
	/// turns on only if DenominacionPlayer &gt; 0 and Wood is below AlmacenGeneral. When the mode
	/// is already on, it clears every mode and restores time scale.
	/// </summary>
	public virtual void SELECCIONArbol() {
		
		
		
		if (INICIO.CARPINTERO <= 0) {
			NoSepuede2.SetActive(true);
		} else if (!INICIO.SelecUnity2) {
			if (INICIO.DenominacionPlayer > 0 && INICIO.Wood < INICIO.AlmacenGeneral) {
				INICIO.GenePlay2 = true;
				INICIO.SelecUnity2 = true;
				INICIO.SelecUnity = false;
				INICIO.SelecUnity3 = false;
				INICIO.SelecUnity4 = false;
				INICIO.SelecUnity5 = false;
			} else {
				
			}
		} else {
			
			
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity = false;
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity5 = false;
		
			
			Mover2 = false;
			
			StartCoroutine(resetea());
			Time.timeScale = (1 + INICIO.X1);
		}
		
	}
	
	/// <summary>
	/// Same toggle as SELECCIONArbol, but gated by ALMACEN, Baya and NoSepuede1, and driving
	/// SelecUnity3 and GenePlay3.
	/// </summary>
	public virtual void SELECCIONArbol2() {
		
		
		
		if (INICIO.ALMACEN <= 0) {
			NoSepuede1.SetActive(true);
		} else if (!INICIO.SelecUnity3) {
			if (INICIO.DenominacionPlayer > 0 && INICIO.Baya < INICIO.AlmacenGeneral) {
				INICIO.GenePlay3 = true;
				INICIO.SelecUnity3 = true;
				INICIO.SelecUnity2 = false;
				INICIO.SelecUnity = false;
				INICIO.SelecUnity4 = false;
				INICIO.SelecUnity5 = false;
			} else {
			}
		} else {
			
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity = false;
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity5 = false;
			
			Mover2 = false;
			
			StartCoroutine(resetea());
			Time.timeScale = (1 + INICIO.X1);
		}
		
	}
	
	public virtual void SELECCIONArbol3() {
		
		
		
		if (INICIO.HERRERO <= 0) {
			NoSepuede4.SetActive(true);
		} else if (!INICIO.SelecUnity4 && INICIO.Gold < INICIO.AlmacenGeneral) {
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity = false;
			INICIO.SelecUnity5 = false;
			// The other modes are cleared even when DenominacionPlayer is 0 and gold mode does not
			// turn on.
			if (INICIO.DenominacionPlayer > 0) {
				INICIO.GenePlay5 = false;
				INICIO.GenePlay4 = true;
				INICIO.SelecUnity4 = true;
			} else {
			}
		} else {
			
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity = false;
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity5 = false;
			
			Mover2 = false;
			
			StartCoroutine(resetea());
			Time.timeScale = (1 + INICIO.X1);
		}
		
	}
	
	public virtual void SELECCIONArbol4() {
		
		
		
		if (INICIO.HERRERO <= 0) {
			NoSepuede4.SetActive(true);
		} else if (!INICIO.SelecUnity5 && INICIO.Iron < INICIO.AlmacenGeneral) {
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity = false;
			if (INICIO.DenominacionPlayer > 0) {
				INICIO.GenePlay4 = false;
				INICIO.GenePlay5 = true;
				INICIO.SelecUnity5 = true;
			} else {
			}
		} else {
			
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity2 = false;
			INICIO.SelecUnity = false;
			INICIO.SelecUnity3 = false;
			INICIO.SelecUnity5 = false;
			
			Mover2 = false;
			
			StartCoroutine(resetea());
			Time.timeScale = (1 + INICIO.X1);
		}
		
	}
	
	/// <summary>
	/// Clears the selection modes at once, but keeps the GenePlay flags and Mover2 set until the
	/// wait ends, so Update keeps returning early for that time. WaitForSeconds uses scaled time,
	/// so the wait depends on Time.timeScale.
	/// </summary>
	public virtual IEnumerator resetea() {
		
		INICIO.SelecUnity3 = false;
		INICIO.SelecUnity2 = false;
		INICIO.SelecUnity = false;
		INICIO.SelecUnity4 = false;
		INICIO.SelecUnity5 = false;
		
		
		yield return new WaitForSeconds(0.1f);
		
		
		if ( !bv) {
			bv = true;
			INICIO.SelecConst = false;
			INICIO.SelecUnity4 = false;
			INICIO.SelecUnity = false;
			INICIO.GenePlay = false;
			INICIO.GenePlay2 = false;
			INICIO.GenePlay3 = false;
			INICIO.GenePlay5 = false;
			INICIO.GenePlay4 = false;
			
			Mover2 = false;
			
			bv = false;
		}
	}
	
	public virtual void MueveBolaCero() {
		
		// CENTROUrban is found by name in Start, so calling this before Start has run uses
		// whatever value was set in the inspector.
		BOLA.transform.position = CENTROUrban.transform.position;
		
	}
	
	public virtual void Chateo() {
		
		// INICIO.CHATS is kept in step with the CHAT object being active, and Chateooff reverses
		// both.
		INICIO.CHATS = true;
		CHAT.SetActive(true);
		
	}
	
	public virtual void Chateooff() {
		
		INICIO.CHATS = false;
		CHAT.SetActive(false);
		
	}
	
	public virtual void Main() {
		
		
	}
}
