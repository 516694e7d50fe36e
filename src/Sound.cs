/*
 * Sets the global listener volume from the slider's value when MySound runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sound : MonoBehaviour {
    public Slider slider;

    void Start ()
    {
    }

    public void MySound()
    {
        AudioListener.volume = slider.value;
    }
 
    public void Update ()
    {
		
	}
}
