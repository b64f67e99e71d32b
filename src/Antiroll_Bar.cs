/*
 * Runs every physics step to resist body roll between a left and right wheel. It compares how far
 * each grounded wheel's suspension is extended and pushes the two wheel positions through this
 * object's rigidbody in opposite directions, scaled by AntiRoll.
 */
using UnityEngine;

/// <summary>
/// Counters the force that cause the car to roll
/// in curves and enhances the holding of the car
/// </summary>
[System.Serializable]
public class Antiroll_Bar : MonoBehaviour
{
    public WheelCollider WheelL;
    public WheelCollider WheelR;
    public float AntiRoll = 5000.0f;
    
    public virtual void Update()
    {
    }

    public virtual void FixedUpdate()
    {
        WheelHit hit = new WheelHit();
        // An airborne wheel counts as fully extended (1.0), so only the grounded side changes the
        // difference.
        float travelL = 1.0f;
        float travelR = 1.0f;

        bool groundedL = WheelL.GetGroundHit(out hit);
        if (groundedL)
            travelL = (-WheelL.transform.InverseTransformPoint(hit.point).y - WheelL.radius) / WheelL.suspensionDistance;

        bool groundedR = WheelR.GetGroundHit(out hit);
        if (groundedR)
            travelR = (-WheelR.transform.InverseTransformPoint(hit.point).y - WheelR.radius) / WheelR.suspensionDistance;

        // Example: travelL 0.8 and travelR 0.4 give 0.4 × 5000 = 2000, pushing the left side down
        // and the right side up.
        float antiRollForce = (travelL - travelR) * AntiRoll;

        if (groundedL)
            this.rigidbody.AddForceAtPosition(WheelL.transform.up * -antiRollForce,
                   WheelL.transform.position);
        if (groundedR)
            this.rigidbody.AddForceAtPosition(WheelR.transform.up * antiRollForce,
                   WheelR.transform.position);
    }
}
