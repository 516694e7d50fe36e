/*
 * Opens a fixed external web page in the system browser when called.
 */
using UnityEngine;
public class SeldaNix : MonoBehaviour
{
    public void SeldaNixVK()
    {
        Application.OpenURL("https://author-page.example/");
    }
}
