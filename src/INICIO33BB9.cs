using System;
using System.IO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;
using UnityEngine.UI;

[Serializable]
public class Atacado1 : MonoBehaviour
{
	private string Ruta;
	private string TEXTO;
	private WWW www;
	public UnityEngine.GameObject city;
	public UnityEngine.GameObject UpLoader;
	private string User;
	
	public  Atacado1()
	{
	}

	public virtual void Start()
	{
		this.Ruta = Path.Combine(Application.persistentDataPath, "Pmaore1/");
		// Writes an empty marker file named "{" + player + "@" inside the Pmaore1 folder under
		// persistent storage; File.WriteAllText throws if that folder does not already exist, and
		// an existing file is overwritten.
		File.WriteAllText(this.Ruta + "{" + INICIO.MiPlayerON + "@", string.Empty + "\n" + string.Empty);
		((TextMesh)this.UpLoader.GetComponent(typeof(TextMesh))).text = "{" + INICIO.MiPlayerON + "@";
		this.UpLoader.SetActive(true);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BajaRocak : MonoBehaviour
{
	private bool d;
	private float Alto;
	private float Baja;
	
	public  BajaRocak()
	{
	}

	public virtual void Start()
	{
		this.Alto = 5f;
	}

	public virtual void Update()
	{
	}

	public virtual IEnumerator  Sube()
	{
		if (!this.d)
		{
			this.d = true;
			yield return new WaitForSeconds(0.01f);
			this.d = false;
			this.Baja = this.Baja - 1;
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Banderas : MonoBehaviour
{
	public bool BATTLE;
	public UnityEngine.Sprite[] Sprites;
	
	public  Banderas()
	{
	}

	public virtual void Start()
	{
		if (!BATTLE)
		{
			// Out-of-range flag indices are reset to 1, not 0, so the first sprite is never chosen
			// by this fallback; a negative index is not caught and would throw.
			if (INICIO.FLAG >= Sprites.Length)
				INICIO.FLAG = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAG];
		}
		else
		{
			if (INICIO.FLAGENE >= Sprites.Length)
				INICIO.FLAGENE = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAGENE];
		}
	}

	public virtual void Update()
	{
		// In the Town scene the player's flag is re-read every frame, so a banner placed with
		// BATTLE set still switches to the player's flag there.
		if (Application.loadedLevelName == "Town")
		{
			if (INICIO.FLAG >= Sprites.Length)
				INICIO.FLAG = 1;
			((SpriteRenderer)this.GetComponent(typeof(SpriteRenderer))).sprite = Sprites[INICIO.FLAG];
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BAR : MonoBehaviour
{
	
	public  BAR()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Each segment named "Bar (n)" turns red once INICIO.Bar drops below n; e.g. with Bar at 2
		// the segments 3, 4 and 5 are red. Nothing resets them to green, so the colour stays until
		// the object is rebuilt.
		if (INICIO.Bar < 5 && ((GameObject)((Component)this).gameObject).name == "Bar (5)")
		{
			// Color is a struct, so the copy must be written back to the Image for the change to
			// show.
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single d = 0f;
			lhs.g = d;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single s = 1f;
			lhs.r = s;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 4 && ((GameObject)((Component)this).gameObject).name == "Bar (4)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single uj = 0f;
			lhs.g = uj;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ul = 1f;
			lhs.r = ul;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 3 && ((GameObject)((Component)this).gameObject).name == "Bar (3)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single un = 0f;
			lhs.g = un;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single up = 1f;
			lhs.r = up;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 2 && ((GameObject)((Component)this).gameObject).name == "Bar (2)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single ur = 0f;
			lhs.g = ur;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ut = 1f;
			lhs.r = ut;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
		if (INICIO.Bar < 1 && ((GameObject)((Component)this).gameObject).name == "Bar (1)")
		{
			Color lhs = ((Image)this.GetComponent(typeof(Image))).color;
			System.Single uv = 0f;
			lhs.g = uv;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
			System.Single ux = 1f;
			lhs.r = ux;
			((Image)this.GetComponent(typeof(Image))).color = lhs;
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Barra : MonoBehaviour
{
	public UnityEngine.GameObject Fondos;
	public UnityEngine.GameObject Cam;
	
	public  Barra()
	{
	}

	public virtual void Start()
	{
		// Clearing the shared load operation here means the bar stays hidden until a new load is
		// assigned after this Start runs.
		INICIO.@async = null;
		System.Single b = 0f;
		UnityEngine.Vector3 ices = ((Component)this).transform.localScale;
		ices.x = System.Convert.ToSingle(b);
		((Component)this).transform.localScale = (UnityEngine.Vector3)ices;
	}

	public virtual void Update()
	{
		if (!RuntimeServices.EqualityOperator(INICIO.@async, null))
		{
			// The background is hidden from 0.99 on, since async progress can stop short of 1
			// while scene activation is held back.
			if (INICIO.@async.progress >= 0.99f)
				this.Fondos.SetActive(false);
			else
				this.Fondos.SetActive(true);
			// Progress drives the x scale directly, so the bar's full width must be a local scale
			// of 1.
			System.Single b = INICIO.@async.progress;
			UnityEngine.Vector3 cc = ((Component)this).transform.localScale;
			cc.x = System.Convert.ToSingle(b);
			((Component)this).transform.localScale = (UnityEngine.Vector3)cc;
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Barraca : MonoBehaviour
{
	private int a;
	
	public  Barraca()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Integer division drops the remainder, e.g. 10 / 3 gives 3.
		this.a = INICIO.AlmacenGeneral / 3;
		if (((GameObject)((Component)this).gameObject).name == "PreciosBarraca")
		{
			((Text)this.GetComponent(typeof(Text))).text = (INICIO.Population * 27) + string.Empty;
		}
		if (((GameObject)((Component)this).gameObject).name == "PreciosAlmacen")
		{
			((Text)this.GetComponent(typeof(Text))).text = this.a + string.Empty;
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BarraCarga : MonoBehaviour
{
	
	public  BarraCarga()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BarraLoad : MonoBehaviour
{
	public UnityEngine.GameObject Barra;
	
	public  BarraLoad()
	{
	}

	public virtual void Start()
	{
		System.Single b = 0f;
		UnityEngine.Vector3 ices = this.Barra.transform.localScale;
		ices.x = b;
		this.Barra.transform.localScale = (UnityEngine.Vector3)ices;
	}

	public virtual void Update()
	{
		// INICIO.BarraLoad is used as a 0..1 fraction of full width; values outside that range
		// overflow or mirror the bar.
		System.Single b = System.Convert.ToSingle(INICIO.BarraLoad);
		UnityEngine.Vector3 p = this.Barra.transform.localScale;
		p.x = b;
		this.Barra.transform.localScale = (UnityEngine.Vector3)p;
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class Barreo : MonoBehaviour
{
	
	public  Barreo()
	{
	}

	public virtual void Start()
	{
		// Same reset as Barra: a load started before this Start runs will not be shown.
		INICIO.@async = null;
		System.Single b = 0f;
		UnityEngine.Vector3 p = ((Component)this).transform.localScale;
		p.x = System.Convert.ToSingle(b);
		((Component)this).transform.localScale = (UnityEngine.Vector3)p;
	}

	public virtual void Update()
	{
		if (!RuntimeServices.EqualityOperator(INICIO.@async, null))
		{
			System.Single b = INICIO.@async.progress;
			UnityEngine.Vector3 cc = ((Component)this).transform.localScale;
			cc.x = System.Convert.ToSingle(b);
			((Component)this).transform.localScale = (UnityEngine.Vector3)cc;
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BorraNoCOl : MonoBehaviour
{
	public bool Toc;
	
	public  BorraNoCOl()
	{
	}

	public virtual IEnumerator  Start()
	{
		// Self-destructs after 258 seconds if no trigger removed it sooner.
		yield return new WaitForSeconds(258f);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider a)
	{
		// Runs every physics step while overlapping, so the object goes on the first step it
		// touches a Player- or Finish-tagged collider.
		if (((Component)a).tag == "Player" || ((Component)a).tag == "Finish")
			Destroy(this.gameObject);
		// Toc is only ever set to true here, never cleared.
		if (((Component)a).name == "Isla")
			this.Toc = true;
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BorraNoCOl2 : MonoBehaviour
{
	public bool Toc;
	
	public  BorraNoCOl2()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerStay(Collider a)
	{
		if (((Component)a).tag == "Player" || ((Component)a).tag == "Finish")
			Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BtnDefen : MonoBehaviour
{
	/// <summary>
	/// FormerlySerializedAs keeps inspector references saved under the old field names a and b.
	/// </summary>
	[FormerlySerializedAs("a")]
	public UnityEngine.GameObject Btn;
	[FormerlySerializedAs("b")]
	public UnityEngine.GameObject Btn1;
	
	public  BtnDefen()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		System.Boolean c = true;
		// The object's name picks which pause group it mirrors; a name other than Stop (1) to Stop
		// (4) leaves both buttons untouched.
		if (((GameObject)((Component)this).gameObject).name == "Stop (1)")
		{
			// While the group is paused Btn1 is shown in place of Btn, so exactly one of the pair
			// is active.
			if (INICIO.GrupoPausa1 == c)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (((GameObject)((Component)this).gameObject).name == "Stop (2)")
		{
			if (INICIO.GrupoPausa2 == c)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (((GameObject)((Component)this).gameObject).name == "Stop (3)")
		{
			if (INICIO.GrupoPausa3 == c)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
		if (((GameObject)((Component)this).gameObject).name == "Stop (4)")
		{
			if (INICIO.GrupoPausa4 == c)
			{
				this.Btn.SetActive(false);
				this.Btn1.SetActive(true);
			}
			else
			{
				this.Btn.SetActive(true);
				this.Btn1.SetActive(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}

[Serializable]
public class BtnDefen1 : MonoBehaviour
{
	
	public  BtnDefen1()
	{
	}

	public virtual IEnumerator  Start()
	{
		// Lives three seconds, clearing resource pickups it enters in that time.
		yield return new WaitForSeconds(3f);
		Destroy(this.gameObject);
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider c)
	{
		// Only the touched collider's object is destroyed, not this one, so one sweep can clear
		// several pickups.
		if (((Component)c).tag == "Snow" || ((Component)c).tag == "Bayas" || ((Component)c).tag == "Madera" || ((Component)c).tag == "Gold" || ((Component)c).tag == "Gain")
			Destroy(((Component)c).gameObject);
	}

	public virtual void Main()
	{
	}
}
