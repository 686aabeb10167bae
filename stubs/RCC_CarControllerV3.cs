// Replacement for the car-controller asset the game used, which no registry serves: only the engine
// switch that the pause screen calls.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
    public bool engineRunning = true;

    // Stops a running engine and starts a stopped one.
    public void KillOrStartEngine() => engineRunning = !engineRunning;
}
