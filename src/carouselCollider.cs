/*
 * Keeps the attached rigidbody nearly massless and raises its mass to 0.5 while a Car-tagged
 * collider is inside its trigger.
 */
using UnityEngine;

public class carouselCollider : MonoBehaviour {
	private Rigidbody rb;
	
	void Start(){
		rb = rigidbody;
		rb.mass=0.0001F;
	}
	
	void OnTriggerEnter(Collider other){
		if (other.transform.tag.Equals("Car")){
			rb.mass=0.5F;
		}
	}
	void OnTriggerExit(Collider other){
		if (other.transform.tag.Equals("Car")){
			rb.mass=0.0001F;
		}
	}
}
