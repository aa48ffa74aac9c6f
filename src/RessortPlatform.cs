/*
 * Triggers the linked spring when an object whose layer is included in the player mask collides
 * with this platform.
 */
using UnityEngine;

public class RessortPlatform : MonoBehaviour
{
    public Ressort ressortRoot;
    public LayerMask playerMask;

    void OnCollisionEnter(Collision other)
    {
        if (playerMask == (playerMask | (1 << other.gameObject.layer)))
        {
            ressortRoot.ActivateSpring();
        }
    }
}
