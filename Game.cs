// The start: does the host's part of Unity's scene and keyboard, building scene "main" in code and running a frame of 0.1 s for each character typed.
using System;
using System.Linq;
using UnityEngine;

// Kept as a factory so every LoadLevel builds fresh objects, which resets positions and the score.
Application.scenes["main"] = () =>
[
    new("ground", "Finish", new(0, 0, 0)),
    new("score", "", new(-5, 5, 0), new TextMesh()),
    new("seconds", "", new(-5, 4, 0), new TextMesh(), new score()),
    new("player", "Player", new(0, 1, 0), new player { jump = new AudioClip() }, new AudioSource(), new Rigidbody2D()),
    new("Cactus_Spawner", "", new(20, 1, 0), new Cactus_Spawner { Cactus = new("cactus", "Respawn", new(), new cactus()) }),
    new("birdSpawn", "", new(20, 3, 0), new birdSpawn { Bird = new("bird", "Respawn", new(), new bird()) }),
];
Application.LoadLevel("main");
Time.deltaTime = 0.1f;
for (int key; (key = Console.Read()) >= 0;)
{
    // Only a space counts as held, and any other character, newline included, releases it.
    Input.held = key == ' ' ? KeyCode.Space : null;
    var scene = Application.scene;
    // The copy lets spawned objects join mid-frame, and the check stops stepping the old scene
    // once a collision reloads it.
    foreach (var component in scene.ToArray().SelectMany(gameObject => gameObject.components)) if (scene == Application.scene) component.Step();
    Console.WriteLine(string.Join(" | ", Application.scene.Select(gameObject => gameObject.GetComponent<TextMesh>()?.text
        ?? $"{gameObject.name} {gameObject.transform.position.X:0.0},{gameObject.transform.position.Y:0.0}")));
}
