/*
 * Runs a timed spring sequence on a hinge joint motor: after a delay it drives the joint hard,
 * then reverses it at a quarter of the force and speed, and finally releases the motor.
 */
using UnityEngine;
using System.Collections;

public class Ressort : MonoBehaviour
{
    public HingeJoint platformJoint;
    public bool activated;

    public float ressortDelay = 0.75f;
    public float springResetDelay = 1.5f;

    public float motorForce     = 1750;
    public float motorVelocity  = -450;


    public void ActivateSpring()
    {
        // Activated stays true until the reset finishes, so calls made during the sequence are
        // ignored.
        if (!activated)
        {
            StartCoroutine(activateSpring());
        }
    }

    IEnumerator activateSpring()
    {
        activated = true;

        yield return new WaitForSeconds(ressortDelay);

        JointMotor jm       = platformJoint.motor;
        jm.force            = motorForce;
        jm.targetVelocity   = motorVelocity;
        platformJoint.motor = jm;
        platformJoint.useMotor = true;

        StartCoroutine(deactivateSpring());
    }

    IEnumerator deactivateSpring()
    {
        yield return new WaitForSeconds(springResetDelay);

        JointMotor jm       = platformJoint.motor;
        jm.force            = motorForce * .25f;
        // With the default values, this is a force of 437.5 at a target velocity of 112.5.
        jm.targetVelocity   = -motorVelocity * .25f;
        platformJoint.motor = jm;

        yield return new WaitForSeconds(1.0f);

        platformJoint.useMotor = false;
        activated = false;
    }
}
