/*
 * Halts a player that enters this trigger and tells the assigned spawner to stop spawning.
 */
using UnityEngine;

public class ObstacleStopPlayer : MonoBehaviour
{
    public Spawner spawner;
    void OnTriggerEnter(Collider other)
    {
        if(other.GetComponent<PlayerMove>() != null)
        {
            other.GetComponent<PlayerMove>().Speed=0;
            spawner.spawning=false;
        }
    }
}
