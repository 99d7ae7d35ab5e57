/*
 * On mouse click, pauses or resumes the animation through updateVisual on the visPanel-tagged
 * object.
 */
using UnityEngine;

public class speedToggleButton : MonoBehaviour {
	void OnMouseDown () {
		
		GameObject tempObject = GameObject.FindWithTag ("visPanel");
		updateVisual visualObject = (updateVisual)tempObject.GetComponent(typeof(updateVisual));
		visualObject.toggleSpeed();
	}
}
