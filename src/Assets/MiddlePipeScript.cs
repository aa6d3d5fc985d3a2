/*
 * Adds one point whenever a layer-3 object enters this trigger.
 */
using UnityEngine;

public class MiddlePipeScript : MonoBehaviour
{
    public playerScore logic;

    private void Start()
    {
        // Requires one object tagged Logic in the scene when Start runs.
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<playerScore>();
    }

    private void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.layer == 3)
        {
            logic.addScore(1);
        }
    }
}
