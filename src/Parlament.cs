/*
 * Tracks parliament loyalty as a 0–100 value drawn as a fill bar and a percentage.
 * ParlamentSupport recomputes it as the sum of the five party supports in Parties. The handlers
 * named after people shift ratings, party support and news counters. Decision1–Decision6 are
 * conditional choices that each hide their own panel when their requirement is met. The first
 * three also apply effects and raise descf, descs or desca, which Parameters and Statistics later
 * compare with 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class Parlament : MonoBehaviour {
    public Image parlamentbar;
    public static float parlamentmax;
    public static float parlamenthp;

    public Text parlamentloyalists; 
    
    public GameObject desc1, desc2, desc3, desc4,desc5,desc6;
    /// <summary>
    /// Each counts how many times its decision was carried out.
    /// </summary>
    public static int  descf, descs, desca;
    public void Start()
    {
        parlamentmax = 100;
        parlamenthp = 80;
        descf = 0;
        descs = 0;
        desca = 0;
    }
    public void Update()
    {
        parlamentloyalists.text = parlamenthp.ToString()+"%";
        // With the starting value 80 and maximum 100, the bar is 0.8 full.
        parlamentbar.fillAmount = parlamenthp / parlamentmax;
    }
    public void ParlamentSupport()
    {
        // Party supports are shown out of 20, so five of them together reach the 100 maximum. The
        // starting supports 15+15+20+15+15 match the initial 80. Changes made in Parties only
        // reach loyalty when this runs.
        parlamenthp = Parties.ndpdsupport + Parties.dbdsupport + Parties.sepgsupport + Parties.sdsgupport + Parties.dlpgsupport;
    }
    public void ErnstHefner ()
    {
        Parameters.stabilitypoints += 5;
    }
    public void WernerSkovron()
    {
        Parameters.politicspoints -= 50;
        Parties.sdsgupport += 5;
        // Enables the extra panel that News.NewsTime shows alongside newspa when twonews equals 1.
        News.twonews++;
        if (Parties.sdsgupport>=20)
        {
            Parties.sdsgupport = 20;
        }
    }
    public void LotharColditz()
    {
        Parameters.politicspoints += 50;
    }
    public void EgonKrentz()
    {
        Statistics.actionhp -= 5;
        if (Statistics.actionhp <= 0)
        {
            Statistics.actionhp = 0;
        }
        Parties.sepgsupport -= 5;
        if (Parties.sepgsupport <= 0)
        {
            Parties.sepgsupport = 0;
        }
    }
    /// <summary>
    /// Available only once loyalty is 41 or below. Besides hiding its panel, it costs 10 unity and
    /// raises descf, which stops the per-turn unity drain in Parameters.ParemetrsTime while it
    /// equals 1.
    /// </summary>
    public void Decision1()
    {
        if (parlamenthp <= 41)
        {
            desc1.SetActive(false);
            Parameters.unitypoints -= 10;
            if (Parameters.unitypoints <= 0)
            {
                Parameters.unitypoints = 0;
            }
            descf++;
        }
    }
    public void Decision2()
    {
        if (Parameters.politicspoints >= 149)
        {
            desc2.SetActive(false);
            Parameters.politicspoints -= 150;
            // Both West German values are held to a maximum of 10.
            Diplomacy.frgunity += 2;
            if (Diplomacy.frgunity >= 10)
            {
                Diplomacy.frgunity = 10;
            }
            Diplomacy.frgrelationships += 1;
            if (Diplomacy.frgrelationships >= 10)
            {
                Diplomacy .frgrelationships = 10;
            }
            // While descs equals 1, Statistics.EffectStatistics skips its per-turn employment
            // bonus.
            descs++;
            
        }
    }
    public void Decision3()
    {
        if (Statistics.existencehp <= 41)
        { 
            desc3.SetActive(false);
            Parameters.politicspoints += 40;
            Parameters.stabilitypoints += 5;
            if (Parameters.stabilitypoints >= 100)
            {
                Parameters.stabilitypoints = 100;
            }
            Statistics.existencehp -= 5;
            if (Statistics.existencehp <= 0)
            {
                Statistics.existencehp = 0;
            }
            Parameters.armypoints -= 25;
            if (Parameters.armypoints <= 0)
            {
                Parameters.armypoints = 0;
            }
            desca++;
        }
    }
    /// <summary>
    /// Decision4 to Decision6 only hide their panels when loyalty is 41 or below and apply no other
    /// effect.
    /// </summary>
    public void Decision4()
    {
        if (parlamenthp <=41)
        {
            desc4.SetActive(false);
        }
    }
    public void Decision5()
    {
        if (parlamenthp <= 41)
        {
            desc5.SetActive(false);
        }
    }
    public void Decision6()
    {
        if (parlamenthp <=41)
        {
            desc6.SetActive(false);
        }
    }
}
