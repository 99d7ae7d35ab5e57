using UnityEngine;

public class spinEarth : MonoBehaviour {
	
	public float speed;
	
	// Use this for initialization
	void Start () {
		// 720 degrees per second is two turns per second, or 30 turns per 15-second moon orbit.
		speed = 720;
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (Vector3.up, speed*Time.deltaTime);
	}
	
	public void changeSpeed (float newSpeed)
	{
		speed = newSpeed;
	}
}
