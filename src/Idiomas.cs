/*
 * Translates on-screen UI labels into Spanish when the game's language setting is Spanish. Each
 * object carrying this component checks, once when it starts, whether the shared static
 * INICIO.IDIOMA equals 2, and if so overwrites its own Text component's string. The replacement
 * string is picked by matching the GameObject's exact name against a fixed set of names. A final
 * check matches the label's current text instead of its name. The language value therefore has to
 * be set before these objects start, and labels keep whatever text they had when the value is
 * anything other than 2.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// The component has no fields and no per-instance configuration: the object's name alone is the
/// lookup key, so renaming a label in the scene silently disconnects it from its translation.
/// </summary>
[System.Serializable]
public class Idiomas : MonoBehaviour
{

 /// <summary>
 /// Unity calls Start once per enabled instance before its first Update, so the translation is
 /// applied a single time per label and is not reapplied if IDIOMA changes later while the object
 /// stays alive. Subclasses that override this virtual method must call base.Start() to keep the
 /// translation.
 /// </summary>
 public virtual void  Start (){
		// Only the value 2 selects Spanish here; every other value, including 0 or an unset
		// default, skips the whole block and leaves the text exactly as authored in the scene.
		if (INICIO.IDIOMA==2){
			// These are independent if statements rather than an else-if chain, so every
			// comparison runs on every label. The equality is ordinal and case-sensitive, so a
			// name such as "Militia (1)", produced when Unity duplicates an object, does not match
			// and stays untranslated. A matching name requires a Text component on the same
			// object, because the cast yields null otherwise and assigning .text throws.
			if (gameObject.name=="Militia")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Milicia";}
			if (gameObject.name=="Arquero")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Robot X1";}
			if (gameObject.name=="Pikero")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Mercenario";}
			if (gameObject.name=="Caballero")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Herrero";}
			if (gameObject.name=="Horse")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Cyborg X5";}
			if (gameObject.name=="Catapulta")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Bipedo F33";}
			if (gameObject.name=="Mago1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Perro";}
			if (gameObject.name=="Cañon")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tanque";}
			if (gameObject.name=="Assasin")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Mutante";}
			if (gameObject.name=="Caballero2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Bazuca";}
			if (gameObject.name=="Mago2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Raptor 77H";}
			if (gameObject.name=="Ratex")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Valora";}
			// "Load" and "Loading" are separate keys that produce the same string, so either name
			// works for a loading label.
			if (gameObject.name=="Load")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Cargando...";}
			if (gameObject.name=="Updating2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡No cierres! ¡Es solo un momento!";}
			if (gameObject.name=="Civi1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Titanes";}
			if (gameObject.name=="Civi")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Elige Civilización";}
			if (gameObject.name=="CamSp")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Velocidad de la camara";}
			if (gameObject.name=="CamMov")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Movimiento de la camara";}
			if (gameObject.name=="Config")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Configuración";}
			if (gameObject.name=="GODS")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Titán";}
			if (gameObject.name=="Human")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Humanos";}
			if (gameObject.name=="Beast")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Bestias";}
			if (gameObject.name=="Orcs")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Orcos";}
			if (gameObject.name=="Underworld")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Inframundo";}
			// "TITU", "TITUBas" and "Titu" are distinct keys, because the comparison is
			// case-sensitive; "TITU" and "Titu" receive different strings.
			if (gameObject.name=="TITU")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Elige tu Civilización!";}
			if (gameObject.name=="Atencion")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Atención!";}
			if (gameObject.name=="Trade")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="COMERCIO";}
			if (gameObject.name=="OK")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Mision Completada";}
			if (gameObject.name=="KO")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Has perdido!";}
			if (gameObject.name=="TITUBas")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="RECUERDA: Podrás cambiar de civilizacion más adelante!";}
			if (gameObject.name=="Atacks")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Atacar";}
			if (gameObject.name=="TUTO1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Seleccione tu aldeano para recoger la madera.";}
			if (gameObject.name=="TUTO2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Seleccione el recurso para recoger.";}
			// The \n sequences become real line breaks in the Text component, so the wrapping
			// shown on screen is fixed here and does not depend on the label's width.
			if (gameObject.name=="TUTO3")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tienes suficientes unidades\n de madera!\nAbre el menu principal para \ndesarrollar el almacen.";}
			if (gameObject.name=="TUTO4")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Selecciona la tecnología a desarrollar.\nA continuación, elije el aldeano recolector\n y añadelo a la escena.";}
			if (gameObject.name=="TUTO5")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tienes suficientes unidades de comida y madera!\nAbre el menu principal para \ndesarrollar la mina.";}
			if (gameObject.name=="TUTO6")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Selecciona la tecnología a desarrollar.\nA continuación, elije el aldeano minero\n y añádelo a la escena.";}
			if (gameObject.name=="TUTO7")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡Tienes suficientes recursos\n para desarrollar guerreros! \nAbre el menu principal.";}
			if (gameObject.name=="TUTO8")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡Construye un cuartel \ny selecciona a tus guerreros!";}
			if (gameObject.name=="TUTO9")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Para ATACAR solo tienes que seleccionar el Escudo y luego el objetivo a atacar!";}
			// Long strings such as this one are assigned as-is with no truncation, so the label's
			// rect and font settings decide whether all six lines fit.
			if (gameObject.name=="TUTO10")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Este es el tiempo que tienes antes de que aparezcan las tropas enemigas. \nSi atacas uno de tus edificios, \nel reloj contará más rápido. \nUna vez que termines con las unidades enemigas, \ntendrás un nuevo temporizador rojo, \nque indica el momento en que vendrán los refuerzos enemigos.";}
			// Level1 through Level14 follow one pattern that differs only in the trailing number,
			// so a name like "Level15" falls through unchanged.
			if (gameObject.name=="Level1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 1";}
			if (gameObject.name=="Level2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 2";}
			if (gameObject.name=="Level3")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 3";}
			if (gameObject.name=="Level4")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 4";}
			if (gameObject.name=="Level5")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 5";}
			if (gameObject.name=="Level6")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 6";}
			if (gameObject.name=="Level7")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 7";}
			if (gameObject.name=="Level8")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 8";}
			if (gameObject.name=="Level9")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 9";}
			if (gameObject.name=="Level10")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 10";}
			if (gameObject.name=="Level11")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 11";}
			if (gameObject.name=="Level12")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 12";}
			if (gameObject.name=="Level13")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 13";}
			if (gameObject.name=="Level14")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad\nMejora a\n Nivel 14";}
			if (gameObject.name=="Reset")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Borrar Progresos?\nEliminarás todos los progresos\n del juego y empezarás de nuevo.";}
			if (gameObject.name=="Territorio1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Abandonar Territorio?";}
			if (gameObject.name=="Territorio2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Nivel de la ciudad";}
			if (gameObject.name=="Conect")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Conectando";}
			if (gameObject.name=="Loading")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Cargando...";}
			if (gameObject.name=="Pobl")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ciudad";}
			if (gameObject.name=="Titu")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Modo Historia";}
			if (gameObject.name=="Updating")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Actualizando partida...";}
			if (gameObject.name=="ModoH")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Modo Historia";}
			// The amount and offer in this string are display text only; nothing in this component
			// reads or enforces them.
			if (gameObject.name=="Buy")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Compra 20000 de cada recurso y juega sin plublicidad.";}
			if (gameObject.name=="Store")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tienda";}
			if (gameObject.name=="WLeague")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Liga Mundial";}
			if (gameObject.name=="Subt")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Guerra Civil Zombi";}
			if (gameObject.name=="Welcom")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Bienvenido a la Liga Mundial";}
			// MSG1 to MSG14 are independent keys checked in the order written, MSG10 sits further
			// down, and because each name is unique the order has no effect on which string wins.
			if (gameObject.name=="MSG1")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Puedes atacar las ciudades de otros jugadores \nhaciendo clic en el botón: ATAQUE \nque verás a la derecha de cada jugador \ny obtendrás recursos y puntuación por cada victoria.";}
			if (gameObject.name=="MSG2")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Las ciudades que estén arrasadas no estarán disponibles.";}
			if (gameObject.name=="MSG3")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Necesitas estar por encima del nivel 4 \npara poder participar en la Liga Mundial.";}
			if (gameObject.name=="MSG4")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Te has quedado sin recursos\ny sin tropas?";}
			if (gameObject.name=="MSG5")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Ahora puedes obtener 250 de recursos \ny y a cambio pierdes 3 niveles.";}
			if (gameObject.name=="MSG6")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡No tienes suficientes recursos!";}
			if (gameObject.name=="MSG7")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡No tienes suficiente espacio para crear más unidades!";}
			if (gameObject.name=="MSG8")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡No tienes suficiente espacio en el almacen!";}
			if (gameObject.name=="MSG9")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tu Almacen ha sido destruido. Reconstruyelo para obtener recursos";}
			if (gameObject.name=="MSG11")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tu Aserradero ha sido destruido. Reconstruyelo para obtener recursos";}
			if (gameObject.name=="MSG12")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tu Barraca ha sido destruido. Reconstruyelo para obtener recursos";}
			if (gameObject.name=="MSG13")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tu Recicladora ha sido destruido. Reconstruyelo para obtener recursos";}
			if (gameObject.name=="MSG14")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Tu almacen ha sido destruido. Reconstruyelo para obtener recursos";}
			// "Ataque", "Atack", "Atacks" and "Atencion" are separate keys with unrelated strings,
			// so a label must use the exact spelling of the message it should show.
			if (gameObject.name=="Ataque")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¡Atacan los enemigos!";}
			if (gameObject.name=="MSG10")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="¿Quieres rendirte?";}
			if (gameObject.name=="Atack")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="No puedes atacar ni visitar esta ciudad.\nTiene un escudo activo.";}
			if (gameObject.name=="MSGError")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Error de lectura:\nFichero manipulado.";}
			if (gameObject.name=="TextoMensaje")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Has recibido un ataque de:";}
			// This check keys on the label's current text instead of its name, and it runs for
			// every object that reaches this point. Every object carrying this component therefore
			// needs a Text component whenever IDIOMA is 2, or the GetComponent cast here yields
			// null and throws. Because it comes last, it sees any string assigned above. A label
			// whose name matched earlier already holds a Spanish string and cannot equal "You
			// Win!", so in practice only labels whose authored text is exactly "You Win!" are
			// changed.
			if ((gameObject.GetComponent(typeof(Text)) as Text).text=="You Win!")
				{(gameObject.GetComponent(typeof(Text)) as Text).text="Has ganado!";}
		}
	}

 /// <summary>
 /// The translation runs only in Start, so text that other code writes into these labels after
 /// startup is never translated by this component.
 /// </summary>
 public virtual void  Update (){
	}

 /// <summary>
 /// Unity does not invoke a method named Main on its own, so this runs only if other code calls it;
 /// it is virtual with an empty body, so a subclass override adds behaviour without anything from
 /// the base to preserve.
 /// </summary>
 public virtual void  Main (){
	}
}
