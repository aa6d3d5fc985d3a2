/*
 * Lifts the bird on Space while alive; any collision shows the game-over screen and disables
 * flapping.
 */
using UnityEngine;

public class BirdScript : MonoBehaviour
{
    public Rigidbody2D birdRigidBody;
    public float flapStrength = 5f;
    public playerScore logic;
    public bool isBirdAlive = true;

    private void Start()
    {
        logic = GameObject.FindGameObjectWithTag("Logic").GetComponent<playerScore>();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space) && isBirdAlive)
        {
            // Replacing velocity, not adding force, makes each flap rise equally regardless of
            // falling speed.
            birdRigidBody.linearVelocity = Vector2.up * flapStrength;
        }
    }

    private void OnCollisionEnter2D(Collision2D collision)
    {
        logic.gameOver();
        isBirdAlive = false;
    }
}
