/*
 * Drives one enemy unit. Start scales health by level, counts the unit in the shared INICIO totals
 * and sets its attack range by type. Update then chases a player target over the NavMeshAgent,
 * stops at range to attack, or idles, and reports this as the Animator integer Estados (0 idle, 1
 * run, 2 attack). OnTriggerEnter applies weapon damage, resizes the health bar and handles death
 * and scoring. Analisis, Relax and EsperaDistancia pick targets and add flag-guarded random
 * pauses; a mounted rider uses its CABALLO's agent and copies that unit's state.
 */
using UnityEngine;
using System.Collections;//1
using System.Collections.Generic;//2
using UnityEngine.AI;

[System.Serializable]
public class EnemigoBeta : MonoBehaviour {


    public Animator Anix;//Animaciones

    public float Energia =5;// SALUD INICIAL 5
    /// <summary>
    /// Holds the health after level scaling, so the health bar can show Energia as a fraction of
    /// it.
    /// </summary>
    float EnergiaTemp = 5;
    private int Obj;
    public float Vel =5;//Velocidad
    private Quaternion rot = Quaternion.identity;
    private bool Corre=false;//Corre
    public GameObject CABALLO;//Caballo
    private bool Relaxes=false;//Relax
    private bool InRelaxes=false;

    public bool Caballo = false;//Caballo
    public bool Golpea=false;//Guerrero
    public bool Arquero=false;//Arquero
    public bool ArqueroTorre = false;//Arquero Torre
    public bool Horse = false;//Soldado Montado
    public bool Cannon=false;//Cañon
    public bool Catapulta=false;//Mangonela
    private bool Colis=false;
    /// <summary>
    /// Extra stopping range added to the base 6 units; it stays 0 for plain melee units.
    /// </summary>
    private int Distancia;
    public int Vision= 35;
    // Barra //
    public GameObject Barra;
    public GameObject BarraTodo;//Esconde mostrar la barra de vida
    public GameObject EXPLO;
    public GameObject OBJETIVO; //Marca
    private GameObject ObjTemp;
    private bool Selec=false;

    public bool NoAnda=false;
    public bool Espera;

    private bool Muerto=false;

    /// <summary>
    /// Multiplier of 0 or 1 on Vel: 0 keeps the agent's path but stops it moving.
    /// </summary>
    private int VelNul;

    private bool Respuesta=false;

    private bool Contacto=false;

    public int Estados=0;

    private NavMeshAgent agent;

    // Use this for initialization
    public IEnumerator Start()
    {
        //Esto es para el comportamiento de navegación neta con nevmesh
        agent = this.GetComponent<NavMeshAgent>();//Inicia el Nevmesh
        // A rider steers its horse: the agent taken is the one on CABALLO, which is itself an
        // EnemigoBeta.
        if (Horse) agent =  CABALLO.GetComponent<NavMeshAgent>();//Si es Horse se le manda al caballo
        // Tower archers keep their agent as it is.
        if (ArqueroTorre == false) agent.enabled = true; //Siempre activa el AI pero para en cada comportamiento se desactiva
        // Health grows with level: if INICIO.NIVEL / 5 gives 1, the base 5 becomes 10.
        Energia = Energia * (((INICIO.NIVEL / 5) + 1));
        // Only non-riders add to the enemy counters, so a rider and horse pair counts once,
        // through the horse.
        if (Horse == false)
        {

            INICIO.Contar++;
            INICIO.ENEMIGOSRestar++;//Hayamos los enemigos en el level
            INICIO.Denominacion++;
        }
        // Places the unit at height 0 before it moves.
        int y=0;//Posicionar en Y 
        Vector3 position = this.transform.position;//Posicion vector 3
        position.y = y;
        this.transform.position = position;
        
        // The bar stays hidden until the first hit.
        BarraTodo.SetActive(false);
        // Taken after the level scaling, so the bar's full width matches the scaled health.
        EnergiaTemp = Energia;
        if (Horse == false) //Horse se hizo para el soldado con caballo, los que son soldados a caballo se desactiva la disposición random
        {
            float NRandom = Random.Range(0, 3.9f);
            Quaternion rotation = this.transform.rotation;
            rotation.y = NRandom;
            this.transform.rotation = rotation;
        }
        //Estados contador de estados del enemigo para Animacion
        Estados=0;
        Anix.SetInteger("Estados", 0);
        // The first target pick and the range values come after this short wait; Update runs in
        // the meantime with Distancia still 0.
        yield return new WaitForSeconds(0.04f);
        this.Analisis();
        //Distancia de los Enemigos
        if (Horse) Distancia=3;//Soldado con Caballo
        if (ArqueroTorre) Distancia = 20;//Arquero Torre
        if(Caballo) Distancia=5;//Caballo
        if (Arquero) Distancia = 20;//Arquero
        if (Catapulta) Distancia = 50;//Catapulta
        if (Cannon) Distancia = 40;//Cañon
	}
	
