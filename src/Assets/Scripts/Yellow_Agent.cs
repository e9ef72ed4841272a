using UnityEngine;
using UnityEngine.AI;

public class Yellow_Agent : MonoBehaviour
{
    GameObject player;
    public NavMeshAgent agent;
    // Start is called before the first frame update
    void Start()
    {
        player = GameObject.FindWithTag("Player");
    }

    // Update is called once per frame
    void Update()
    {
        // The agent chases the player and halts within 2 units. Clearing isStopped lets it resume
        // its path.
        if (Vector3.Distance(player.transform.position, agent.transform.position) > 2) 
        {  
            agent.isStopped = false;
            agent.SetDestination(player.transform.position);
        } else
        {
            agent.isStopped = true;
        }
    }
   
}
