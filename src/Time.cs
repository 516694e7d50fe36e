/*
 * Keeps the game calendar as a month (timescore) and a year (agescore) and shows it as month.year.
 * NextTime advances the calendar one month per call and loads the given scene when 9/1990 is
 * reached. CountriesMap shows the map variant that matches germany.
 */
using UnityEngine;
using UnityEngine.UI;

public class Time : MonoBehaviour {
    public Text times;
    public static int timescore;
    public static int agescore;
    public static int germany; //0-разделение 1- присоединение 2-объединение
    public GameObject cubesa, cubesb, cubesc;
    void Start ()
    {
        germany = 0;
        timescore = 8;
        agescore = 1980;
    }

    void Update ()
    {
        times.text = timescore.ToString() +"." + agescore.ToString()+" год.";
    }

    /// <summary>
    /// Every call also grants 50 political points. Month 12 steps to 13, which wraps to 1 and bumps
    /// the year; from the start at 8/1980, the 121st call reaches 9/1990.
    /// </summary>
    public void NextTime(int numberScenes)
    {
        Parameters.politicspoints += 50;
        if (timescore<=13)
        {
            timescore++;
            if (timescore == 13)
            {
                timescore -= 12;
                agescore++;
            }
            if (agescore == 1990 && timescore == 9)
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene(numberScenes);
            }
        }
    }
    /// <summary>
    /// Exactly one cube set is active for germany values 0, 1 or 2; any other value hides all
    /// three.
    /// </summary>
    public void CountriesMap()
    {
        if (germany == 0)
        {
            cubesa.SetActive(true);
        }
        else
        {
            cubesa.SetActive(false);
        }
        if (germany == 1)
        {
            cubesb.SetActive(true);
        }
        else
        {
            cubesb.SetActive(false);
        }
        if (germany == 2)
        {
            cubesc.SetActive(true);
        }
        else
        {
            cubesc.SetActive(false);
        }
    }
}
