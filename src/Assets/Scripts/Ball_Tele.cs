/*
 * Moves the ball to a random NavMesh point whenever it falls below zero height or an object tagged
 * Agent enters this object's trigger, so the ball keeps reappearing on the ground for agents to
 * chase.
 */
using UnityEngine;
using UnityEngine.AI;

public class Ball_Tele : MonoBehaviour
{
    private int distance = 9;
    private Vector3 randomMove;
    private int layermask = ~0;
    public GameObject ball;

    // Update is called once per frame
    void Update()
    {
        // Below zero height means the ball has fallen off the mesh.
        if (ball.transform.position.y < 0)
        {
            randomMove = new Vector3(UnityEngine.Random.Range(1, 9), 0, UnityEngine.Random.Range(-2, -8));
            NavMeshHit hit;
            // If no mesh point lies within 9 units, the ball stays put and this is retried next
            // frame.
            if (NavMesh.SamplePosition(randomMove, out hit, distance, layermask))
            {
                ball.transform.position = hit.position + (transform.up * 5);
            }
        }
    } 

    void OnTriggerEnter(Collider other)
    {
        if(other.transform.tag == "Agent")
        {
            randomMove = new Vector3(UnityEngine.Random.Range(1, 9), 0, UnityEngine.Random.Range(-2, -8));
            NavMeshHit hit;
            if (NavMesh.SamplePosition(randomMove, out hit, distance, layermask))
            {
                // The height is fixed at 5 rather than offset, so the ball drops in from above.
                ball.transform.position = new Vector3(hit.position.x, 5, hit.position.z);
            }
        }
        
    }
}
