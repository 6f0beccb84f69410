/*
 * Loads another player's base record for a battle scene. On start it clears the opponent's wall
 * and spike state, downloads the named player's record and writes it to a local file. Unless a
 * battle state is already set, it then parses that file by line position into the shared INICIO
 * static fields, reading later optional lines only when the file is long enough. It next rebuilds
 * a text record with the same positional layout, writes it over the same file, shows the user name
 * on UpLoader and clears INICIO.X1. Both early exits load the List scene instead.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections;


[Serializable]
public class LecturaUser : MonoBehaviour
{
	
	
	/// <summary>
	/// Folder under persistentDataPath where each player's record is stored as a file named by the
	/// user string.
	/// </summary>
	private String Ruta;
	private String TEXTO;
	private WWW www;
	
	public GameObject city;
	public GameObject city2;
	public GameObject city3;
	public GameObject city4;
	
	/// <summary>
	/// Must carry a TextMesh; it is shown with the user name only after the record has been
	/// rewritten.
	/// </summary>
	public GameObject UpLoader;
	private string User;
	
	/// <summary>
	/// Unity runs this as a coroutine, so the waits and the download suspend it across frames
	/// instead of blocking.
	/// </summary>
	public virtual IEnumerator Start()
	{
		
		User = INICIO.USER;
		
	// USER DATA LOAD ///////////////////////////////////////	

		INICIO.PinchoEne = 0;
		// The 48 matches the wall range 111–158 that is read and written further down.
		for  (int irg = 0; irg < 48 ; irg++) INICIO.MUROSene[irg] = 0;
		 
		 Ruta = System.IO.Path.Combine(Application.persistentDataPath, "Pmaore1/");
		 // The user name is appended to the folder path, so a name containing separators or ".."
		 // could resolve elsewhere; such a name sends the player back to List before any download.
		 if(!IsInsideFolder(Ruta, Ruta + User)){
			INICIO.STATES = 0;
			Time.timeScale = 1;
			INICIO.Carg = true;
			yield return new WaitForSeconds (0.2f); 
			INICIO.@async = Application.LoadLevelAsync("List"); 
			yield break;
		 }
		 // The request URL is built from the user name; the coroutine resumes once the download
		 // finishes, and the response text replaces the local file entirely.
		 www = new WWW("http://www.gameserver.example/EAW3Players/" + User);
         yield return www;  
         File.WriteAllText(Ruta + User, www.text);  	
            	

		// With a battle state above zero, parsing is skipped and the state reset, so the record
		// rewritten below takes the INICIO values already in memory rather than the downloaded
		// ones.
		if(INICIO.EstadoBatalla > 0){
		INICIO.EstadoBatalla = 0;

		
	yield return new WaitForSeconds (0.4f);         
		}
		else{ 
	
		
// IMPORT DATA FROM STRING /////
	string[] FileTxt = File.ReadAllLines(Ruta + User);
	// A download too short to hold every field read below up to line 92 is treated as no usable
	// base, and the player is sent back to the List scene.
	if(FileTxt.Length < 93){
		INICIO.STATES = 0;
		Time.timeScale = 1;
		INICIO.Carg = true;
		yield return new WaitForSeconds (0.2f); 
		INICIO.@async = Application.LoadLevelAsync("List"); 
		yield break;
	}
		
	// These building counters are zeroed on every fresh load and are not read from the file.
	INICIO.EdifEne1 = 0;
	INICIO.EdifEne2 = 0;
	INICIO.EdifEne3 = 0;
	INICIO.EdifEne4 = 0;
	INICIO.EdifEne5 = 0;
	INICIO.EdifEne6 = 0;
		
	
	///////////////////////////////////
		
	INICIO.NIVELENE = float.Parse(FileTxt[35]);
		
	// Parsed as float and then truncated, so a stored "3.7" gives 3.
	INICIO.CENTROCIUDADENE= (int)float.Parse(FileTxt[58]);
	
	////// EDIFICIOS ///////////////
			INICIO.FLAGENE= int.Parse(FileTxt[88]);
			// Indices are out of order on purpose; each one matches the position at which the same
			// field is written in the rebuilt record (81–84, 91, 92).
			INICIO.TORRE1ene= int.Parse(FileTxt[81]);
			
			INICIO.TORRE2ene= int.Parse(FileTxt[82]);
			INICIO.TORRE3ene= int.Parse(FileTxt[83]);
			
			INICIO.TOWERene= int.Parse(FileTxt[84]);
			INICIO.TORRE4ene= int.Parse(FileTxt[92]);
			INICIO.BARRACASene= int.Parse(FileTxt[91]);
	/////////////////////////////////
	INICIO.ALMACENene= int.Parse(FileTxt[59]);
		    
	INICIO.HERREROene= int.Parse(FileTxt[60]);
		    
	INICIO.CARPINTEROene= int.Parse(FileTxt[61]);
		    	
	INICIO.TradeONene= int.Parse(FileTxt[77]);
		    
		    
	INICIO.AlmacenGeneralENE=int.Parse(FileTxt[57]);
		    
	
		    
	/////// UNITS ///////
		    
	INICIO.ArquerosENE = int.Parse(FileTxt[44]);
		    
	INICIO.Mago1ENE = int.Parse(FileTxt[45]);
		    
	INICIO.Mago2ENE = int.Parse(FileTxt[46]);
		    
	INICIO.GuerrerosENE= int.Parse(FileTxt[47]);
		    
	INICIO.PikerosENE= int.Parse(FileTxt[48]);

	INICIO.AssasinENE = int.Parse(FileTxt[49]);
		    
	INICIO.CaballeroENE = int.Parse(FileTxt[50]);
		    
	INICIO.Caballero2ENE = int.Parse(FileTxt[51]);

	INICIO.CatapultaENE = int.Parse(FileTxt[52]);

	INICIO.CannonENE = int.Parse(FileTxt[53]);
		    
	// int.Parse throws on a non-numeric line, which ends the coroutine before the rewrite and the
	// UpLoader display.
	INICIO.GoldENE  = int.Parse (FileTxt[36]);
		   
	INICIO.WoodENE  = int.Parse (FileTxt[37]);
		   
	INICIO.IronENE = int.Parse (FileTxt[38]);
		   
	INICIO.BayaENE  = int.Parse (FileTxt[39]);
	INICIO.PuntosENE = int.Parse (FileTxt[87]);
	
	///////////////////////
	
	INICIO.BayaENEt = INICIO.BayaENE;
		   
	// These copies keep the full amounts from before the halving below, and the rebuilt record
	// writes them at positions 36–39.
	INICIO.WoodENEt  = INICIO.WoodENE;
		   
	INICIO.GoldENEt  = INICIO.GoldENE;
		   
	INICIO.IronENEt  = INICIO.IronENE;
		   
	//////////////////////
	
	if	(FileTxt.Length > 100) INICIO.Cannon1ene = int.Parse(FileTxt[97]);
	// Each optional field is guarded by a length bound; any file with more than 100 lines has
	// indices 97–100.
	if	(FileTxt.Length > 100) INICIO.Cannon2ene = int.Parse(FileTxt[98]);
	if	(FileTxt.Length > 100) INICIO.Cannon3ene = int.Parse(FileTxt[99]);
	if	(FileTxt.Length > 100) INICIO.Cannon4ene = int.Parse(FileTxt[100]);
	
	// These three read indices 102–104 but require more than 107 lines, so a file of 103–107 lines
	// leaves them at their previous values.
	if	(FileTxt.Length > 107) INICIO.HorseENE = int.Parse(FileTxt[102]);
	
	if	(FileTxt.Length > 107) INICIO.CAPILLAene = int.Parse(FileTxt[103]);
	
	if	(FileTxt.Length > 107) INICIO.TitanENE = int.Parse(FileTxt[104]);
	if	(FileTxt.Length > 108) INICIO.TitanSelectENE = int.Parse(FileTxt[105]);
	if	(FileTxt.Length > 109) INICIO.TitanOnENE = int.Parse(FileTxt[106]);
	
	if	(FileTxt.Length > 110) INICIO.NivelGeneral = int.Parse(FileTxt[108]);
		
	// At least 159 lines are needed so that index 158, the last wall entry, exists.
	if	(FileTxt.Length > 158) {
		int ir = 0;
		// Reads the 48 wall entries 111–158 and caps each at 1, so a stored 3 becomes 1. The reset
		// at the top leaves every wall at 0 when the file has no wall data.
		while(ir < 48) { 
			INICIO.MUROSene[ir] = int.Parse(FileTxt[111+ir]);
			if(INICIO.MUROSene[ir] >= 1) INICIO.MUROSene[ir] = 1;
			
			ir++;
		}
	}
	
	if	(FileTxt.Length > 159) INICIO.PinchoEne = int.Parse(FileTxt[159]);

	// Kept as the raw line, with no parsing.
	if	(FileTxt.Length > 160) INICIO.PASSene = FileTxt[160];
	
	// Index 161 would only need more than 161 lines, but sharing the bound with the next line sets
	// both camera fields together.
	if	(FileTxt.Length > 162) INICIO.CamMovENE = int.Parse(FileTxt[161]);
	
	if	(FileTxt.Length > 162) INICIO.CamSPEEDENE = float.Parse(FileTxt[162]);

	
	if(FileTxt.Length > 163) INICIO.RAZAene = int.Parse(FileTxt[163]);
	if(city != null && INICIO.RAZAene <= 1) city.SetActive(true);
	
	if(city2 != null && INICIO.RAZAene == 2) city2.SetActive(true);
	if(city3 != null && INICIO.RAZAene == 3) city3.SetActive(true);
	if(city4 != null && INICIO.RAZAene == 4) city4.SetActive(true);
	
	// Integer halving rounds toward zero: 7 becomes 3. A negative amount such as -5 becomes -2 and
	// is then clamped to 0.
	INICIO.BayaENE /= 2;
		   if(INICIO.BayaENE <= 0) INICIO.BayaENE = 0;
	INICIO.WoodENE /= 2;
		   if(INICIO.WoodENE <= 0) INICIO.WoodENE = 0;
	INICIO.GoldENE /= 2;
		   if(INICIO.GoldENE <= 0) INICIO.GoldENE = 0;
	INICIO.IronENE /= 2;
		   if(INICIO.IronENE <= 0) INICIO.IronENE = 0;
	
		
	// Read last, after the resources have been halved; more than 95 lines guarantees that index 95
	// exists.
	if(FileTxt.Length > 95) INICIO.TERRENOene = int.Parse(FileTxt[95]);

		}



    
				TEXTO =  "\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+ 
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+ 
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						
						
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+ 
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						"\n"+INICIO.a[UnityEngine.Random.Range(0, 38)]+
						
			"\n"+INICIO.NIVEL+ //35  // ARCHIVO GUARDADO
			"\n"+INICIO.GoldENEt+ // 36
			"\n"+INICIO.WoodENEt+ // 37
			"\n"+INICIO.IronENEt+ // 38
			"\n"+INICIO.BayaENEt+ // 39
			"\n"+INICIO.Population+  // 40
			"\n"+INICIO.Sword+  // 41
			"\n"+INICIO.Arrow+  // 42
			"\n"+INICIO.Shield+  // 43
			"\n"+INICIO.ArquerosENE+ // 44 
			"\n"+INICIO.Mago1ENE+ // 45
			"\n"+INICIO.Mago2ENE+ // 46
		    "\n"+INICIO.GuerrerosENE+ // 47
		    "\n"+INICIO.PikerosENE+   // 48
			"\n"+INICIO.AssasinENE+ //49
			"\n"+INICIO.CaballeroENE+    // 50
			"\n"+INICIO.Caballero2ENE+  // 51
			"\n"+INICIO.CatapultaENE +    // 52
			"\n"+INICIO.CannonENE+   // 53
			"\n"+INICIO.Minero+  // 54
			"\n"+INICIO.Carpintero+  // 55
			"\n"+INICIO.Recolector+  // 56
			
			"\n"+INICIO.AlmacenGeneralENE+  // 57
			"\n"+INICIO.CENTROCIUDADENE+  // 58
			
			
			"\n"+INICIO.ALMACENene+  // 59
			"\n"+INICIO.HERREROene+  // 60 
			"\n"+INICIO.CARPINTEROene+ // 61
			
			"\n"+INICIO.ATACADO+  // 62 
			"\n"+INICIO.Pikeman+   // 63 
			"\n"+INICIO.Wizar+		// 64
			
			"\n"+INICIO.CaballeroX+ // 65
			"\n"+INICIO.CatapultaX+ // 66
			"\n"+INICIO.CannonX+ // 67
			
			"\n"+INICIO.AssasinX+ // 68
			"\n"+INICIO.Caballero2X+ // 69
			"\n"+INICIO.Mago2X+ // 70
			
			"\n"+PositionMap.X+  // 71
			"\n"+PositionMap.Y+   // 72
			
			"\n"+EnergiaConstruccion.Atacado+  // 73 
			
			"\n"+INICIO.TradeMejora+  // 74   
			"\n"+INICIO.Tuto+  // 75
			"\n"+INICIO.X1+   // 76
			
			"\n"+INICIO.TradeONene+   // 77
			
			"\n"+INICIO.Abandonos+    // 78
			"\n"+INICIO.Balistica+    // 79
			"\n"+INICIO.NAlm+   // 80
			
			"\n"+INICIO.TORRE1ene+   // 81
			"\n"+INICIO.TORRE2ene+   // 82
			"\n"+INICIO.TORRE3ene+   // 83
			"\n"+INICIO.TOWERene+   // 84
			"\n"+INICIO.Abandonos2+   // 85
			
			"\n"+INICIO.MiPlayerON + // 86
			
			"\n"+INICIO.PuntosENE +   // 87
			
			"\n"+INICIO.FLAGENE +   // 88
			
			"\n"+INICIO.Magic +   // 89
		
			"\n"+INICIO.GuerreroX +        // 90   
			"\n"+INICIO.BARRACASene +        // 91
			"\n"+INICIO.TORRE4ene +        // 92
			
			"\n"+INICIO.TUTO +        // 93
		
			"\n"+INICIO.MENSAJE +        // 94
			
 			"\n"+INICIO.TERRENOene+
			"\n"+INICIO.ReseteoPuntos+
			"\n"+INICIO.Cannon1ene+
			"\n"+INICIO.Cannon2ene+
			"\n"+INICIO.Cannon3ene+
			"\n"+INICIO.Cannon4ene+
			"\n"+INICIO.HorseX+
			"\n"+INICIO.Horse+
			"\n"+INICIO.CAPILLAene+
			"\n"+INICIO.Titan+
			"\n"+INICIO.TitanSelectENE+
			"\n"+INICIO.TitanOn+
			"\n"+INICIO.SERVER+
			"\n"+INICIO.NivelGeneral+
			"\n"+INICIO.Resultado+
			"\n"+INICIO.IDIOMA+
			"\n"+INICIO.MUROSene[0]+
			"\n"+INICIO.MUROSene[1]+
			"\n"+INICIO.MUROSene[2]+
			"\n"+INICIO.MUROSene[3]+
			"\n"+INICIO.MUROSene[4]+
			"\n"+INICIO.MUROSene[5]+
			"\n"+INICIO.MUROSene[6]+
			"\n"+INICIO.MUROSene[7]+
			"\n"+INICIO.MUROSene[8]+
			"\n"+INICIO.MUROSene[9]+
			"\n"+INICIO.MUROSene[10]+
			"\n"+INICIO.MUROSene[11]+
			"\n"+INICIO.MUROSene[12]+
			"\n"+INICIO.MUROSene[13]+
			"\n"+INICIO.MUROSene[14]+
			"\n"+INICIO.MUROSene[15]+
			"\n"+INICIO.MUROSene[16]+
			"\n"+INICIO.MUROSene[17]+
			"\n"+INICIO.MUROSene[18]+
			"\n"+INICIO.MUROSene[19]+
			"\n"+INICIO.MUROSene[20]+
			"\n"+INICIO.MUROSene[21]+
			"\n"+INICIO.MUROSene[22]+
			"\n"+INICIO.MUROSene[23]+
			"\n"+INICIO.MUROSene[24]+
			"\n"+INICIO.MUROSene[25]+
			"\n"+INICIO.MUROSene[26]+
			"\n"+INICIO.MUROSene[27]+
			"\n"+INICIO.MUROSene[28]+
			"\n"+INICIO.MUROSene[29]+
			"\n"+INICIO.MUROSene[30]+
			"\n"+INICIO.MUROSene[31]+
			"\n"+INICIO.MUROSene[32]+
			"\n"+INICIO.MUROSene[33]+
			"\n"+INICIO.MUROSene[34]+
			"\n"+INICIO.MUROSene[35]+
			"\n"+INICIO.MUROSene[36]+
			"\n"+INICIO.MUROSene[37]+
			"\n"+INICIO.MUROSene[38]+
			"\n"+INICIO.MUROSene[39]+
			"\n"+INICIO.MUROSene[40]+
			"\n"+INICIO.MUROSene[41]+
			"\n"+INICIO.MUROSene[42]+
			"\n"+INICIO.MUROSene[43]+
			"\n"+INICIO.MUROSene[44]+
			"\n"+INICIO.MUROSene[45]+
			"\n"+INICIO.MUROSene[46]+
			"\n"+INICIO.MUROSene[47]+
			"\n"+INICIO.PinchoEne+
			"\n"+INICIO.PASSene+
			"\n"+INICIO.CamMovENE+
			"\n"+INICIO.CamSPEEDENE+
			"\n"+INICIO.RAZAene
			;
			
			
			
			

			// Overwrites the downloaded file; at 164 lines it passes every length check above when
			// it is read again.
			File.WriteAllText(Ruta + User, TEXTO);
			
			// GetComponent requires a TextMesh on UpLoader; the object is activated only after its
			// text is set.
			UpLoader.GetComponent<TextMesh>().text = User;
			UpLoader.SetActive(true);
			
	
		// Cleared after the rewrite, so the saved record still holds the earlier X1 at position
		// 76.
		INICIO.X1 = 0;
		  
	}
	
	public virtual void Update()
	{
  	  	
	}

	/// <summary>
	/// Resolves both paths to absolute form and checks whether path begins with the folder.
	/// </summary>
	private static bool IsInsideFolder(string folder, string path)
	{
		string full = Path.GetFullPath(path);
		string baseDir = Path.GetFullPath(folder);
		// The trailing separator stops a sibling such as "Pmaore1x/…" from matching the prefix
		// "Pmaore1".
		if(!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString())) baseDir += Path.DirectorySeparatorChar;
		// Ordinal comparison, so letter case must match exactly.
		return full.StartsWith(baseDir, StringComparison.Ordinal);
	}

	public virtual void Main()
	{
	}
}
