/*
 * Holds the game's shared state as static fields on one MonoBehaviour, so other scripts can read
 * and write resources, unit counts, building levels and flags across scene loads. Start sizes the
 * scan arrays from Denominacion, launches the Analisis and Lect coroutines, copies the stored unit
 * counts into the T fields and resets game speed. Update caps resources at AlmacenGeneral, keeps
 * counters from going below zero, writes the UI texts, and starts scans or mission panels when
 * other code raises Reset, AnalisisPlay, MisOk or MisOk2. Ciudad and MissionOKs end a battle: they
 * count surviving unit objects back into the stored counts, clear per-battle state and call
 * Loader, which loads the next scene. The other public methods are UI handlers for panels,
 * cameras, zoom steps and game speed.
 */
using System;

[Serializable]
public class INICIO : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Score total; Ciudad may take off 20 per NIVEL and MissionOKs adds 100, while Start copies
    /// the value into PuntosRef at scene start.
    /// </summary>
    [NonSerialized]
    public static int Puntos;

    [NonSerialized]
    public static string MiPlayerON = "-";

    [NonSerialized]
    public static string MiPlayerONene = "-";

    [NonSerialized]
    public static int[] MUROS = new int[48];

    [NonSerialized]
    public static int[] MUROSene = new int[48];

    [NonSerialized]
    public static int PuntosTemp;

    [NonSerialized]
    public static string DESTRUIDO = string.Empty;

    [NonSerialized]
    public static bool FINs;

    [NonSerialized]
    public static string ID;

    [NonSerialized]
    public static int PuntosENE;

    [NonSerialized]
    public static int FLAGRanking;

    [NonSerialized]
    public static float TotalElementos;

    [NonSerialized]
    public static float Elementos;

    [NonSerialized]
    public static int BarraLoad;

    [NonSerialized]
    public static int Lecturas;

    [NonSerialized]
    public static int PuntosRef;

    [NonSerialized]
    public static int FLAG;

    [NonSerialized]
    public static int RankingPos;

    [NonSerialized]
    public static bool TODOOK;

    [NonSerialized]
    public static bool CARGALIST;

    [NonSerialized]
    public static bool STOPTodo;

    [NonSerialized]
    public static bool CHATS;

    [NonSerialized]
    public static int NewVersion;

    [NonSerialized]
    public static float TERRENO;

    [NonSerialized]
    public static float TERRENOene;

    public UnityEngine.GameObject FOG;

    public UnityEngine.GameObject LigaBattle;

    [NonSerialized]
    public static int Set;

    [NonSerialized]
    public static bool SalvarName;

    [NonSerialized]
    public static int PuntosServer;

    [NonSerialized]
    public static int TitanOn;

    [NonSerialized]
    public static int TitanOnENE;

    [NonSerialized]
    public static string TextoChat;

    [NonSerialized]
    public static string TextoChatINI;

    [NonSerialized]
    public static string Resultado;

    [NonSerialized]
    public static int MiLIGA;

    [NonSerialized]
    public static int LIGA;

    [NonSerialized]
    public static int NivelGeneral;

    [NonSerialized]
    public static string PASSene;

    [NonSerialized]
    public static string PASS;

    [NonSerialized]
    public static string PASSServer;

    [NonSerialized]
    public static int LIGASup;

    [NonSerialized]
    public static bool ERROR3;

    [NonSerialized]
    public static bool ERROR4;

    [NonSerialized]
    public static bool Limpia;

    [NonSerialized]
    public static bool ChatSube;

    [NonSerialized]
    public static int EstadoBatalla;

    [NonSerialized]
    public static int IDIOMA;

    [NonSerialized]
    public static int Pos;

    [NonSerialized]
    public static int TIMER;

    [NonSerialized]
    public static int EdifEne1;

    [NonSerialized]
    public static int EdifEne2;

    [NonSerialized]
    public static int EdifEne3;

    [NonSerialized]
    public static int EdifEne4;

    [NonSerialized]
    public static int EdifEne5;

    [NonSerialized]
    public static int EdifEne6;

    [NonSerialized]
    public static int TIMERIni;

    [NonSerialized]
    public static int TIMERMax;

    /// <summary>
    /// Starts at 100, but Start overwrites it with Denominacion after the scans have been launched.
    /// </summary>
    [NonSerialized]
    public static int ENEMIGOS = 100;

    [NonSerialized]
    public static int Denominacion;

    [NonSerialized]
    public static bool Reset;

    [NonSerialized]
    public static bool ERROR;

    [NonSerialized]
    public static int TitanSelect;

    [NonSerialized]
    public static int TitanSelectENE;

    [NonSerialized]
    public static bool TITANSCENE;

    [NonSerialized]
    public static bool ATACADO;

    [NonSerialized]
    public static bool Ataque;

    [NonSerialized]
    public static float TIMERcol = 1;

    [NonSerialized]
    public static int NoPuntua = 1;

    [NonSerialized]
    public static int GRUPOS = 1;

    [NonSerialized]
    public static bool Seleccion;

    [NonSerialized]
    public static bool AnalizaEnemigos;

    [NonSerialized]
    public static bool AnalisisPlay;

    [NonSerialized]
    public static bool AnalizaPlayers;

    [NonSerialized]
    public static bool GruposON = true;

    [NonSerialized]
    public static bool AldeanoMIN = true;

    [NonSerialized]
    public static bool SERVER;

    /// <summary>
    /// Starts at 1, so the first Lect run raises GeneTOWER2 at the sawmill step whenever CARPINTERO
    /// is at least 1, which holds with its default of 1.
    /// </summary>
    [NonSerialized]
    public static int Aserrx = 1;

    /// <summary>
    /// Filled by Analisis with one object per "Construction" tag it finds; its length is set in
    /// Start to Denominacion + 900.
    /// </summary>
    [NonSerialized]
    public static UnityEngine.GameObject[] Objetivo;

    [NonSerialized]
    public static UnityEngine.GameObject[] ObjetivoRecursos;

    [NonSerialized]
    public static UnityEngine.GameObject[] ObjetivoRecursos2;

    [NonSerialized]
    public static UnityEngine.GameObject[] ObjetivoRecursos3;

    [NonSerialized]
    public static UnityEngine.GameObject[] ObjetivoRecursos4;

    public UnityEngine.GameObject[] CantidadUnidades;

    public UnityEngine.GameObject[] CAMARAS;

    public int ZOOMx;

    [NonSerialized]
    public static bool ZOOM;

    [NonSerialized]
    public static float ZoomXs = 20;

    public UnityEngine.GameObject ZoomMas;

    public UnityEngine.GameObject ZoomMenos;

    public UnityEngine.GameObject HuirX;

    public UnityEngine.GameObject Reclutas;

    [NonSerialized]
    public static int ObjetivoEnemigos;

    [NonSerialized]
    public static float NAlm;

    [NonSerialized]
    public static bool NoReclutar;

    /// <summary>
    /// Fixed 900 slots; AnalisisPlayers fills only the first DenominacionPlayer of them, and Ciudad
    /// and MissionOKs read the same range.
    /// </summary>
    [NonSerialized]
    public static UnityEngine.GameObject[] ObjetivoPlayer = new UnityEngine.GameObject[900];

    [NonSerialized]
    public static UnityEngine.Vector2 PosicionMap;

    [NonSerialized]
    public static bool MisOk;

    [NonSerialized]
    public static bool MisOk2;

    /// <summary>
    /// Set for the whole run of Analisis, including its one-second wait, so Update does not start a
    /// second scan while one is still running.
    /// </summary>
    private bool analizando;

    /// <summary>
    /// Guard for AnalisisPlayers, which runs to completion in one call, so this flag is only true
    /// during that call.
    /// </summary>
    private bool analizandoPlayers;

    [NonSerialized]
    public static bool HD;

    [NonSerialized]
    public static bool SelecUnity;

    [NonSerialized]
    public static bool SelecUnity2;

    [NonSerialized]
    public static bool SelecUnity3;

    [NonSerialized]
    public static bool SelecUnity4;

    [NonSerialized]
    public static bool SelecUnity5;

    [NonSerialized]
    public static bool Carg;

    [NonSerialized]
    public static bool GrupoPausa1;

    [NonSerialized]
    public static bool GrupoPausa2;

    [NonSerialized]
    public static bool GrupoPausa3;

    [NonSerialized]
    public static bool GrupoPausa4;

    [NonSerialized]
    public static string[] a = new string[] {"162345", "000000000000000000", "3456345", "gh2333g", "2342y2432422", "1111111111111", "True,False,False,True,True,False,True", "$123123º", "@51511", "%€#@~€", "|#@~€||g", "gsdfgd", "wertwee", "·-`´`´ñ", "´THFFDFV", "a232", "262543453", "734652345_", "j00000000000000000000000000", "kysfdggdf", "l3233332322343", "ñhsdfgsdfg", "02222220", "11º231º24121", "4323452345", "dfghdfgh7", "8cvbnfgj", "9565564", "[234234", "234234]", "(234234", "52345234)", "Sintaxys", "Error", "Plot", "Command", "Insomnia", "PelreDor"};

    [NonSerialized]
    public static bool SelecConst;

    [NonSerialized]
    public static bool Centros;

    [NonSerialized]
    public static int TradeGold = 100;

    [NonSerialized]
    public static bool CARG;

    [NonSerialized]
    public static bool HUIRs;

    [NonSerialized]
    public static bool HUIRstop;

    [NonSerialized]
    public static int MINIT;

    [NonSerialized]
    public static int STATES;

    [NonSerialized]
    public static int TORRE1;

    [NonSerialized]
    public static int TORRE2;

    [NonSerialized]
    public static int TORRE3;

    [NonSerialized]
    public static int TORRE4;

    [NonSerialized]
    public static int Cannon1;

    [NonSerialized]
    public static int Cannon2;

    [NonSerialized]
    public static int Cannon3;

    [NonSerialized]
    public static int Cannon4;

    [NonSerialized]
    public static int TORRE1ene;

    [NonSerialized]
    public static int TORRE2ene;

    [NonSerialized]
    public static int TORRE3ene;

    [NonSerialized]
    public static int TORRE4ene;

    [NonSerialized]
    public static int Cannon1ene;

    [NonSerialized]
    public static int Cannon2ene;

    [NonSerialized]
    public static int Cannon3ene;

    [NonSerialized]
    public static int Cannon4ene;

    [NonSerialized]
    public static int Almacx;

    [NonSerialized]
    public static int Minax;

    [NonSerialized]
    public static int Barrax;

    [NonSerialized]
    public static int Mercax;

    [NonSerialized]
    public static int Capillax;

    [NonSerialized]
    public static int PuntosT;

    [NonSerialized]
    public static float BUY;

    [NonSerialized]
    public static int Pincho = 1;

    [NonSerialized]
    public static int PinchoEne = 1;

    [NonSerialized]
    public static int TOWER;

    [NonSerialized]
    public static bool GeneTOWER;

    [NonSerialized]
    public static bool GeneTOWER2;

    [NonSerialized]
    public static bool GeneTOWER3;

    [NonSerialized]
    public static bool TorresGuardar;

    [NonSerialized]
    public static bool GeneTOWERene;

    [NonSerialized]
    public static bool GeneTOWER2ene;

    [NonSerialized]
    public static bool GeneTOWER3ene;

    [NonSerialized]
    public static int TOWERene;

    /// <summary>
    /// Level counter; Start forces it to 0 when it is negative or NaN, and MissionOKs raises it by
    /// 1 after a win outside the Battle scene.
    /// </summary>
    [NonSerialized]
    public static float NIVEL;

    [NonSerialized]
    public static float NIVELENE;

    /// <summary>
    /// Update assigns 4 to this every frame, so the initial 1 only holds until the first Update
    /// runs.
    /// </summary>
    [NonSerialized]
    public static int RAZA = 1;

    [NonSerialized]
    public static int RAZAene = 1;

    /// <summary>
    /// Start turns a 0 here into 1, so camera movement is never left at 0 on scene entry.
    /// </summary>
    [NonSerialized]
    public static int CamMov = 1;

    [NonSerialized]
    public static float CamSPEED = 1;

    [NonSerialized]
    public static int CamMovENE = 1;

    [NonSerialized]
    public static float CamSPEEDENE = 1;

    [NonSerialized]
    public static string USER = "-";

    [NonSerialized]
    public static string UserVenga = "-";

    /// <summary>
    /// Update caps Gold, Wood, Iron and Baya at AlmacenGeneral every frame, so any surplus added
    /// elsewhere is lost at the next frame.
    /// </summary>
    [NonSerialized]
    public static int Gold;

    [NonSerialized]
    public static int Wood;

    [NonSerialized]
    public static int Iron;

    [NonSerialized]
    public static int GoldENE;

    [NonSerialized]
    public static int WoodENE;

    [NonSerialized]
    public static int IronENE;

    [NonSerialized]
    public static int BayaENE;

    [NonSerialized]
    public static int GoldENEt;

    [NonSerialized]
    public static int WoodENEt;

    [NonSerialized]
    public static int IronENEt;

    [NonSerialized]
    public static int BayaENEt;

    [NonSerialized]
    public static int ALM;

    [NonSerialized]
    public static int ASE;

    [NonSerialized]
    public static int MIN;

    [NonSerialized]
    public static int BAR;

    [NonSerialized]
    public static int MER;

    [NonSerialized]
    public static int CAP;

    [NonSerialized]
    public static int X1;

    [NonSerialized]
    public static int Contar;

    [NonSerialized]
    public static int Abandonos;

    [NonSerialized]
    public static int Abandonos2;

    /// <summary>
    /// Per-battle resource amounts; Ciudad and MissionOKs both set these back to 0 before the next
    /// scene loads.
    /// </summary>
    [NonSerialized]
    public static int GoldTemp;

    [NonSerialized]
    public static int WoodTemp;

    [NonSerialized]
    public static int IronTemp;

    [NonSerialized]
    public static int BayaTemp;

    [NonSerialized]
    public static int Sword;

    [NonSerialized]
    public static int Arrow;

    [NonSerialized]
    public static int Arrow2;

    [NonSerialized]
    public static int Shield;

    [NonSerialized]
    public static int Balistica;

    [NonSerialized]
    public static int Magic;

    [NonSerialized]
    public static int VeloWood;

    [NonSerialized]
    public static int Tuto;

    [NonSerialized]
    public static bool TUTO;

    [NonSerialized]
    public static int Units;

    [NonSerialized]
    public static int GuerrerosENE;

    [NonSerialized]
    public static int ArquerosENE;

    [NonSerialized]
    public static int TitanENE;

    [NonSerialized]
    public static int Mago1ENE;

    [NonSerialized]
    public static int Mago2ENE;

    [NonSerialized]
    public static int PikerosENE;

    [NonSerialized]
    public static int AssasinENE;

    [NonSerialized]
    public static int CaballeroENE;

    [NonSerialized]
    public static int Caballero2ENE;

    [NonSerialized]
    public static int CatapultaENE;

    [NonSerialized]
    public static int CannonENE;

    [NonSerialized]
    public static int HorseENE;

    [NonSerialized]
    public static int CENTROCIUDADENE;

    [NonSerialized]
    public static int FLAGENE;

    [NonSerialized]
    public static int Horse;

    [NonSerialized]
    public static int Arqueros;

    [NonSerialized]
    public static int Titan;

    [NonSerialized]
    public static int Mago1;

    [NonSerialized]
    public static int Mago2;

    [NonSerialized]
    public static int Guerreros;

    [NonSerialized]
    public static int Pikeros;

    [NonSerialized]
    public static int Assasin;

    [NonSerialized]
    public static int Caballero;

    [NonSerialized]
    public static int Caballero2;

    [NonSerialized]
    public static int Catapulta;

    [NonSerialized]
    public static int Cannon;

    /// <summary>
    /// Working copies of the stored unit counts, taken in Start; Update clamps them at zero and
    /// adds them into Units for the population counter.
    /// </summary>
    [NonSerialized]
    public static int TitanT;

    [NonSerialized]
    public static int ArquerosT;

    [NonSerialized]
    public static int HorseT;

    [NonSerialized]
    public static int Mago1T;

    [NonSerialized]
    public static int Mago2T;

    [NonSerialized]
    public static int GuerrerosT;

    [NonSerialized]
    public static int PikerosT;

    [NonSerialized]
    public static int AssasinT;

    [NonSerialized]
    public static int CaballeroT;

    [NonSerialized]
    public static int Caballero2T;

    [NonSerialized]
    public static int CatapultaT;

    [NonSerialized]
    public static int CannonT;

    [NonSerialized]
    public static int Reco;

    [NonSerialized]
    public static int Carp;

    [NonSerialized]
    public static int Min;

    [NonSerialized]
    public static int UNIDADESCons;

    [NonSerialized]
    public static bool Archery;

    [NonSerialized]
    public static bool Pikeman;

    [NonSerialized]
    public static bool Wizar;

    [NonSerialized]
    public static bool CaballeroX;

    [NonSerialized]
    public static bool CatapultaX;

    [NonSerialized]
    public static bool CannonX;

    [NonSerialized]
    public static bool AssasinX;

    [NonSerialized]
    public static bool Caballero2X;

    [NonSerialized]
    public static bool Mago2X;

    [NonSerialized]
    public static bool GuerreroX;

    [NonSerialized]
    public static bool HorseX;

    [NonSerialized]
    public static bool TitanX;

    [NonSerialized]
    public static bool MEJOR;

    [NonSerialized]
    public static bool START;

    [NonSerialized]
    public static bool Recluta;

    [NonSerialized]
    public static UnityEngine.GameObject ObjetivoTemporal1;

    [NonSerialized]
    public static UnityEngine.GameObject ObjetivoTemporal2;

    [NonSerialized]
    public static UnityEngine.GameObject ArbolTemporal;

    [NonSerialized]
    public static UnityEngine.GameObject ArbolTemporal2;

    [NonSerialized]
    public static UnityEngine.GameObject ArbolTemporal3;

    [NonSerialized]
    public static UnityEngine.GameObject ArbolTemporal4;

    [NonSerialized]
    public static UnityEngine.GameObject CentroUrbano;

    public UnityEngine.GameObject TRADE;

    public UnityEngine.GameObject TRADEbtn;

    [NonSerialized]
    public static int Minero;

    [NonSerialized]
    public static int Recolector;

    [NonSerialized]
    public static float CENTROCIUDAD;

    /// <summary>
    /// Population cap shown after the slash in the RESTO text; Update never lets it exceed 54.
    /// </summary>
    [NonSerialized]
    public static int Population = 5;

    [NonSerialized]
    public static int UNIDADES;

    [NonSerialized]
    public static int FORJA;

    [NonSerialized]
    public static int BARRACAS;

    [NonSerialized]
    public static int BARRACASene;

    [NonSerialized]
    public static int TradeMejora;

    [NonSerialized]
    public static int CAPILLA;

    [NonSerialized]
    public static int CAPILLAene;

    [NonSerialized]
    public static int HERRERO;

    [NonSerialized]
    public static int ALMACEN;

    [NonSerialized]
    public static int Vision;

    [NonSerialized]
    public static UnityEngine.AsyncOperation async;

    [NonSerialized]
    public static bool DetenGrupo;

    /// <summary>
    /// Building level, distinct from the Carpintero worker count declared further down despite the
    /// similar name; Update clears SelecUnity2 while it is 0.
    /// </summary>
    [NonSerialized]
    public static int CARPINTERO = 1;

    [NonSerialized]
    public static int CARPINTEROene;

    [NonSerialized]
    public static int HERREROene;

    [NonSerialized]
    public static int ALMACENene;

    [NonSerialized]
    public static string MENSAJE = string.Empty;

    [NonSerialized]
    public static string TIMERS;

    [NonSerialized]
    public static string Chartxt = string.Empty;

    [NonSerialized]
    public static bool Rat;

    [NonSerialized]
    public static int RateCont;

    [NonSerialized]
    public static bool MurOnGEN;

    [NonSerialized]
    public static bool MurOn;

    [NonSerialized]
    public static bool GenePlay;

    [NonSerialized]
    public static bool GenePlay2;

    [NonSerialized]
    public static bool GenePlay3;

    [NonSerialized]
    public static bool GenePlay4;

    [NonSerialized]
    public static bool GenePlay5;

    [NonSerialized]
    public static bool Refuerzos;

    [NonSerialized]
    public static int Play1;

    [NonSerialized]
    public static int Play21;

    [NonSerialized]
    public static int Play3;

    [NonSerialized]
    public static float EnergiaTitan;

    [NonSerialized]
    public static bool CIUDADELA;

    [NonSerialized]
    public static bool CURSOR;

    [NonSerialized]
    public static bool Reseteo;

    /// <summary>
    /// Worker count of this unit type, also starting at 1; it is added into Units and counted back
    /// from objects named "Aldeano Carpintero(Clone)".
    /// </summary>
    [NonSerialized]
    public static int Carpintero = 1;

    [NonSerialized]
    public static bool Salvar;

    [NonSerialized]
    public static bool Cargar;

    [NonSerialized]
    public static bool Cursor;

    public UnityEngine.GameObject[] BotonesUnit;

    [NonSerialized]
    public static int ENEMIGOSRestar;

    [NonSerialized]
    public static int CAMP;

    [NonSerialized]
    public static int DenominacionPlayer;

    [NonSerialized]
    public static int TradeON;

    [NonSerialized]
    public static int TradeONene;

    /// <summary>
    /// Baya starts at 15; Bar holds recruit charges that RECLUTAR takes one at a time and that
    /// Ciudad and MissionOKs refill to 5.
    /// </summary>
    [NonSerialized]
    public static int Baya = 15;

    [NonSerialized]
    public static int Bar = 5;

    /// <summary>
    /// Update turns a 0 here back into -1 every frame, so 0 lasts at most until the next Update.
    /// </summary>
    [NonSerialized]
    public static int ReseteoPuntos = -1;

    [NonSerialized]
    public static int ALMACENPROVISIONAL = 1;

    /// <summary>
    /// Storage cap applied to all four resources in Update and to the rewards in MissionOKs; for
    /// example Gold 90 with the default 75 becomes 75.
    /// </summary>
    [NonSerialized]
    public static int AlmacenGeneral = 75;

    [NonSerialized]
    public static int AlmacenGeneralENE = 75;

    public UnityEngine.GameObject MejorasCentroCiudad;

    public UnityEngine.GameObject MejorasUnidades;

    public UnityEngine.GameObject MejorasCuarteles;

    public UnityEngine.GameObject MejorasAserra;

    public UnityEngine.GameObject MejorasMina;

    public UnityEngine.GameObject MejorasAlmacen;

    [NonSerialized]
    public static bool Resetx;

    public UnityEngine.GameObject ArquerosF;

    public UnityEngine.GameObject GOLD;

    public UnityEngine.GameObject WOOD;

    public UnityEngine.GameObject IRON;

    public UnityEngine.GameObject BAYA;

    public UnityEngine.GameObject RESTO;

    public UnityEngine.GameObject Alma;

    public UnityEngine.GameObject MisionOK;

    public UnityEngine.GameObject MisionKO;

    public UnityEngine.GameObject SalirPartida;

    public UnityEngine.GameObject Ciudadela;

    public UnityEngine.GameObject BtnCiudadela;

    public UnityEngine.GameObject CONFIG;

    public UnityEngine.GameObject RazasOn;

    public UnityEngine.GameObject RazasBtn;

    private int INI;

    public int FIN;

    /// <summary>
    /// Sets up the scene in two steps split by short waits: first it resets flags, finds the city
    /// centre object and allocates the scan arrays, then, after at least one frame has passed, it
    /// starts the scans and copies the stored unit counts into the working T counters.
    /// </summary>
    public virtual System.Collections.IEnumerator Start()
    {
TITANSCENE = false;
PuntosRef = Puntos;
X1 = 0;
Carg = false;
// The negated comparison also catches NaN, because NaN >= 0 is false, so NIVEL leaves this block
// as a real non-negative number.
if (!(NIVEL >= 0))
{
	NIVEL = 0;
}
Ciudadela.SetActive(false);
// HUIR later points the ArbolTemporal fields at this object; GameObject.Find returns null when no
// active object has this name.
CentroUrbano = UnityEngine.GameObject.Find("CargaPlayers");
// Even with Denominacion at 0 the construction array gets 900 slots and each resource array 50,
// which is how many objects each scan loop can pick up.
Objetivo = new UnityEngine.GameObject[Denominacion + 900];
ObjetivoRecursos = new UnityEngine.GameObject[Denominacion + 50];
ObjetivoRecursos2 = new UnityEngine.GameObject[Denominacion + 50];
ObjetivoRecursos3 = new UnityEngine.GameObject[Denominacion + 50];
ObjetivoRecursos4 = new UnityEngine.GameObject[Denominacion + 50];
// WaitForSeconds also lets at least one frame pass, so objects created during this first frame
// exist before Analisis searches by tag.
yield return new UnityEngine.WaitForSeconds(0.1f);
// Asks the enemy wall spots for every wall LecturaUser reads as 1 in MUROSene.
GeneraMuro.degene = true;
StartCoroutine(Analisis());
StartCoroutine(Lect());
// Assigned after Analisis has started; Ciudad and MissionOKs set Denominacion to 0, so the next
// scene keeps whatever value it holds when Start reaches this line.
ENEMIGOS = Denominacion;
yield return new UnityEngine.WaitForSeconds(0.1f);
// Snapshot of the stored counts into the working counters that Update sums into Units; Ciudad and
// MissionOKs later add survivors back into the stored counts.
TitanT = Titan;
ArquerosT = Arqueros;
Mago1T = Mago1;
Mago2T = Mago2;
GuerrerosT = Guerreros;
PikerosT = Pikeros;
AssasinT = Assasin;
CaballeroT = Caballero;
Caballero2T = Caballero2;
CatapultaT = Catapulta;
CannonT = Cannon;
HorseT = Horse;
if (UnityEngine.Application.loadedLevelName == "Battle")
{
	LigaBattle.SetActive(true);
}
FOG.SetActive(true);
X1 = 0;
// Resets speed to normal together with X1 = 0 above, so the x1 toggle starts from the 1x state.
UnityEngine.Time.timeScale = 1;
if (CamMov == 0)
{
	CamMov = 1;
}
    }

    /// <summary>
    /// Runs every frame: it enforces caps and floors on the shared counters, then writes them into
    /// the UI texts and buttons, then starts whichever scan or mission coroutine another script has
    /// asked for through a flag.
    /// </summary>
    public virtual void Update()
    {
RAZA = 4;
RazasBtn.SetActive(CAPILLA >= 2);
NoPuntua = 1;
// Titan option is offered only when a chapel exists, no titan is on the field and the current
// scene is not the titan scene.
TitanX = CAPILLA > 0 && TitanT < 1 && !TITANSCENE;
if (ReseteoPuntos == 0)
{
	ReseteoPuntos = -1;
}
if (Gold > AlmacenGeneral)
{
	Gold = AlmacenGeneral;
}
if (Wood > AlmacenGeneral)
{
	Wood = AlmacenGeneral;
}
if (Iron > AlmacenGeneral)
{
	Iron = AlmacenGeneral;
}
if (Baya > AlmacenGeneral)
{
	Baya = AlmacenGeneral;
}
// Counters that other code decrements are floored at zero here, so a loss counted twice never
// shows as a negative amount.
if (Play1 < 0) Play1 = 0;
if (Play3 < 0) Play3 = 0;
if (TitanT < 0) TitanT = 0;
if (ArquerosT < 0) ArquerosT = 0;
if (Caballero2T < 0) Caballero2T = 0;
if (HorseT < 0) HorseT = 0;
if (AssasinT < 0) AssasinT = 0;
if (CaballeroT < 0) CaballeroT = 0;
if (GuerrerosT < 0) GuerrerosT = 0;
if (Mago1T < 0) Mago1T = 0;
if (Mago2T < 0) Mago2T = 0;
if (PikerosT < 0) PikerosT = 0;
if (CatapultaT < 0) CatapultaT = 0;
if (Carpintero < 0) Carpintero = 0;
if (Minero < 0) Minero = 0;
if (Recolector < 0) Recolector = 0;
if (CannonT < 0) CannonT = 0;
// Selection flags tied to a building are switched off while that building's level is 0, so no
// build mode stays open without its building.
if (CARPINTERO == 0)
{
	SelecUnity2 = false;
}
if (HERRERO == 0)
{
	SelecUnity4 = false;
	SelecUnity5 = false;
}
if (ALMACEN == 0)
{
	SelecUnity3 = false;
}
TRADEbtn.SetActive(TradeON >= 1);
// Worked example: Minero 3, Carpintero 2, GuerrerosT 5 and the rest 0 give Units 10; it is capped
// at 54 here, and further down at Population, so with Population 5 the counter shows "5/5".
Units = Play3 + HorseT + TitanT + ArquerosT + AssasinT + Mago1T + Mago2T + GuerrerosT + PikerosT + CaballeroT + Caballero2T + CatapultaT + Minero + Carpintero + Recolector + CannonT;
if (Units >= 54)
{
	Units = 54;
}
if (Population >= 54)
{
	Population = 54;
}
if (HuirX != null)
{
	HuirX.SetActive(Play3 > 0);
}
if (BtnCiudadela != null)
{
	Ciudadela.SetActive(CIUDADELA);
	BtnCiudadela.SetActive(!CIUDADELA);
}
((UnityEngine.UI.Text)Alma.GetComponent(typeof(UnityEngine.UI.Text))).text = AlmacenGeneral + string.Empty;
GOLD.GetComponent<UnityEngine.UI.Text>().text = Gold.ToString();
WOOD.GetComponent<UnityEngine.UI.Text>().text = Wood.ToString();
IRON.GetComponent<UnityEngine.UI.Text>().text = Iron.ToString();
BAYA.GetComponent<UnityEngine.UI.Text>().text = Baya.ToString();
if (RESTO != null)
{
	if (Units < 0)
	{
		Units = 0;
	}
	if (Units > Population)
	{
		Units = Population;
	}
	RESTO.GetComponent<UnityEngine.UI.Text>().text = Units + "/" + Population;
}
// The index order here fixes which inspector slot shows which unit: index 0 is Arqueros and index
// 14 is Titan, so CantidadUnidades and BotonesUnit must follow the same order.
int[] cantidades = new int[] {Arqueros, Mago1, Mago2, Guerreros, Pikeros, Assasin, Caballero, Caballero2, Minero, Carpintero, Catapulta, Recolector, Cannon, Horse, Titan};
// Writes the first 14 entries, so CantidadUnidades needs at least 14 elements or this line throws
// IndexOutOfRangeException.
for (int i = 0; i < 14; i++)
{
	CantidadUnidades[i].GetComponent<UnityEngine.UI.Text>().text = cantidades[i].ToString();
}
// Covers all 15 entries, so BotonesUnit needs at least 15 elements; a button is only shown while
// its stored count is above zero.
for (int i = 0; i < cantidades.Length; i++)
{
	BotonesUnit[i].SetActive(cantidades[i] > 0);
}
// Other code sets Reset to ask for a new scan; Analisis clears it when it finishes, and the
// analizando guard stops a second copy from starting during the scan's wait.
if (Reset && !analizando)
{
	StartCoroutine(Analisis());
}
if (AnalisisPlay && !analizandoPlayers)
{
	AnalisisPlayers();
}
// The flag is cleared before the coroutine starts, so each request shows the panel once even
// though Update runs every frame.
if (MisionOK != null && MisOk)
{
	MisOk = false;
	StartCoroutine(Miss());
}
if (MisionKO != null && MisOk2)
{
	MisOk2 = false;
	StartCoroutine(Miss2());
}
    }

    /// <summary>
    /// Collects tagged scene objects into the shared arrays. GameObject.FindWithTag returns one
    /// match, so each loop step retags the object it found, which lets the next call return a
    /// different object; the loop keeps going past the last match and fills the remaining slots
    /// with null.
    /// </summary>
    public virtual System.Collections.IEnumerator Analisis()
    {
analizando = true;
// With Reseteo set, objects already collected as "Finish" are turned back into "Construction"
// first, so the following loop gathers every construction again; this pass handles at most
// Denominacion objects.
if (Reseteo) {
int ir = 0;
while (ir < Denominacion)
{
	Objetivo[ir] = UnityEngine.GameObject.FindWithTag("Finish");
	if (Objetivo[ir] != null)
	{
		Objetivo[ir].tag = "Construction";
	}
	ir++;
}
}
// Example: with three "Construction" objects and 900 slots, slots 0 to 2 get those objects, now
// tagged "Finish", and slots 3 to 899 are set to null, which overwrites earlier results.
int i = 0;
while (i < Objetivo.Length)
{
	Objetivo[i] = UnityEngine.GameObject.FindWithTag("Construction");
	if (Objetivo[i] != null)
	{
		Objetivo[i].tag = "Finish";
	}
	i++;
}
// Resource nodes are only scanned on a normal pass; a reset pass only rebuilds the construction
// list.
if (Reseteo == false) {
int it = 0;
while (it < ObjetivoRecursos.Length)
{
	ObjetivoRecursos[it] = UnityEngine.GameObject.FindWithTag("Rubble");
	if (ObjetivoRecursos[it] != null)
	{
		ObjetivoRecursos[it].tag = "Gain";
	}
	it++;
}
int itg = 0;
while (itg < ObjetivoRecursos4.Length)
{
	ObjetivoRecursos4[itg] = UnityEngine.GameObject.FindWithTag("Oro");
	if (ObjetivoRecursos4[itg] != null)
	{
		ObjetivoRecursos4[itg].tag = "Gold";
	}
	itg++;
}
// Splits the resource scans across a pause; analizando stays true throughout, so Update does not
// start another Analisis in the meantime.
yield return new UnityEngine.WaitForSeconds(1);
int its = 0;
while (its < ObjetivoRecursos2.Length)
{
	ObjetivoRecursos2[its] = UnityEngine.GameObject.FindWithTag("Arbol");
	if (ObjetivoRecursos2[its] != null)
	{
		ObjetivoRecursos2[its].tag = "Madera";
	}
	its++;
}
int its2 = 0;
while (its2 < ObjetivoRecursos3.Length)
{
	ObjetivoRecursos3[its2] = UnityEngine.GameObject.FindWithTag("Bush");
	if (ObjetivoRecursos3[its2] != null)
	{
		ObjetivoRecursos3[its2].tag = "Bayas";
	}
	its2++;
}
}
// The end flags tell other code the scan is done: START is raised, AnalisisPlay asks Update for the
// player pass, and Reset is cleared so Update does not run again right away.
Reseteo = false;
analizando = false;
AnalisisPlay = true;
Reset = false;
START = true;
    }

    /// <summary>
    /// Fills empty slots among the first DenominacionPlayer entries with objects tagged "Player",
    /// retagging each as "Target" so the next search finds a different one; slots holding live
    /// objects are kept, and a destroyed object compares equal to null in Unity, so its slot gets
    /// refilled.
    /// </summary>
    public virtual void AnalisisPlayers()
    {
analizandoPlayers = true;
for (int b = 0; b < DenominacionPlayer; b++)
{
	if (ObjetivoPlayer[b] == null)
	{
		ObjetivoPlayer[b] = UnityEngine.GameObject.FindWithTag("Player");
		if (ObjetivoPlayer[b] != null)
		{
			ObjetivoPlayer[b].tag = "Target";
		}
	}
}
AnalisisPlay = false;
analizandoPlayers = false;
    }

    public virtual void CentroDeGobierno()
    {
    }

    public virtual void Establos()
    {
    }

    /// <summary>
    /// Ends a battle with EstadoBatalla 2: it pauses the game, may charge points, counts surviving
    /// units back into the stored counts, clears per-battle state and loads the next scene through
    /// Loader.
    /// </summary>
    public virtual void Ciudad()
    {
FINs = true;
// The charge only applies at or above 1000 + 20 × NIVEL; for example, at NIVEL 5 the threshold is
// 1100, so 1200 points become 1100 while 1050 stays unchanged.
if (!(Puntos < 1000 + (20 * NIVEL)))
{
	Puntos = (int)(Puntos - (20 * NIVEL));
}
// Time is frozen here; Loader sets timeScale back to 1 before its wait, otherwise its scaled-time
// wait would never end.
UnityEngine.Time.timeScale = 0;
STOPTodo = true;
ZoomXs = 20;
EstadoBatalla = 2;
// The capacity check is re-evaluated for each object, so counting stops once the stored total
// reaches Population; with Population 10 and a stored total of 9, one more unit is added and later
// survivors are skipped.
for (int b = 0; b < DenominacionPlayer; b++)
{
	if (ObjetivoPlayer[b] != null && Population > Assasin + Titan + Arqueros + Mago1 + Mago2 + Guerreros + Pikeros + Caballero + Caballero2 + Catapulta + Minero + Carpintero + Recolector + Cannon)
	{
		if (ObjetivoPlayer[b].name == "Player TITAN(Clone)")
		{
			Titan = Titan + 1;
			// Renaming the object to "0" means a later pass over the same array cannot count it a
			// second time; the names compared must match the spawned clone names exactly.
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN2(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN3(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN4(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Archer(Clone)")
		{
			Arqueros = Arqueros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player ArmoredKnight(Clone)")
		{
			Caballero2 = Caballero2 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Assasin(Clone)")
		{
			Assasin = Assasin + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Caballero(Clone)")
		{
			Caballero = Caballero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Guerrero(Clone)")
		{
			Guerreros = Guerreros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Mago(Clone)")
		{
			Mago1 = Mago1 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Mago2(Clone)")
		{
			Mago2 = Mago2 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Pikero(Clone)")
		{
			Pikeros = Pikeros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Catapult(Clone)")
		{
			Catapulta = Catapulta + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Carpintero(Clone)")
		{
			Carpintero = Carpintero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Mina(Clone)")
		{
			Minero = Minero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Recolector(Clone)")
		{
			Recolector = Recolector + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Ballista(Clone)")
		{
			Cannon = Cannon + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Horse(Clone)")
		{
			Horse = Horse + 1;
			ObjetivoPlayer[b].name = "0";
		}
	}
}
// Every sixth call lowers CENTROCIUDAD by 1 when it is at least 1 and resets the counter; for
// example, CENTROCIUDAD 3 becomes 2 on the sixth call.
Abandonos2++;
Bar = 5;
Recluta = false;
NivelGeneral = (int)NIVEL;
Ataque = false;
if (Abandonos2 >= 6)
{
	Abandonos2 = 0;
	if (!(CENTROCIUDAD < 1))
	{
		CENTROCIUDAD -= 1;
	}
}
// Sets the shared fields of EnergiaConstruccion to the values they hold at the start of a battle.
EnergiaConstruccion.Atacado = false;
EnergiaConstruccion.min = 10;
EnergiaConstruccion.seg = 0;
STATES = 0;
BayaTemp = 0;
IronTemp = 0;
GoldTemp = 0;
Bar = 5;
WoodTemp = 0;
ZOOM = false;
if (!(NIVEL <= 0) && !(CENTROCIUDAD < 1))
{
	EnergiaConstruccion.Atacado = false;
}
Contar++;
ENEMIGOSRestar = 0;
Tuto = 10;
Min = 0;
Reco = 0;
Carp = 0;
Play1 = 0;
Play3 = 0;
Play21 = 0;
SelecConst = false;
SelecUnity4 = false;
SelecUnity = false;
GenePlay = false;
GenePlay2 = false;
GenePlay3 = false;
GenePlay5 = false;
GenePlay4 = false;
// Both counts are zeroed before the next scene; that scene's Start sizes its arrays from whatever
// value Denominacion holds by then.
Denominacion = 0;
DenominacionPlayer = 0;
StartCoroutine(Loader());
    }

    /// <summary>
    /// Toggles the retreat order: the first call points all four ArbolTemporal fields at the city
    /// centre, and the next call sets HUIRstop and clears them.
    /// </summary>
    public virtual void HUIR()
    {
if (!HUIRs)
{
	HUIRs = true;
	ArbolTemporal = CentroUrbano;
	ArbolTemporal4 = CentroUrbano;
	ArbolTemporal2 = CentroUrbano;
	ArbolTemporal3 = CentroUrbano;
	// The return stops the second branch from running in the same call, since HUIRs has just
	// become true and would otherwise undo the order at once.
	return;
}
if (HUIRs)
{
	HUIRstop = true;
	HUIRs = false;
	ArbolTemporal = null;
	ArbolTemporal2 = null;
	ArbolTemporal4 = null;
	ArbolTemporal3 = null;
}
    }

    public virtual void Config()
    {
CONFIG.SetActive(true);
    }

    public virtual void Razas()
    {
RazasOn.SetActive(true);
    }

    /// <summary>
    /// Switches game speed between 1x and 2x through timeScale = 1 + X1 and clears any open build
    /// or unit selection first; the resume handlers below also use 1 + X1 so the chosen speed
    /// returns.
    /// </summary>
    public virtual void x1()
    {
SelecConst = false;
SelecUnity2 = false;
SelecUnity3 = false;
SelecUnity4 = false;
SelecUnity5 = false;
SelecUnity = false;
GenePlay = false;
GenePlay2 = false;
GenePlay3 = false;
GenePlay5 = false;
GenePlay4 = false;
if (X1 == 0)
{
	X1 = 1;
    UnityEngine.Time.timeScale = 1 + X1;
	return;
}
if (X1 == 1)
{
	X1 = 0;
    UnityEngine.Time.timeScale = 1 + X1;
}
    }

    /// <summary>
    /// Opens the citadel panel with time frozen; Update also keeps the panel and its button in step
    /// with CIUDADELA whenever BtnCiudadela is set.
    /// </summary>
    public virtual void CiudadelaOn()
    {
SelecConst = false;
SelecUnity4 = false;
SelecUnity = false;
GenePlay = false;
GenePlay2 = false;
GenePlay3 = false;
GenePlay5 = false;
GenePlay4 = false;
CIUDADELA = true;
UnityEngine.Time.timeScale = 0;
Ciudadela.SetActive(true);
    }

    public virtual void CiudadelaOff()
    {
CIUDADELA = false;
// Restores the speed picked with x1 rather than forcing 1x.
UnityEngine.Time.timeScale = 1 + X1;
Ciudadela.SetActive(false);
    }

    public virtual void ArqueroOn()
    {
ArquerosF.SetActive(true);
    }

    public virtual void ArqueroOff()
    {
ArquerosF.SetActive(false);
    }

    public virtual void MejorasUnidadesOn()
    {
MejorasUnidades.SetActive(true);
    }

    public virtual void MejorasUnidadesOff()
    {
MejorasUnidades.SetActive(false);
    }

    public virtual void MejorasCentroCiudadOn()
    {
MejorasCentroCiudad.SetActive(true);
    }

    public virtual void MejorasCentroCiudadOff()
    {
MejorasCentroCiudad.SetActive(false);
    }

    public virtual void MejorasCuartelesOn()
    {
MejorasCuarteles.SetActive(true);
    }

    public virtual void MejorasCuartelesOff()
    {
MejorasCuarteles.SetActive(false);
    }

    public virtual void MejorasAserraOn()
    {
MejorasAserra.SetActive(true);
    }

    public virtual void MejorasAserraOff()
    {
MejorasAserra.SetActive(false);
    }

    public virtual void MejorasMinaOn()
    {
MejorasMina.SetActive(true);
    }

    public virtual void MejorasMinaOff()
    {
MejorasMina.SetActive(false);
    }

    public virtual void MejorasAlmacenOn()
    {
MejorasAlmacen.SetActive(true);
    }

    public virtual void MejorasAlmacenOff()
    {
MejorasAlmacen.SetActive(false);
    }

    public virtual void Exit()
    {
UnityEngine.Application.Quit();
    }

    /// <summary>
    /// Freezes time while the leave-match dialog is open; SalidaPartOff restores 1 + X1.
    /// </summary>
    public virtual void SalidaPartOn()
    {
UnityEngine.Time.timeScale = 0;
SalirPartida.SetActive(true);
    }

    public virtual void SalidaPartOff()
    {
UnityEngine.Time.timeScale = 1 + X1;
SalirPartida.SetActive(false);
    }

    public virtual void TradesOn()
    {
TRADE.SetActive(true);
    }

    public virtual void TradesOff()
    {
TRADE.SetActive(false);
    }

    /// <summary>
    /// CAMARAS needs at least four entries: the map view turns on 1 and 3, and CityCam below turns
    /// on 0 and 2 instead.
    /// </summary>
    public virtual void MapasCam()
    {
CAMARAS[0].SetActive(false);
CAMARAS[1].SetActive(true);
CAMARAS[2].SetActive(false);
CAMARAS[3].SetActive(true);
    }

    public virtual void CityCam()
    {
CAMARAS[0].SetActive(true);
CAMARAS[1].SetActive(false);
CAMARAS[2].SetActive(true);
CAMARAS[3].SetActive(false);
    }

    /// <summary>
    /// Uses one recruit charge if no recruit is pending, for example Bar 5 becomes 4 and Recluta
    /// becomes true; with Bar at 0 or less nothing changes, and Ciudad and MissionOKs refill Bar to
    /// 5.
    /// </summary>
    public virtual void RECLUTAR()
    {
if (Recluta == false)
{
	if (Bar <= 0)
	{
		return;
	}
	Recluta = true;
	Bar--;
}
    }

    /// <summary>
    /// Ends a battle as won with EstadoBatalla 1: it counts surviving units back in the same way as
    /// Ciudad, then gives the level or resource reward, clears per-battle state, adds 100 points
    /// and loads the next scene.
    /// </summary>
    public virtual void MissionOKs()
    {
FINs = true;
UnityEngine.Time.timeScale = 0;
STOPTodo = true;
ZoomXs = 20;
EstadoBatalla = 1;
for (int b = 0; b < DenominacionPlayer; b++)
{
	// As in Ciudad, the capacity condition is checked again for every object and each counted
	// object is renamed "0"; the sum here is of the stored counts named in this condition.
	if (ObjetivoPlayer[b] != null && Population > Assasin + Titan + Arqueros + Mago1 + Mago2 + Guerreros + Pikeros + Caballero + Caballero2 + Catapulta + Minero + Carpintero + Recolector + Cannon)
	{
		if (ObjetivoPlayer[b].name == "Player TITAN(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN2(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN3(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player TITAN4(Clone)")
		{
			Titan = Titan + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Archer(Clone)")
		{
			Arqueros = Arqueros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player ArmoredKnight(Clone)")
		{
			Caballero2 = Caballero2 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Assasin(Clone)")
		{
			Assasin = Assasin + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Caballero(Clone)")
		{
			Caballero = Caballero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Guerrero(Clone)")
		{
			Guerreros = Guerreros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Mago(Clone)")
		{
			Mago1 = Mago1 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Mago2(Clone)")
		{
			Mago2 = Mago2 + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Pikero(Clone)")
		{
			Pikeros = Pikeros + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Catapult(Clone)")
		{
			Catapulta = Catapulta + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Carpintero(Clone)")
		{
			Carpintero = Carpintero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Mina(Clone)")
		{
			Minero = Minero + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Aldeano Recolector(Clone)")
		{
			Recolector = Recolector + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Ballista(Clone)")
		{
			Cannon = Cannon + 1;
			ObjetivoPlayer[b].name = "0";
		}
		if (ObjetivoPlayer[b].name == "Player Horse(Clone)")
		{
			Horse = Horse + 1;
			ObjetivoPlayer[b].name = "0";
		}
	}
}
// A win outside Battle raises the level by one, while a win in Battle instead marks ATACADO.
if (UnityEngine.Application.loadedLevelName != "Battle")
{
	NIVEL = NIVEL + 1;
}
else
{
	ATACADO = true;
}
if (UnityEngine.Application.loadedLevelName == "Battle")
{
	// Integer division: with LIGA 3 each resource gains 333 and is then capped, which is 75 with
	// the default AlmacenGeneral; LIGA must be nonzero here, since dividing by 0 throws
	// DivideByZeroException.
	Gold = Gold + 1000 / LIGA;
	if (Gold >= AlmacenGeneral)
	{
		Gold = AlmacenGeneral;
	}
	Wood = Wood + 1000 / LIGA;
	if (Wood >= AlmacenGeneral)
	{
		Wood = AlmacenGeneral;
	}
	Baya = Baya + 1000 / LIGA;
	if (Baya >= AlmacenGeneral)
	{
		Baya = AlmacenGeneral;
	}
	Iron = Iron + 1000 / LIGA;
	if (Iron >= AlmacenGeneral)
	{
		Iron = AlmacenGeneral;
	}
}
NivelGeneral = (int)NIVEL;
Ataque = false;
Denominacion = 0;
DenominacionPlayer = 0;
Min = 0;
Reco = 0;
Carp = 0;
Play21 = 0;
Play1 = 0;
Play3 = 0;
BayaTemp = 0;
ENEMIGOSRestar = 0;
IronTemp = 0;
Abandonos = 0;
Abandonos2 = 0;
GoldTemp = 0;
WoodTemp = 0;
X1 = 0;
ZOOM = false;
Bar = 5;
Recluta = false;
SelecConst = false;
EnergiaConstruccion.Atacado = false;
EnergiaConstruccion.min = 10;
EnergiaConstruccion.seg = 0;
STATES = 0;
SelecUnity4 = false;
SelecUnity = false;
GenePlay = false;
GenePlay2 = false;
GenePlay3 = false;
GenePlay5 = false;
GenePlay4 = false;
Puntos = Puntos + 100;
Denominacion = 0;
DenominacionPlayer = 0;
EnergiaConstruccion.Atacado = false;
StartCoroutine(Loader());
    }

    /// <summary>
    /// Zoom steps outward along 20, 40, 70; at 70, or at any value outside those three, nothing
    /// changes, and Ciudad and MissionOKs set it back to 20.
    /// </summary>
    public virtual void ZOOMxxMenos()
    {
if (ZoomXs == 20)
{
	ZoomXs = 40;
}
else if (ZoomXs == 40)
{
	ZoomXs = 70;
}
    }

    /// <summary>
    /// Zoom steps inward along 70, 40, 20; at 20, or at any value outside those three, nothing
    /// changes.
    /// </summary>
    public virtual void ZOOMxxMas()
    {
if (ZoomXs == 70)
{
	ZoomXs = 40;
}
else if (ZoomXs == 40)
{
	ZoomXs = 20;
}
    }

    /// <summary>
    /// Waits briefly, then loads the next scene in the background: a Battle scene leads to "List"
    /// and every other scene leads to "Ciudad". The operation is kept in the static async field so
    /// other code can follow its progress.
    /// </summary>
    public virtual System.Collections.IEnumerator Loader()
    {
STATES = 0;
// WaitForSeconds runs on scaled time, and both callers set timeScale to 0 just before, so without
// this reset the 1.5-second wait would never finish.
UnityEngine.Time.timeScale = 1;
Salvar = true;
Carg = true;
yield return new UnityEngine.WaitForSeconds(1.5f);
STOPTodo = false;
if (UnityEngine.Application.loadedLevelName == "Battle")
{
	async = UnityEngine.Application.LoadLevelAsync("List");
}
else
{
	async = UnityEngine.Application.LoadLevelAsync("Ciudad");
}
    }

    /// <summary>
    /// Shows the mission-complete panel one scaled second after Update sees MisOk, then freezes
    /// time under the panel.
    /// </summary>
    public virtual System.Collections.IEnumerator Miss()
    {
yield return new UnityEngine.WaitForSeconds(1);
MisionOK.SetActive(true);
UnityEngine.Time.timeScale = 0;
    }

    /// <summary>
    /// Same sequence as Miss for the mission-failed panel, triggered by MisOk2.
    /// </summary>
    public virtual System.Collections.IEnumerator Miss2()
    {
yield return new UnityEngine.WaitForSeconds(1);
MisionKO.SetActive(true);
UnityEngine.Time.timeScale = 0;
    }

    /// <summary>
    /// Runs once from Start and turns pending build flags into spawn requests: each flag equal to 1
    /// is cleared and raises GeneTOWER for towers, GeneTOWER2 for buildings or GeneTOWER3 for
    /// cannons, with short waits between steps.
    /// </summary>
    public virtual System.Collections.IEnumerator Lect()
    {
if (TORRE1 == 1)
{
	TORRE1 = 0;
	GeneTOWER = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (TORRE2 == 1)
{
	TORRE2 = 0;
	GeneTOWER = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (TORRE3 == 1)
{
	TORRE3 = 0;
	GeneTOWER = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (TORRE4 == 1)
{
	TORRE4 = 0;
	GeneTOWER = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
// Building flags only count while the matching building level is at least 1; if it is 0, the flag
// stays at 1 and no request is raised on this run.
if (Almacx == 1 && ALMACEN >= 1)
{
	Almacx = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Aserrx == 1 && CARPINTERO >= 1)
{
	Aserrx = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Minax == 1 && HERRERO >= 1)
{
	Minax = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Barrax == 1 && BARRACAS >= 1)
{
	Barrax = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Mercax == 1 && TradeON >= 1)
{
	Mercax = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Capillax == 1 && CAPILLA >= 1)
{
	Capillax = 0;
	GeneTOWER2 = true;
}
yield return new UnityEngine.WaitForSeconds(0.02f);
if (Cannon1 == 1)
{
	Cannon1 = 0;
	GeneTOWER3 = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (Cannon2 == 1)
{
	Cannon2 = 0;
	GeneTOWER3 = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (Cannon3 == 1)
{
	Cannon3 = 0;
	GeneTOWER3 = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
if (Cannon4 == 1)
{
	Cannon4 = 0;
	GeneTOWER3 = true;
}
yield return new UnityEngine.WaitForSeconds(0.01f);
    }
}
