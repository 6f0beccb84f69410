/*
 * Each frame copies the displayed name into both INI name fields and shows the OK button only once
 * the typed text reaches 3 characters.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class InputField : MonoBehaviour {
	public UnityEngine.UI.InputField inputField;
	public Text nameDisplay;
	public GameObject OK;
	public InputField() {
	}
	public void Start () {
	}
	public void Update () {
		INI.MiPlayerNew = nameDisplay.text;
		inputField.characterLimit = 12;
		INI.MiPlayerON = nameDisplay.text;
		// The length check reads inputField.text, while the stored name comes from
		// nameDisplay.text.
		if (inputField.text.Length >= 3) {
			OK.SetActive(true);
		}
		else {
			OK.SetActive(false);
		}
	}
}
