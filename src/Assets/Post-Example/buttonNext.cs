using UnityEngine;

public class buttonNext : MonoBehaviour {
	
	void OnMouseDown () {
		GameObject tempObject = GameObject.FindWithTag ("contentCanvas");
		contentList newObject = (contentList)tempObject.GetComponent(typeof(contentList));
		
		newObject.nextContent();
	}
}