	// Update is called once per frame
	public void Update () {
        //Esconde todos los enemigos cuando termino el juego STOP
        if (INICIO.STOPTodo) this.gameObject.SetActive(false);
        //Si es Horse manda datos a caballo por eso no se desactiva su agent
        else if (Horse) { Anix.SetInteger("Estados", ((EnemigoBeta)CABALLO.GetComponent(typeof(EnemigoBeta))).Estados); }//quiere decir que es caballo y envia al fin al estado a caballo que tiene la aplica
        else
        {
            //Empieza a andar de forma regular en desnivel
            if (agent.enabled) agent.speed = Vel * VelNul;
            ///Distancia cuando el enemigo es visto por los aliados player solo cuando se acerca vision entra
            if (Application.loadedLevelName == "Battle") Vision = 1000;//Distancia de vision en batalla 1000 metros de vision
            //Se instancia GameObject llamado OBJETIVO (MARCADOR) que es una esfera ocultado y se hace visible cuando lo seleccionas, o al comienzo si ya ataca
            if (OBJETIVO != null) { if (INICIO.SelecUnity) OBJETIVO.SetActive(true); else OBJETIVO.SetActive(false); }
            // The marker collider is 6 units tall while INICIO.SelecUnity is set and goes back to
            // 2 otherwise.
            if (OBJETIVO != null && OBJETIVO.GetComponent<BoxCollider>() != null)//ESTO ES PARA LA CANTIDAD DE METROS DEL CUERPO QUE ES EL COLLIDER DE PRIORIDAD PARA ATACAR A LAS UNIDADES MUSCULOSAS CON ELMETO SINO EL BLANCO ES LO MISMO DE TAMAÑO
            {
                if (INICIO.SelecUnity)//SI SE SELECCIONO UNA UNIDAD PARA OBJETIVO BLANCO SE AGRANDA EL COLLIDER
                {
                    int Larga = 6;//AGRANDAND COLLIDER
                    Vector3 Size = OBJETIVO.GetComponent<BoxCollider>().size;
                    Size.y = Larga;
                    OBJETIVO.GetComponent<BoxCollider>().size = Size;
                }
                else
                {
                    int EstaLarga = 2;//SE VUELVE ORIGINAL TAMAÑO
                    Vector3 EstaSize = OBJETIVO.GetComponent<BoxCollider>().size;
                    EstaSize.y = EstaLarga;
                    OBJETIVO.GetComponent<BoxCollider>().size = EstaSize;
                }
            }
            //PERMITE AL ENEMIGO SI ES ATACADO CORRES HACIA EL UNIDAD ATACANTE
            if (EnergiaConstruccion.Atacado)
            {//SI LE ATACAN VISION SE INSTANCIA AL MÁXIMO
                Vision = 100;
                INICIO.Vision = 1000;
            }
            //Si detecta visión El ENEMIGO ATACA a la unidad Player solo si el o los players se acercan entonces corre a la direccion de los mismos
           if (INICIO.Reset) { return; }
            // After health reaches 0, Update does nothing more until the object is destroyed.
            if (Energia > 0)//Solo avanza si esta VIVO
            {
                //Debo comparar si se acerca a un objetivo
                if (ObjTemp == null)//SI NO EXISTE ALGÚN OBJETIVO SE VUELVE A ANALIZAR OBJETIVOS POR QUE EL ANTERIOR NO EXISTE
                {
                    //Animaciones
                    Estados = 0;//Comportamiento relax
                    Anix.SetInteger("Estados", 0);
                    VelNul = 0;
                    Corre = false;
                    this.Analisis();//VUELVE A SACAR OTRO GAMEOBJETCT O EL MISMO
                }
                else if (!((Vector3.Distance(ObjTemp.transform.position, this.transform.position)) > (Vision + INICIO.Vision)))//El objetivo esta dentro de la vision
                {
                    if (agent.enabled)
                    {
                        //Destination
                        if (!Horse && !ArqueroTorre) agent.destination = ObjTemp.transform.position;
                    }
                    if (Corre)
                    {
                        //Comportamiento Correr
                        if (!((Vector3.Distance(ObjTemp.transform.position, this.transform.position)) < 6 + Distancia) && !NoAnda && !ArqueroTorre && !Horse)
                        {
                            Estados = 1;//Comportamiento correr
                            Anix.SetInteger("Estados", 1);//Desarrollar correr del enemigo ALL HERE
                            VelNul = 1;
                            // This is called every frame while running, but the Relaxes flag lets
                            // only one rest timer run at a time.
                            StartCoroutine(Relax());//Los tiempos de descanso no funcionan en cañon o arquero torre, a caballo
                           
                        }
                        // A NoAnda unit whose target is out of range does not chase; it goes idle
                        // and picks a new target at once.
                        if (!((Vector3.Distance(ObjTemp.transform.position, this.transform.position)) < 6 + Distancia) && NoAnda)
                        {
                            Estados = 0;//Comportamiento relax || Comportamiento resetear la espera de la batalla del enemigo del pasado, si tenías un objetivo asignado toma uno nuevo
                            Anix.SetInteger("Estados", 0);
                            VelNul = 0;
                            Corre = false;
                            this.Analisis();
                            return;
                        }
                        //SOLO OBJETIVOS ENEMIGOS TOWER
                       if ((Cannon || Catapulta) && (Vector3.Distance(ObjTemp.transform.position, this.transform.position)) < 20) { Estados = 0; Anix.SetInteger("Estados", 0); VelNul = 0; }
                       else if ((Vector3.Distance(ObjTemp.transform.position, this.transform.position)) < 6 + Distancia)
                        {
                            if (Horse == false)
                            {
                                // After LookAt, the x and z components of the rotation quaternion
                                // are set to zero.
                                this.transform.LookAt(ObjTemp.transform);//Mira al objetivo OZ mira donde va
                                int Rotacion1 = 00;//Rota X
                                Quaternion Rota1 = this.transform.rotation;
                                Rota1.x = Rotacion1;
                                this.transform.rotation = Rota1;
                                int Rotacion2 = 0; //Rota Z
                                Quaternion Rota2 = this.transform.rotation;
                                Rota2.z = Rotacion2;
                                this.transform.rotation = Rota2;
                            }
                            // Attacking: speed 0, animation state 2.
                            Estados = 2;//Comportamiento cuando ataca
                            Anix.SetInteger("Estados", 2);
                            VelNul = 0;
                        }
                    }

                    // Within 10 + Distancia of the target the unit drops obstacle avoidance, so
                    // crowding units can close in; farther away it uses high quality avoidance.
                    if ((Vector3.Distance(ObjTemp.transform.position, this.transform.position)) <= 10+Distancia)
                    {
                        agent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
                       
                    }
                    else
                    {
                        agent.obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
                    }
                    
                }
            }
        }
        
    }

