/*
 * Public calls set this object's 2D rigidbody horizontal velocity to 1 or -1, leaving its vertical
 * velocity as it was.
 */
using UnityEngine;


public class Controls : MonoBehaviour {

	public Rigidbody2D rb;
	// Use this for initialization
	void Start () {
		// Overwrites any rb set beforehand with the Rigidbody2D on this same GameObject.
		rb = GetComponent<Rigidbody2D> ();
	}
		

	public void right()
	{


			rb.velocity = new Vector2 (1, rb.velocity.y);

		
	}


	public void left()
	{
		
		rb.velocity = new Vector2 (-1, rb.velocity.y);


	}	



	public void no()
	{


		rb.velocity = new Vector2 (rb.velocity.x,rb.velocity.y);


	}

}
