/*
 * Every spawnRate seconds, spawns a pipe clone at this x with random y within heightOffSet.
 */
using UnityEngine;

public class pipeSpawnerScreen : MonoBehaviour
{
    public float spawnRate = 2f;
    public GameObject pipe;
    public float heightOffSet = 10f;
    private float timer;
    
    private void Start()
    {
    }

    private void Update()
    {
        
        // No pipe spawns at start; with spawnRate 2 the first appears on the first frame after
        // timer reaches 2.
        if (timer < spawnRate)
        {
            timer += Time.deltaTime;
        } 
        else
        {
            spawnPipe();
            timer = 0f;
        }
       
    }

    private void spawnPipe()
    {
        float lowestpoint = transform.position.y - heightOffSet;
        float highestpoint = transform.position.y + heightOffSet;

        Instantiate(pipe, new Vector3(transform.position.x, Random.Range(lowestpoint, highestpoint), 0), transform.rotation);
    }
}
