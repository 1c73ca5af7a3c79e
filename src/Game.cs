// Plays Unity's part: the scene, then a second of 0.02 s frames per Horizontal axis value given.
using UnityEngine;

var spawner = new Spawner { position = new(0, 0, 5), obstacle = new ObstacleStopPlayer() };
var player = new PlayerMove { Speed = 1, sideSpeed = 3, edge = 2, cylinder = new GameObject(), position = new(0, 5, 0) };
var collider = new Collider { components = [player] };
spawner.SendMessage("Start");
// Fifty 0.02 s frames make one second per argument, so two arguments run 100 frames.
for (int frame = 0; frame < 50 * args.Length; frame++)
{
    Input.axis = float.Parse(args[frame / 50]);
    player.SendMessage("FixedUpdate");
    var p = player.position;
    // Counts down each routine's current wait; the 0.01 margin lets a wait that float subtraction
    // leaves just above zero still resume on time.
    foreach (var routine in MonoBehaviour.routines)
        if ((((WaitForSeconds)routine.Current).seconds -= Time.deltaTime) < 0.01f) routine.MoveNext();
    foreach (var obstacle in GameObject.instantiated)
        if (Math.Abs(obstacle.position.x - p.x) <= 1 && Math.Abs(obstacle.position.y - p.y) <= 1 && Math.Abs(obstacle.position.z - p.z) <= 1)
            obstacle.SendMessage("OnTriggerEnter", collider);
    if (frame % 50 == 49) Console.WriteLine($"({p.x:0.00}, {p.y:0.00}, {p.z:0.00}), speed {player.Speed}, {GameObject.instantiated.Count} obstacles");
}
