/*
 * On mouse click, advances the contentList on the contentCanvas-tagged object one page, stopping
 * at the last.
 */
using UnityEngine;

public class buttonNext : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList contentObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		contentObject.nextContent();
	}
}
