using UnityEngine;

public class buttonFirst : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList newObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		newObject.gotoAndStop(1);
	}
}
