/*
 * Holds a 0–100 float gauge, drawn as an Image fill and shown as a percentage, plus six labelled
 * integer counters, all static and redrawn every frame. Two pools, decomposition and power, are
 * bought with political points at 20 per 50. Each later button spends 50 from one pool for a gain
 * elsewhere. WorkOfTheWest moves every value except power by one step, and the NewConnections
 * methods grant fixed bonuses. Other classes also change the decomposition and power counters
 * directly.
 */
using UnityEngine;
using UnityEngine.UI;
public class Intelligence : MonoBehaviour
{
    public Image bundestagbar;
    public static float bundestagmax;
    public static float bundestaghp;
    public Text bundestagloyalists;
    public Text decomposition;
    public static int decompositionpoints;
    public Text glasses;
    public static int glassespoints;
    public Text power;
    public static int powerpoints;
    public Text eyeglasses;
    public static int eyeglassespoints;
    public Text stabilityfrg;
    public static int stabilityfrgpoints;
    public Text developmentfrg;
    public static int developmentfrgpoints;
    public void Start()
    {
        bundestagmax = 100.0f;
        bundestaghp = 20.0f;
        decompositionpoints = 10;
        glassespoints = 5;
        powerpoints = 50;
        eyeglassespoints = 5;
        stabilityfrgpoints = 100;
        developmentfrgpoints = 200;
    }
    public void Update()
    {
        // The float prints without a fixed format, so 20 shows as 20% and fills a fifth of the
        // bar.
        bundestagloyalists.text = bundestaghp.ToString() + "%";
        bundestagbar.fillAmount = bundestaghp / bundestagmax;
        decomposition.text = "разложение: " + decompositionpoints.ToString();
        glasses.text = "очки: " + glassespoints.ToString();
        power.text = "сила: " + powerpoints.ToString();
        eyeglasses.text = "очки: " + eyeglassespoints.ToString();
        stabilityfrg.text = "стабильность: " + stabilityfrgpoints.ToString();
        developmentfrg.text = "развитие: " + developmentfrgpoints.ToString();
    }
    /// <summary>
    /// Each value moves by one and is clamped at 0 or 10 as written; the gauge floors at 0.0.
    /// </summary>
    public void WorkOfTheWest()
    {
        bundestaghp -= 1;
        if (bundestaghp <= 0.0f)
        {
            bundestaghp = 0.0f;
        }

        decompositionpoints -= 1;
        if (decompositionpoints <= 0)
        {
            decompositionpoints = 0;
        }

        glassespoints += 1;
        if (glassespoints >= 10)
        {
            glassespoints = 10;
        }

        eyeglassespoints -= 1;
        if (eyeglassespoints <= 0)
        {
            eyeglassespoints = 0;
        }

        // FRG development has no cap. FRG stability starts at 100 and is capped there, so its +1
        // matters only after ButtonFive has lowered it.
        developmentfrgpoints += 1;
        stabilityfrgpoints += 1;
        if (stabilityfrgpoints >= 100)
        {
            stabilityfrgpoints = 100;
        }
    }
    /// <summary>
    /// Buys 20 decomposition points for 50 political points, uncapped.
    /// </summary>
    public void ButtonOne()
    {
        if (Parameters.politicspoints >= 49)
        {
            Parameters.politicspoints -= 50;
            decompositionpoints += 20;
        }
    }
    /// <summary>
    /// Buttons Two to Five each spend 50 decomposition points, and the &gt;= 50 guard keeps the
    /// pool from going negative; for example, 70 allows one use, leaving 20.
    /// </summary>
    public void ButtonTwo()
    {
        if (decompositionpoints >= 50)
        {
            decompositionpoints -= 50;
            glassespoints -= 1;
            if (glassespoints <= 0)
            {
                glassespoints = 0;
            }
        }
    }
    public void ButtonThree()
    {
        if (decompositionpoints >= 50)
        {
            decompositionpoints -= 50;
            bundestaghp += 5;
            if (bundestaghp >= 100.0f)
            {
                bundestaghp = 100.0f;
            }
        }
    }
    public void ButtonFour()
    {
        if (decompositionpoints >= 50)
        {
            decompositionpoints -= 50;
            Parameters.developmentpoints += 5;
            if (Parameters.developmentpoints >= 100)
            {
                Parameters.developmentpoints = 100;
            }
        }
    }
    public void ButtonFive()
    {
        if (decompositionpoints >= 50)
        {
            decompositionpoints -= 50;
            stabilityfrgpoints -= 5;
            if (stabilityfrgpoints <= 0)
            {
                stabilityfrgpoints = 0;
            }
        }
    }
    /// <summary>
    /// Buys 20 power points for 50 political points, uncapped.
    /// </summary>
    public void ButtonSix()
    {
        if (Parameters.politicspoints >= 49)
        {
            Parameters.politicspoints -= 50;
            powerpoints += 20;
        }
    }
    /// <summary>
    /// Buttons Seven to Ten each spend 50 power points for one effect, clamped at 10, 100 or 0 as
    /// written.
    /// </summary>
    public void ButtonSeven()
    {
        if (powerpoints >= 49)
        {
            powerpoints -= 50;
            eyeglassespoints += 1;
            if (eyeglassespoints >= 10)
            {
                eyeglassespoints = 10;
            }
        }
    }
    public void ButtonEight()
    {
        if (powerpoints >= 49)
        {
            powerpoints -= 50;
            bundestaghp += 5;
            if (bundestaghp >= 100.0f)
            {
                bundestaghp = 100.0f;
            }
        }
    }
    public void ButtonNine()
    {
        if (powerpoints >= 49)
        {
            powerpoints -= 50;
            Parameters.unitypoints += 5;
            if (Parameters.unitypoints >= 100)
            {
                Parameters.unitypoints = 100;
            }
        }
    }
    public void ButtonTen()
    {
        if (powerpoints >= 49)
        {
            powerpoints -= 50;
            developmentfrgpoints -= 5;
            if (developmentfrgpoints <= 0)
            {
                developmentfrgpoints = 0;
            }
        }
    }
    /// <summary>
    /// A free bonus of 25 decomposition points and 5 gauge points, the gauge capped at 100.0.
    /// </summary>
    public void NewConnections1()
    {
        decompositionpoints += 25;
        bundestaghp += 5;
        if (bundestaghp >= 100.0f)
        {
            bundestaghp = 100.0f;
        }
    }
    /// <summary>
    /// Adds 15 to Economy's free money, which counts as income in its balance.
    /// </summary>
    public void NewConnections2()
    {
        Economy.freemoney += 15;
    }
}
