// The start: lays out the level's scene and runs its frames.
using UnityEngine;

var enemy = new GameObject { tag = "Enemy" };
var player = new GameObject { tag = "Player" }.AddComponent<Invector.CharacterController.vThirdPersonController> ();
new GameObject { tag = "MainCamera" }.AddComponent<Camera> ();
new GameObject { tag = "PlayerUI" }.AddComponent<Canvas> ();
var winCam = new GameObject { tag = "WinCam" };
winCam.AddComponent<CameraRotation> ();
winCam.AddComponent<Camera> ().enabled = false;
new GameObject ().AddComponent<GameControl> ().gameObject.AddComponent<EnvironmentLoader> ().environment = new GameObject ();
var ui = new GameObject { tag = "Canvas" }.AddComponent<UIScript> ();
// Both dialogs start hidden, so the loop below runs until one is shown or the frame cap is
// reached.
ui.successDialog = new GameObject { activeSelf = false };
ui.failedDialog = new GameObject { activeSelf = false };
// Any argument zeroes the player's health; the enemy stays active only with exactly one argument,
// since the if covers just the first statement.
if (args.Length > 0) player.currentHealth = 0; enemy.SetActive (args.Length == 1);
var frames = 0;
while (!ui.successDialog.activeSelf && !ui.failedDialog.activeSelf && frames++ < 200) MonoBehaviour.Frame (0.1f);
// Each frame passes 0.1 real seconds, so frames / 10 gives whole seconds; if no dialog is shown,
// the count ends at 201 and Failed is printed.
System.Console.WriteLine ($"{(ui.successDialog.activeSelf ? "Success" : "Failed")} after {frames / 10} s, {Object.scene.Count} objects, win camera turned {winCam.transform.rotation.eulerAngles.y:0}");
