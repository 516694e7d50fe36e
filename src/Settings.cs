/*
 * Lists the display's distinct resolutions in a dropdown, starts fullscreen at the last listed
 * one, and applies toggle and dropdown changes. A checked toggle means windowed.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Settings : MonoBehaviour {
    public Toggle toggle;
    Resolution[] res;
    public Dropdown dropdown;
    void Start()
    {
        Screen.fullScreen = true;
        toggle.isOn = false;
        // The dropdown options are built from this array in the same order, so a dropdown index
        // picks the matching resolution in SetRes.
        res = Screen.resolutions.Distinct().ToArray();
        string[] names = new string[res.Length];
        for (int i = 0; i < res.Length; i++)
        {
            names[i] = (res[i].width + "X" + res[i].height);
        }
        dropdown.ClearOptions();
        dropdown.AddOptions(names.ToList());
        dropdown.value = res.Length - 1;
        Screen.SetResolution(res[res.Length - 1].width, res[res.Length - 1].height, true);

    }

    void Update()
    {
    }
    public void ScrineMode()
    {
        Screen.fullScreen = !toggle.isOn;
    }
    public void SetRes()
    {
         Screen.SetResolution(res[dropdown.value].width,res[dropdown.value].height, !toggle.isOn);
    }
}
