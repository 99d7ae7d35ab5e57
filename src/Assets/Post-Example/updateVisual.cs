/*
 * Switches between two scene cameras and pauses or resumes the Earth and moon motion, driven by
 * viewToggleButton and speedToggleButton clicks. Start finds the cameras and toggle labels by tag
 * and records that the top-down camera is current and motion is playing. Each toggle flips its
 * bool and rewrites its label text. SelectCamera disables the current camera before enabling the
 * new one, so currentCamera must already be set, which Start does.
 */
using UnityEngine;
using UnityEngine.UI;

public class updateVisual : MonoBehaviour {
	
	public Camera topDown;
	public Camera moonFace;
	public Camera currentCamera;
	
	public bool selectedTopDown;
	public bool selectedPlay;
	
	public GameObject viewToggle;
	public GameObject speedToggle;
	
	// Use this for initialization
	void Start () {
		topDown = GameObject.FindWithTag("topDown").camera;
		moonFace = GameObject.FindWithTag("moonFace").camera;
		
		viewToggle = GameObject.FindWithTag("viewToggle");
		speedToggle = GameObject.FindWithTag("speedToggle");
		
		selectedTopDown = true;
		selectedPlay = true;
		
		currentCamera = topDown;
	}
	
	public void toggleView()
	{
		GameObject tempObject = GameObject.FindWithTag ("viewToggle");
		Text toggleText = (Text)tempObject.GetComponent(typeof(Text));
		
		if (selectedTopDown == false)
		{
			SelectCamera(topDown);
			selectedTopDown = true;
			toggleText.text = "top view";
		}
		else
		{
			SelectCamera(moonFace);
			selectedTopDown = false;
			toggleText.text = "face view";
		}
	}
	
	public void toggleSpeed()
	{
		GameObject tempObject = GameObject.FindWithTag ("speedToggle");
		Text toggleText = (Text)tempObject.GetComponent(typeof(Text));
		// Pausing sets every speed to 0; resuming restores -24 for both orbits and 720 for the
		// spin, the same values orbitScript and spinEarth set in Start. The moonFace camera's own
		// orbitScript is stopped and restarted along with the moon's.
		if (selectedPlay == true)
		{
			orbitScript moonObject = (orbitScript)moonFace.GetComponent(typeof(orbitScript));
			moonObject.changeSpeed(0);
			orbitScript moonOneObject = (orbitScript)GameObject.FindWithTag("moon").GetComponent(typeof(orbitScript));
			moonOneObject.changeSpeed(0);
			spinEarth earthObject = (spinEarth)GameObject.FindWithTag("earth").GetComponent(typeof(spinEarth));
			earthObject.changeSpeed(0);
			
			toggleText.text = ">";
			selectedPlay = false;
		}
		else
		{
			orbitScript moonObject = (orbitScript)moonFace.GetComponent(typeof(orbitScript));
			moonObject.changeSpeed(-24);
			orbitScript moonOneObject = (orbitScript)GameObject.FindWithTag("moon").GetComponent(typeof(orbitScript));
			moonOneObject.changeSpeed(-24);
			spinEarth earthObject = (spinEarth)GameObject.FindWithTag("earth").GetComponent(typeof(spinEarth));
			earthObject.changeSpeed(720);
			
			toggleText.text = "||";
			selectedPlay = true;
		}
	}
	
	/// <summary>
	/// Selecting the already current camera disables and then re-enables it, so it stays on.
	/// </summary>
	public void SelectCamera(Camera myCamera)
	{
		currentCamera.enabled = false;
		myCamera.enabled = true;
		currentCamera = myCamera;
	}
}
