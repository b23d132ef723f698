/*
 * Drives a runner's Animator from triggers: SpeedBreaker fires Jump; entering FinishLine sets
 * Character to 5 and shows spawn, leaving sets 6 and hides it.
 */
using UnityEngine;

public class TeamAnimation : MonoBehaviour
{
    public Animator animator;
    public GameObject spawn;
    // Start is called before the first frame update
    void Start()
    {
        animator = GetComponent<Animator>();
        // Hidden at start so spawn shows only while inside the finish zone.
        spawn.SetActive(false);
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "SpeedBreaker")
        {
            Debug.Log("gg");
            animator.SetTrigger("Jump");
        }
        if (other.gameObject.tag == "FinishLine")
        {
            animator.SetInteger("Character", 5);
            spawn.SetActive(true);
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "FinishLine")
        {
            animator.SetInteger("Character", 6);
            spawn.SetActive(false);
        }
    }
    public void Die()
    {
        // Stripping physics and movement stops further contacts and motion; runobject calls this
        // on a hit.
        Destroy(gameObject.GetComponent<Rigidbody>());
        Destroy(gameObject.GetComponent<Collider>());
        Destroy(GetComponent<Drag>());
        Destroy(GetComponent<Movement>());
    }
}
