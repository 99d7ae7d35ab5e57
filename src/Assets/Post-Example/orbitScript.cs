using UnityEngine;

public class orbitScript : MonoBehaviour {
	/// <summary>
	/// Orbit speed in degrees per second. Negative values orbit in the opposite direction to the
	/// Earth's spin.
	/// </summary>
	public float speed;
	
	// Use this for initialization
	void Start () {
		// 360 / 24 gives one full orbit every 15 seconds. updateVisual.toggleSpeed restores this
		// same value.
		speed = -24;
	}
	
	// Update is called once per frame
	void Update () {
		transform.RotateAround (Vector3.zero, Vector3.up, Time.deltaTime*speed);
	}
	
	public void changeSpeed (float newSpeed)
	{
		speed = newSpeed;
	}
}
