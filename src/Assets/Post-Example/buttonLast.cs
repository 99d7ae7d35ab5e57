using UnityEngine;

public class buttonLast : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList newObject = (contentList)tempObject.GetComponent(typeof(contentList));
		int tempHash = newObject.lastHash;
		newObject.gotoAndStop(tempHash);
	}
}
