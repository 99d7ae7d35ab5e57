/*
 * On mouse click, finds the contentCanvas-tagged object and jumps its contentList to the first
 * page.
 */
using UnityEngine;

public class buttonFirst : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList contentObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		contentObject.gotoAndStop(contentObject.firstHash);
	}
}
