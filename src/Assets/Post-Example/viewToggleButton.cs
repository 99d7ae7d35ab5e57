using UnityEngine;

public class viewToggleButton : MonoBehaviour {
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("visPanel");
		updateVisual newObject = (updateVisual)tempObject.GetComponent(typeof(updateVisual));
		newObject.toggleView();
	}
}
