/*
 * At start, nests three prefab copies, parenting the third under the second's Progress Point
 * child; each frame it applies V1 as the scale of the third's Font child.
 */
using UnityEngine;

public class CCC : MonoBehaviour {
	
	public GameObject G1;
	public GameObject G2;
	public GameObject G3;
	public Transform X1;
	public Transform X2;

	public Vector3 V1;

	void Start () {
		GameObject l1 = Object.Instantiate(G1) as GameObject;
		GameObject l2 = Object.Instantiate(G2) as GameObject;
		GameObject l3 = Object.Instantiate(G3) as GameObject;
		l2.transform.parent = l1.transform;
		X1 = l2.transform.FindChild("Progress Point");
		l3.transform.parent = X1;
		l3.transform.localPosition = new Vector3(0,0,0);
		X2 = l3.transform.FindChild("Font");
	}  

	void Update () {
		X2.localScale = V1;
	}
}
