// The engine's part: builds the runner and an obstacle per tag, and sends them the engine's messages.
using UnityEngine;

// Runs the game's scripts without the engine. It builds a runner that has a TeamAnimation and sits
// under a Team parent, then sends it Start. For each command-line tag it makes an obstacle and
// sends trigger and collision messages between the runner and that obstacle. It then prints both
// animators' parameters and the runner's state.
var spawn = new GameObject("Effect");
var runner = new GameObject("IndividualPlayer", new Animator(), new Rigidbody(), new BoxCollider(), new Drag(), new Movement(), new TeamAnimation { spawn = spawn });
runner.transform.parent = new GameObject("Team").transform;
runner.SendMessage("Start");
foreach (var tag in args)
{
    var obstacle = new GameObject(tag, new Animator(), new Rigidbody(), new BoxCollider(), new runobject());
    obstacle.SendMessage("Awake");
    var collider = obstacle.GetComponent<Collider>();
    // This turns false once the runner's Collider has been removed, and from then on no later
    // obstacle exchanges messages with the runner.
    var meets = runner.GetComponent<Collider>() != null;
    if (meets)
    {
        runner.SendMessage("OnTriggerEnter", collider);
        obstacle.SendMessage("OnTriggerEnter", runner.GetComponent<Collider>());
        obstacle.SendMessage("OnCollisionEnter", new Collision { gameObject = runner });
    }
    Console.WriteLine($"{tag}: runner ({Show(runner)}) object ({Show(obstacle)}) in team {runner.transform.parent != null} effect {spawn.activeSelf} moves {runner.GetComponent<Movement>() != null}");
    // The exit is sent only after printing, so the printed line shows the state while the runner
    // is still inside the trigger.
    if (meets)
        runner.SendMessage("OnTriggerExit", collider);
}

string Show(GameObject owner) => string.Join(" ", owner.GetComponent<Animator>().parameters.Select(p => $"{p.Key}={p.Value}"));
