// The start: plays the Unity engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.GameObject;

// Stays null until LoadScene runs Load below; the loop reads logic.GameOverScreen, so the scene
// must be built before the first input line.
playerScore logic = null;
// started records which objects have already had Start sent, so each gets it once; met records
// pipes already tested against the bird, so each pipe fires at most one message.
HashSet<GameObject> started = [], met = [];
// Must come before LoadScene, which calls build right away.
SceneManager.build = Load;
SceneManager.LoadScene("Game");
// Each input line drives exactly one frame; the loop ends when ReadLine returns null at end of
// input.
while (Console.ReadLine() is { } line)
{
    if (line == "restart" && logic.GameOverScreen.activeSelf) logic.restartGame();
    // Any line other than "space" clears the key, so a press lasts one frame.
    Input.pressed = line == "space" ? KeyCode.Space : null;
    Frame();
    // The int cast truncates toward zero, e.g. a bird at (0.7, -1.2) prints "Bird 0,-1"; untagged
    // objects are left out.
    Console.WriteLine(string.Join(" ", scene.Where(o => o.activeSelf && o.tag != null).Select(o => $"{o.tag} {(int)o.transform.position.x},{(int)o.transform.position.y}")) + " score " + logic.scoreText.text);
}

void Load()
{
    var body = new Rigidbody2D();
    var bird = new GameObject("Bird", body, new Collider2D(), new BirdScript { birdRigidBody = body }) { layer = 3, activeSelf = false };
    var gameOver = new GameObject("GameOver") { activeSelf = false };
    logic = new() { scoreText = new() { text = "0" }, GameOverScreen = gameOver };
    var spawner = new GameObject(null, new pipeSpawnerScreen { pipe = new("Pipe", new MovementScript(), new MiddlePipeScript()) }) { activeSelf = false, transform = { position = new(20, 0, 0) } };
    var pressSpace = new GameObject("PressSpace");
    var clouds = new GameObject("Clouds") { activeSelf = false };
    // List order sets the order of Start and Update calls each frame.
    scene = [bird, new("Logic", logic), gameOver, spawner, pressSpace, clouds,
        new(null, new StartScript { birdObject = bird, pipeObject = spawner, gameStartTextObject = pressSpace, cloudVisibilityObject = clouds })];
}

void Frame()
{
    // ToList snapshots the scene, so objects added or removed during messages take effect next
    // frame; Start goes out just before an object's first Update.
    foreach (var o in scene.ToList().Where(o => o.activeSelf))
    { if (started.Add(o)) o.SendMessage("Start"); o.SendMessage("Update"); }
    if (FindGameObjectWithTag("Bird") is not { } bird) return;
    var body = bird.GetComponent<Rigidbody2D>();
    // Gravity takes 9.81 × 0.02 = 0.1962 off the vertical velocity each frame.
    body.linearVelocity.y -= 9.81f * Time.deltaTime;
    var at = bird.transform.position += new Vector3(body.linearVelocity.x, body.linearVelocity.y, 0) * Time.deltaTime;
    // A pipe within 1 unit horizontally is checked once; within 3 units vertically it gets a
    // trigger, otherwise the bird gets a collision.
    foreach (var pipe in scene.Where(o => o.tag == "Pipe" && Math.Abs(o.transform.position.x - at.x) < 1 && met.Add(o)))
        if (Math.Abs(pipe.transform.position.y - at.y) < 3) pipe.SendMessage("OnTriggerEnter2D", bird.GetComponent<Collider2D>());
        else bird.SendMessage("OnCollisionEnter2D", new Collision2D());
}
