using UnityEngine;

public class buttonPrevious : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList newObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		newObject.previousContent();
	}
}
