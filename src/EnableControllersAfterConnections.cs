/*
 * Turns on the ball, game and can-spawning controllers on this object once at least one network
 * connection exists. It retries every 0.2 seconds of fixed time until all three components report
 * enabled, then stops checking.
 */
using UnityEngine;

public class EnableControllersAfterConnections : MonoBehaviour
{
    void Start()
    {
        print("EnableControllersAfterConnections started: " + Network.connections.Length);
    }
    float nextIterationTime;
    float delay = 0.2f;
    bool allowStartEnabling = true;

    void FixedUpdate()
    {
        // nextIterationTime starts at zero, so the first check after a connection runs at once.
        if (allowStartEnabling && Time.fixedTime > nextIterationTime && Network.connections.Length > 0)
        {
#region Components

            gameObject.GetComponent<BallImpulseControllerDuel>().enabled = true;
            gameObject.GetComponent<GameController>().enabled = true;
            gameObject.GetComponent<CansInstantiateScriptDuel>().enabled = true;

#endregion
            print("EnableControllersAfterConnections: " + Network.connections.Length);

            #region Expression

            if (gameObject.GetComponent<BallImpulseControllerDuel>().enabled
                && gameObject.GetComponent<GameController>().enabled
                && gameObject.GetComponent<CansInstantiateScriptDuel>().enabled)
            {
                // Once all three are on, this flag stops any further work for the life of the
                // component.
                allowStartEnabling = false;
            }

            #endregion

            #region NextIterationTime

            nextIterationTime = Time.fixedTime + delay;
            #endregion
        }
    }
}
