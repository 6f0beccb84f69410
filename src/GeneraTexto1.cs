/*
 * Shows the shared INICIO.TextoChat string in the assigned playtext UI Text once, when the
 * component starts.
 */
using UnityEngine;
using UI = UnityEngine.UI; 

[System.Serializable]
public class GeneraTexto1 : MonoBehaviour
{

    // Variables (Use the editor to fill this)
    private string Ruta;
    private string TEXTO;

    private WWW www;

    private string User;
    public GameObject playtext;

    public void Start (){
        playtext.GetComponent<UI.Text>().text = INICIO.TextoChat;
    }
    public void Update (){
    }
}
