using UnityEngine;

public class XRotator : MonoBehaviour {
	
	public GameObject target;
	public GameObject head;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.position = new Vector3(target.transform.position.x,target.transform.position.y,target.transform.position.z);
		
		// The target takes head's local yaw but this object's own local pitch and roll.
		target.transform.localEulerAngles = new Vector3(transform.localEulerAngles.x,head.transform.localEulerAngles.y,transform.localEulerAngles.z);

	}
}
