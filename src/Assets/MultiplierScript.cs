/*
 * Distance grows each frame at the rate 1 + Distance × 0.1, so travel speeds up the farther it
 * goes.
 */
using UnityEngine;

public class MultiplierScript : MonoBehaviour
{
    public float SpeedMultiplier;
    public float Distance;
    public float SpeedGainPerDistance = 0.1f;

    // Update is called once per frame
    void Update()
    {
        SpeedMultiplier = 1 + Distance * SpeedGainPerDistance;
        Distance += SpeedMultiplier * Time.deltaTime;
    }
}
