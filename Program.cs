// The engine's part: one FixedUpdate a line "h v jump".
using UnityEngine;

var body = new Rigidbody();
var player = new GameObject { body, new Movement(), new InputManager() };
player.SendMessage("Awake");
player.SendMessage("Start");
while (Console.ReadLine() is { } line)
{
    Input.axes = line.Split(' ').Select(float.Parse).ToArray();
    player.SendMessage("FixedUpdate");
    Console.WriteLine($"position {player.transform.position} force {body.force}");
    body.force = Vector3.Zero;
}
