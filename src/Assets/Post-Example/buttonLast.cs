/*
 * On mouse click, jumps the contentList on the contentCanvas-tagged object to its last page.
 */
using UnityEngine;

public class buttonLast : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList contentObject = (contentList)tempObject.GetComponent(typeof(contentList));
		contentObject.gotoAndStop(contentObject.lastHash);
	}
}
