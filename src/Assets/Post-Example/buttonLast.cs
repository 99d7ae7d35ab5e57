using UnityEngine;

public class buttonLast : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList contentObject = (contentList)tempObject.GetComponent(typeof(contentList));
		int tempHash = contentObject.lastHash;
		contentObject.gotoAndStop(tempHash);
	}
}
