/*
 * Shows the success or failure dialog when its matching method is called.
 */
using UnityEngine;

public class UIScript : MonoBehaviour {

	public GameObject successDialog, failedDialog;

	public void Dia_Success () {
		successDialog.SetActive (true);
	}

	public void Dia_Failed () {
		failedDialog.SetActive (true);
	}
}