    /// <summary>
    /// Picks a random index from 0 up to INICIO.DenominacionPlayer minus 1, because the integer
    /// Random.Range excludes its maximum. It then marks the unit to run, starts the retarget timer
    /// only for the first enemy that sees INICIO.AnalizaEnemigos set, because the shared flag is
    /// cleared right after, and clears Respuesta so the next melee hit turns the unit again.
    /// </summary>
    public void Analisis()
    {

        if (Selec == false)
        {
            Obj = Random.Range(0, INICIO.DenominacionPlayer);
            ObjTemp = INICIO.ObjetivoPlayer[Obj];
        }
        Corre = true;
        Selec = false;
	    if (INICIO.AnalizaEnemigos) { StartCoroutine(EsperaDistancia()); }
        INICIO.AnalizaEnemigos = false;
        agent.obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        Selec = false;
        Respuesta = false;
        Corre = true;
    }

    public void OnTriggerEnter(Collider c)//Colisiones Si son armas ataca
    {

        // A unit tagged Finish that already has a target switches to an object tagged Targert that
        // it touches.
        if (c.tag == "Targert" && ObjTemp != null && gameObject.tag == "Finish" && Selec == false) { //Quiere decir si lo seleccionaste blanco objetivo toma pos blanco
            ObjTemp = c.gameObject;}
        
        // Contacto is never cleared here, so only the first Target contact takes over the target.
        if (Contacto == false && c.tag == "Target") {
            ObjTemp = c.gameObject;
            Contacto = true;
        }
        // Weapons are recognised by object name. Damage is 5 + Balistica for the ball, 1 + Arrow
        // for the arrow, 2 + Magic for the magic arrow, 1 + Arrow + 2 × TOWER for the tower arrow
        // (with Arrow 1 and TOWER 2 that is 6), and 1 + Sword for melee.
        if (c.name == "ARMA" || c.name == "ARMABolaEXP(Clone)" || c.name == "ARMAFlecha" || c.name == "ARMAFlecha2" || c.name == "ARMAFlechaT")//Comparación entre collider
        {

            // Muerto stops more hits in the same frame from counting the death twice before
            // Destroy takes effect at the end of the frame.
            if (Muerto == false && Selec == false ){
                if (c.name == "ARMABolaEXP(Clone)") Energia = Energia - 5 - INICIO.Balistica;
                if (c.name == "ARMAFlecha") Energia = Energia - 1 - INICIO.Arrow;
                if (c.name == "ARMAFlecha2") Energia = Energia - 2 - INICIO.Magic;
                if (c.name == "ARMAFlechaT") { Energia = Energia - 1 - INICIO.Arrow - (INICIO.TOWER*2); }

                if (c.name == "ARMA")
                {
                    // Only the first melee hit since the last Analisis makes the unit face the
                    // weapon and take it as its target.
                    if (Respuesta == false)
                    {
                        Respuesta = true;
                        ObjTemp = c.gameObject;
                        this.transform.LookAt(ObjTemp.transform);//Mira al objetivo OZ mira donde va
                        int Rotacion1 = 0;
                        Quaternion Rota1 = this.transform.rotation;
                        Rota1.x = Rotacion1;
                        this.transform.rotation = Rota1;
                        int Rotacion2 = 0;
                        Quaternion Rota2 = this.transform.rotation;
                        Rota2.z = Rotacion2;
                        this.transform.rotation = Rota2;

                    }
                    
                    Energia = Energia - 1 - INICIO.Sword;
                }
              
                //Barra UNO
                BarraTodo.SetActive(true);//Esta desactivada solo lo activa cuando la barra recibe daño
                //Retoca la barra de vida respecto su función de vida
                float Actual = Energia / EnergiaTemp; Vector3 x = this.Barra.transform.localScale; x.x = Actual; this.Barra.transform.localScale = x;
                Vision = 100;//Vision al máximo
                INICIO.Vision = 1000;
                // On death: health is set to 0, shared enemy counters go down (a rider's only
                // through its horse, as Start counts it), EXPLO is spawned at the unit, and the unit
                // is destroyed.
                if (!(Energia > 0))
                {
                    ///Muere la unidad
                    Energia = 0;//Energia cero
                    Muerto = true;//Muerto esta ON
                    if (Horse == false) INICIO.ENEMIGOS--;//Menos uno
                    Instantiate(EXPLO, this.gameObject.transform.position, rot);//Clon hacia una posición
                        if (Horse == false) INICIO.ENEMIGOSRestar--;
                        // Without reinforcements, each kill also lowers the objective count.
                        if (INICIO.Refuerzos == false && Horse == false) INICIO.ObjetivoEnemigos--;//Resta enemigos targert, con esto acaba rapido level
                        // The integer Random.Range(1, 3) gives 1 or 2, multiplied by
                        // INICIO.NoPuntua.
                        INICIO.Puntos = INICIO.Puntos + 1 * UnityEngine.Random.Range(1, 3) * INICIO.NoPuntua;//Puntuación de unidad
                        //Destruye la unidad
                        Destroy(gameObject);//Destroy the unity
                }
            }
        }
    }

