/*
 * Instantiates the obstacle prefab at this object's position and rotation, waiting spawnInterval
 * seconds before each one, and links every copy back here so its trigger can clear spawning.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Spawner : MonoBehaviour
{
    public int spawnInterval = 1;
    public bool spawning = true;
    public GameObject obstacle;

    GameObject currentObstacle;

    private void Start()
    {
       StartCoroutine("SpawnObstacles");
       Debug.Log("spawnEnd");
    }

    IEnumerator SpawnObstacles()
    {
        if (obstacle == null)
        {
            Debug.Log("no obstacle in spawner");
            yield break;
        }

        // Spawning is checked only here, so clearing it during a wait still lets one more obstacle
        // appear.
        while (spawning)
        {
            yield return new WaitForSeconds(spawnInterval);
           
            currentObstacle = Instantiate(obstacle, new Vector3 (transform.position.x, transform.position.y, transform.position.z) , transform.rotation);
            currentObstacle.GetComponent<ObstacleStopPlayer>().spawner=this;

        }


    }
}
