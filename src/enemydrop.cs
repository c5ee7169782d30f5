using UnityEngine;

public class enemydrop : MonoBehaviour
{
    public GameObject Player;
    public Transform startPoint;
    public Rigidbody2D rb;


    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        Player = GameObject.Find("Player");
        // Distance is measured from this object itself.
        startPoint = transform;

        if (Player)
        {
            float dist = Vector3.Distance(Player.transform.position, startPoint.position);
            // Within 8 units gravity turns on; nothing resets it, so the drop is one-way.
            if (dist <= 8) {
                rb.gravityScale = 1;
            }
        }
    }
}