    /// <summary>
    /// Runs at most once while Espera stays true; Espera is not cleared here. After 15 to 44 whole
    /// seconds it picks a new random player target, sets vision to the maximum and starts running
    /// again.
    /// </summary>
    public IEnumerator EsperaDistancia(){
        if (Espera == false)
        {
            Espera = true;
             yield return new WaitForSeconds(UnityEngine.Random.Range(15, 45));
             Obj = Random.Range(0, INICIO.DenominacionPlayer);
             ObjTemp = INICIO.ObjetivoPlayer[Obj];
             Vision = 100;
             INICIO.Vision = 1000;
             Corre = true;
        }

    }
    /// <summary>
    /// Rests the unit once every 15 to 20.5 seconds while it keeps running. Turning the agent off
    /// clears its movement, and the idle state lasts only until the short wait ends. After that,
    /// Update gives it its destination again on the next frame.
    /// </summary>
    public IEnumerator Relax(){
    
        if (Relaxes == false) {
            Relaxes = true;
            yield return new WaitForSeconds(UnityEngine.Random.Range(15 , 20.5f));
            agent.enabled = false;
            /// RELAX COMPORTAMIENTO UNICO MIENTRAS RESPIRAN
            Estados = 0;
            Anix.SetInteger("Estados", 0);
            yield return new WaitForSeconds(0.001f);

            agent.enabled = true;
            Relaxes = false;
        }
        }

	}
