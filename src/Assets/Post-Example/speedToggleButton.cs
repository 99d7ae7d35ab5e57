using UnityEngine;

public class speedToggleButton : MonoBehaviour {
	void OnMouseDown () {
		
		GameObject tempObject = GameObject.FindWithTag ("visPanel");
		updateVisual newObject = (updateVisual)tempObject.GetComponent(typeof(updateVisual));
		newObject.toggleSpeed();
	}
}
