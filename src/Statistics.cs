/*
 * Shows five party point counts and three 0–100 bars (action, existence, power) that other classes
 * change directly through their static fields, and labels six ongoing effects. EffectStatistics
 * applies the per-turn effects, turning each one on or off according to counters set by Parlament
 * and News. The perestroika handlers trade existence and action against political or industry
 * points.
 */
using UnityEngine;
using UnityEngine.UI;

public class Statistics : MonoBehaviour {
    public Text ndpdp;
    public static int ndpdpoints;

    public Text dbdp;
    public static int dbdpoints;

    public Text sepgp;
    public static int sepgpoints;

    public Text sdgp;
    public static int sdgpoints;

    public Text dlpgp;
    public static int dlpgpoints;

    public Image actionbar;
    public static float actionmax;
    public static float actionhp;

    public Image existencebar;
    public static float existencemax;
    public static float existencehp;

    public Image powerbar;
    public static float powermax;
    public static float powerhp;

    /// <summary>
    /// Pairs of title and effect lines for six effects; EffectStatistics rewrites an effect line
    /// when that effect stops or starts applying.
    /// </summary>
    public Text effect10, effect11, effect20, effect21, effect30, effect31, effect40, effect41, effect50, effect51, effect60, effect61;
    void Start ()
    {
        effect10.text = "берлинская стена";
        effect11.text = "эффекты: + 1 занятости";
        effect20.text = "эффекты преобразований";
        effect21.text = "эффекты: ";
        effect30.text = "холодная война";
        effect31.text = "эффекты: + 1 вооружения";
        effect40.text = "нехватка специалистов";
        effect41.text = "эффекты: - 1 развития";
        effect50.text = "советская перестройка";
        effect51.text = "эффекты: ";
        effect60.text = "процесс либералиации";
        effect61.text = "эффекты: ";
        actionbar.fillAmount = actionhp /actionmax;
        existencebar.fillAmount = existencehp / existencemax;
        powerbar.fillAmount = powerhp / powermax;

        ndpdpoints = 0;
        dbdpoints = 0;
        sepgpoints = 5;
        sdgpoints = 0;
        dlpgpoints = 0;
        actionmax = 100;
        existencemax = 100;
        powermax = 100;
        // Each bar starts half full: 50 of 100 gives a fillAmount of 0.5.
        actionhp = 50;
        existencehp = 50;
        powerhp = 50;
    }

    void Update ()
    {
        ndpdp.text = ndpdpoints.ToString() + " очков";
        dbdp.text = dbdpoints.ToString()+" очков";
        sepgp.text = sepgpoints.ToString() + " очков";
        sdgp.text = sdgpoints.ToString() + " очков";
        dlpgp.text = dlpgpoints.ToString() + " очков";
        actionbar.fillAmount = actionhp / actionmax;
        existencebar.fillAmount = existencehp / existencemax;
        powerbar.fillAmount = powerhp / powermax;
    }    
    /// <summary>
    /// The employment bonus of +1, capped at 100, is skipped while Parlament.descs equals 1. The
    /// uncapped army bonus of +1 is skipped while News.peace equals 1. The unity penalty, floored
    /// at 0, applies only while News.perestroika equals 1.
    /// </summary>
    public void EffectStatistics()
    {
        if(Parlament.descs==1)
        {
            effect11.text = "эффекты:";
        }
        else
        {
            Parameters.busynesspoints += 1;
            if (Parameters.busynesspoints >= 100)
            {
                Parameters.busynesspoints = 100;
            }
        }

        if(News.peace==1)
        {
            effect31.text = "эффекты:";
        }
        else 
        {
            Parameters.armypoints +=1;
        }
        if (News.perestroika == 1)
        {
            effect51.text = "эффекты: - 1 единства";
            Parameters.unitypoints -= 1;
            if (Parameters.unitypoints <= 0)
            {
                Parameters.unitypoints = 0;
            }
        }
    }
    /// <summary>
    /// Adds 10 political points and raises existence by 5 twice, clamping to 100 after each step,
    /// so 92 becomes 97 and then 100.
    /// </summary>
    public void PerestroikaUp()
    {
        Parameters.politicspoints += 10;
        existencehp += 5;
        if (existencehp >= 100)
        {
            existencehp = 100;
        }
        existencehp += 5;
        if (existencehp >= 100)
        {
            existencehp = 100;
        }
}
    /// <summary>
    /// Gives 5 industry at the cost of 5 existence and 5 action, each floored at 0.
    /// </summary>
    public void PerestroikaDap()
    {
        Parameters.industrypoints += 5;
        existencehp -= 5;
        if (existencehp <= 0)
        {
            existencehp = 0;
        }
        actionhp -= 5;
        if (actionhp <= 0)
        {
            actionhp = 0;
        }
    }
}
