/*
 * On Space, reveals the bird, pipes and clouds and hides the start text.
 */
using UnityEngine;

public class StartScript : MonoBehaviour
{
    public GameObject birdObject;
    public GameObject pipeObject;
    public GameObject gameStartTextObject;
    public GameObject cloudVisibilityObject;

    private void Start()
    {
    }

    private void Update()
    {
        // Runs on every Space press, so later presses just reapply the same states.
        if (Input.GetKeyDown(KeyCode.Space))
        {
            birdObject.SetActive(true);
            pipeObject.SetActive(true);
            gameStartTextObject.SetActive(false);
            cloudVisibilityObject.SetActive(true);
        }
    }
}
