/*
 * On mouse click, switches cameras through updateVisual on the visPanel-tagged object.
 */
using UnityEngine;

public class viewToggleButton : MonoBehaviour {
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("visPanel");
		updateVisual visualObject = (updateVisual)tempObject.GetComponent(typeof(updateVisual));
		visualObject.toggleView();
	}
}
