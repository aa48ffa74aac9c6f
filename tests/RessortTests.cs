/*
 * Checks Ressort's spring timing and RessortPlatform's player-layer filter by stepping the stub's
 * static clock with MonoBehaviour.Advance and reading the HingeJoint motor after each step.
 */
using UnityEngine;

[TestClass]
public class RessortTests
{
    [TestMethod]
    public void SpringLaunchesReversesAndStops()
    {
        var joint = new HingeJoint();
        var ressort = new Ressort { platformJoint = joint };
        ressort.ActivateSpring();
        // The motor must still be off at 0.5 s and on by 0.75 s.
        MonoBehaviour.Advance(0.5f);
        Assert.IsFalse(joint.useMotor);
        MonoBehaviour.Advance(0.25f);
        Assert.IsTrue(joint.useMotor);
        Assert.AreEqual((1750f, -450f), (joint.motor.force, joint.motor.targetVelocity));
        MonoBehaviour.Advance(1.5f);
        Assert.AreEqual((437.5f, 112.5f), (joint.motor.force, joint.motor.targetVelocity));
        ressort.ActivateSpring();
        MonoBehaviour.Advance(1f);
        Assert.IsFalse(joint.useMotor);
        Assert.IsFalse(ressort.activated);
    }

    [TestMethod]
    [DataRow(3, false)]
    [DataRow(8, true)]
    public void LandingStartsSpringOnlyFromPlayerLayer(int layer, bool starts)
    {
        var ressort = new Ressort { platformJoint = new HingeJoint() };
        var platform = new RessortPlatform { ressortRoot = ressort, playerMask = 1 << 8 };
        // SendMessage finds OnCollisionEnter by reflection, including non-public methods, and
        // playerMask 1 << 8 is 256, so only layer 8 should start the spring.
        platform.SendMessage("OnCollisionEnter", new Collision { gameObject = new GameObject { layer = layer } });
        Assert.AreEqual(starts, ressort.activated);
    }
}
