/*
 * Ends the running application via Application.Quit when QuitGame is called.
 */
using UnityEngine;
public class Exit : MonoBehaviour
{
    public void QuitGame()
    {
        Application.Quit();
    }
}
