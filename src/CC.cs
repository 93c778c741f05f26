/*
 * Debug button: parses aa as an integer and logs it divided by 10000.
 */
using UnityEngine;

public class CC : MonoBehaviour {

	public string aa = "12345";

	void OnGUI () {
		if(GUI.Button(new Rect(010, 010, 050, 050), "float")){
			int ff = System.Convert.ToInt32(aa); 
			Debug.Log ( ff / 10000);
		}
	}

}
