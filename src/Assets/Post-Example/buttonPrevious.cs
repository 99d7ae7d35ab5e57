/*
 * On mouse click, steps the contentList on the contentCanvas-tagged object back one page, stopping
 * at the first.
 */
using UnityEngine;

public class buttonPrevious : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList contentObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		contentObject.previousContent();
	}
}
