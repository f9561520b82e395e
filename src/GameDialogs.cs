/*
 * Shows the success dialog by activating the object that successdialog holds.
 */
using UnityEngine;

public class GameDialogs : MonoBehaviour {
	public GameObject successdialog;
	public void Dia_Success () {
		successdialog.SetActive(true);
	}
}
