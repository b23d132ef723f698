/*
 * Knocks runners out of the group: an IndividualPlayer touching its trigger is unparented; an
 * Enemy2 also kills the player on first collision and falls.
 */
using UnityEngine;

public class runobject : MonoBehaviour
{
    private Animator animator;
    public bool canCollide = true;
    void Awake()
    {
        animator = GetComponent<Animator>();
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "IndividualPlayer")
        {
            other.transform.parent = null;
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "IndividualPlayer" && this.tag == "Enemy2" && canCollide == true)
        {
            collision.transform.parent = null;
            this.GetComponent<Rigidbody>().AddForce(Vector3.forward * 100);
            // Cleared after the first hit so later collisions are ignored.
            canCollide = false;
            collision.gameObject.GetComponent<TeamAnimation>().Die();
            // Disabling the collider and freezing physics keeps it from hitting more runners while
            // Fall plays.
            this.GetComponent<BoxCollider>().enabled = false;
            this.GetComponent<Rigidbody>().isKinematic = true;
            this.GetComponent<Rigidbody>().useGravity = false;
            animator.SetBool("Fall", true);
        }
    }
}
