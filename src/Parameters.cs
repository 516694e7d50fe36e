/*
 * Holds the country's seven core ratings as static ints shared with the other game classes and
 * redraws their labels every frame. ParemetrsTime applies per-turn drift based on stability,
 * unity, employment and parliament loyalty. The remaining public methods are one-shot choice
 * handlers that trade political points against other ratings or Statistics.powerhp.
 */
using UnityEngine;
using UnityEngine.UI;

public class Parameters : MonoBehaviour {
    public Text unity;
    public static int unitypoints;

    public Text stability;
    public static int stabilitypoints;

    public Text busyness;
    public static int busynesspoints;

    public Text development;
    public static int developmentpoints;

    public Text industry;
    public static int industrypoints;

    public Text army;
    public static int armypoints;

    public Text politics;
    public static int politicspoints;
    void Start ()
    {
        unitypoints = 75;
        stabilitypoints =80;
        busynesspoints = 60;
        developmentpoints = 100;
        industrypoints = 100;
        armypoints = 100;
        politicspoints = 100;
    }

void Update () {
        unity.text = unitypoints.ToString() +"% единства";
        stability.text = stabilitypoints.ToString()+ "% стабильности";
        busyness.text = busynesspoints.ToString()+ "% занятости";
        development.text = "Развитие:                                               " + developmentpoints.ToString();
        industry.text = "Промышленности:                                            " + industrypoints.ToString();
        army.text = "Вооружённые силы:                                              " + armypoints.ToString();
        politics.text = politicspoints.ToString()+ " Ш.";
    }
    /// <summary>
    /// Thresholds stack: with stability 20 and unity 20 both penalties apply, costing 20 political
    /// points in one call. None of these changes is clamped except the unity drain below.
    /// </summary>
    public void ParemetrsTime()
    {
            if (stabilitypoints >= 74)
            {
                developmentpoints++;
            }
            if(stabilitypoints<=26)
            {
                politicspoints -= 10;
            }
            if (unitypoints <= 26)
            {
                politicspoints -= 10;
            }
            if (busynesspoints <= 26)
            {
                industrypoints--;
            }
        // Parliament loyalty of 41 or less drains one unity per call unless descf is 1, which
        // Parlament.Decision1 sets when it is carried out once.
        if (Parlament.parlamenthp <= 41 && Parlament.descf != 1)
        {
            unitypoints--;
            if (unitypoints <= 0)
            {
                unitypoints = 0;
            }
        }
    }
    /// <summary>
    /// Costs 50 political points in exchange for +5 development and +10 free money.
    /// </summary>
    public void KimIrSen()
    {
        politicspoints -= 50;
        developmentpoints +=5;
        Economy.freemoney +=10;
    }
    public void MinusPolicyMin()
    {
        politicspoints -=10;
    }
    public void MinusPolicyAve()
    {
        politicspoints -= 50;
    }
    public void MinusPolicyMax()
    {
        politicspoints -= 100;
    }
    /// <summary>
    /// Trades 5 power, floored at 0, for 20 political points; WallMin adds 5 power back, capped at
    /// 100.
    /// </summary>
    public void WallMax()
    {
        politicspoints += 20;
        Statistics.powerhp -= 5;
        if (Statistics.powerhp<=0)
        {
            Statistics.powerhp = 0;
        }
    }
    public void WallMin()
    {
        Statistics.powerhp += 5;
        if (Statistics.powerhp >= 100)
        {
            Statistics.powerhp = 100;
        }
    }
}
