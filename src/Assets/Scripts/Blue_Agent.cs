/*
 * Makes the agent wander by choosing random nearby NavMesh points and choosing a new one on
 * arrival.
 */
using UnityEngine;
using UnityEngine.AI;

public class Blue_Agent : MonoBehaviour
{
    private int distance = 10;
    private Vector3 randomMove;
    private int layermask = ~0;
    private int max_close = 2;

    public NavMeshAgent agent;

    // Start is called before the first frame update
    void Start()
    {
        // A unit-sphere point scaled by 10 gives an offset up to 10 units in any direction,
        // including up or down; SamplePosition then pulls it onto the mesh.
        randomMove = Random.insideUnitSphere * distance;
        randomMove += (agent.transform.position);
        NavMeshHit hit;
        NavMesh.SamplePosition(randomMove, out hit, distance, layermask);
        agent.SetDestination(hit.position);
    }

    // Update is called once per frame
    void Update()
    {
        // With max_close at 2, an agent 1.5 units from its target picks a new one.
        if (Vector3.Distance(agent.transform.position, agent.destination) < max_close)
        {
            randomMove = Random.insideUnitSphere * distance;
            randomMove += (agent.transform.position);
            NavMeshHit hit;
            NavMesh.SamplePosition(randomMove, out hit, distance, layermask);
            agent.SetDestination(hit.position);
        }
    }
}
