/*
 * Moves a Rigidbody2D sideways when its public methods are called, replacing only the horizontal
 * velocity so gravity and falls keep working.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class testleft : MonoBehaviour
{
    public float movespeed = 5f;
    public float jumpforce = 700f;
    private float dirx;
    public Rigidbody2D rb;
    public float moveSpeed;
    
    // Start is called before the first frame update
    void Start()
    {
        // This overwrites any Rigidbody2D assigned in the Inspector with the one on this object.
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        

    }

  

    public void right()
    {

        rb.velocity = new Vector2(movespeed, rb.velocity.y);
    }

    public void left()
    {

        rb.velocity = new Vector2(-movespeed, rb.velocity.y);
    }

    public void no()
    {
        rb.velocity = new Vector2(rb.velocity.x, rb.velocity.y);
    }
}
