// The scene's part: wire the objects, land a player, let time run.
using UnityEngine;

var joint = new HingeJoint();
var platform = new RessortPlatform { ressortRoot = new Ressort { platformJoint = joint }, playerMask = 1 << 8 };
platform.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { layer = 8 } });
for (var time = 0.5f; time <= 3.5f; time += 0.5f)
{
    MonoBehaviour.Advance(0.5f);
    Console.WriteLine($"{time}s useMotor={joint.useMotor} force={joint.motor.force} targetVelocity={joint.motor.targetVelocity}");
}
