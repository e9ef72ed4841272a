/*
 * When the Player enters this trigger, spawns one of three agent prefabs at the platform's
 * position, picked at random.
 */
using UnityEngine;

public class Spawner : MonoBehaviour
{
    private int agent;

    public GameObject platform;

    public GameObject yellow;
    public GameObject red;
    public GameObject blue;

    void OnTriggerEnter(Collider other)
    {
        if(other.transform.tag == "Player")
        {
            Debug.Log ("Spawned");
            // Integer Random.Range excludes its maximum, so agent is 0, 1 or 2, each matching one
            // case below.
            agent = Random.Range(0, 3);
            switch(agent)
            {
                case 0:
                    Instantiate(yellow, platform.transform.position, Quaternion.identity);
                    break;
                case 1:
                    Instantiate(red, platform.transform.position, Quaternion.identity);
                    break;
                case 2:
                    Instantiate(blue, platform.transform.position, Quaternion.identity);
                    break;
            }
        }
    }
}
