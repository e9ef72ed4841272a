using UnityEngine;
using UnityEngine.AI;

public class Red_Agent : MonoBehaviour
{
    GameObject ball;
    public NavMeshAgent agent;
    // Start is called before the first frame update
    void Start()
    {
        // The ball must already exist with the "Ball" tag when this runs.
        ball = GameObject.FindWithTag("Ball");
    }

    // Update is called once per frame
    void Update()
    {
        // A near-zero stopping distance makes the agent drive onto the ball instead of halting
        // short of it.
        agent.stoppingDistance = 0.0000000001f;
        agent.SetDestination(ball.transform.position);
    }
}
