/*
 * Clones the assigned environment object at its own position and rotation on Awake.
 */
using UnityEngine;

public class EnvironmentLoader : MonoBehaviour {

	public GameObject environment;

	void Awake () {
		Object.Instantiate (environment, environment.transform.position, environment.transform.rotation);
	}
}
