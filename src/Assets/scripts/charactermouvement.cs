/*
 * Reads the WASD keys each frame and sets the Rigidbody2D velocity to 12 units in the pressed
 * direction. It flips the sprite for a and d, and sets the animator's walk flag.
 */
using UnityEngine;

public class charactermouvement : MonoBehaviour
{
    public Rigidbody2D rb;
    public SpriteRenderer sr;
    public Animator anim;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey("d"))
        {
            rb.velocity = Vector2.right * 12;
            sr.flipX = false;
             anim.SetBool("walk" ,true);


        }
        if (Input.GetKey("a"))
        {
            rb.velocity = Vector2.left * 12;
            sr.flipX = true;
            anim.SetBool("walk", true);

        }
        // The checks run in the order d, a, w, s and each one overwrites velocity, so the last
        // held key wins; holding d and w moves straight up.
        if (Input.GetKey("w"))
        {
            rb.velocity = Vector2.up * 12;
            anim.SetBool("walk", true);

        }
        if (Input.GetKey("s"))
        {
            rb.velocity = Vector2.up * -12;
            anim.SetBool("walk", true);
        }

        // Releasing any one key stops all motion, even while another key is still held.
        if (Input.GetKeyUp("d") || Input.GetKeyUp("a") || Input.GetKeyUp("w") || Input.GetKeyUp("s"))
        {

            rb.velocity=Vector2.zero ;
            anim.SetBool("walk", false);

        }
    }
}
