using UnityEngine;

public class CameraRotation : MonoBehaviour {

	Transform player;

	// Use this for initialization
	void Start () {
		player = transform.root.gameObject.transform;
	}
	
	// Update is called once per frame
	void Update () {
		// Spins in place about world up at 75 degrees per scaled second.
		transform.RotateAround(transform.position, Vector3.up, Time.deltaTime * 75f);
	}
}
