/*
 * Destroys any object tagged Agent that enters this trigger.
 */
using UnityEngine;

public class Delete : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if(other.transform.tag == "Agent")
        {
            Destroy(other.gameObject);
        }
    }
}
