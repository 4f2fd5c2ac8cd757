// The start: the engine's part for the label and one player, a frame a line of input.
using System.Reflection;
using TMPro;
using UnityEngine;

// Looks up a non-public instance method by name and invokes it with no arguments, as the engine
// would call Start or Update.
void Call(object script, string method) => script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);

var label = new TextMeshPro { text = string.Join(" ", args) };
var fixer = new ArabicTMFixer();
fixer.gameObject.Add(label);
Call(fixer, "Start");
Console.WriteLine(label.text);

var body = new Transform();
// One Transform serves as body, ground check and controller transform, so movement and look share
// the position printed below.
var movement = new Movement { transform = body, GroundCheck = body, controller = new CharacterController { transform = body } };
var look = new LookScript { playerBody = body };
string line;
while ((line = Console.ReadLine()) != null)
{
    // Each input line is one frame; its comma-separated names become the held inputs.
    Input.held = line.Split(',');
    Call(movement, "Update");
    Call(look, "Update");
    Console.WriteLine($"at ({body.position.x:F2}, {body.position.y:F2}, {body.position.z:F2}) facing {body.eulerAngles.y:F1}");
}
