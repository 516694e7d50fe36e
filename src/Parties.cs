/*
 * Keeps support for five parties as static floats that Parlament sums into parliament loyalty, and
 * shows each one as a score out of 20. Its choice handlers spend political points or cut party,
 * unity and Statistics values. LeadersDawn also hides the leaders panel after applying its cuts.
 */
using UnityEngine;
using UnityEngine.UI;
public class Parties : MonoBehaviour {
    public static float ndpdsupport, dbdsupport, sepgsupport, sdsgupport, dlpgsupport;
    public Text pndpdsupport, pdbdsupport, psepgsupport, psdsgupport, pdlpgsupport;
    public GameObject leaders;
    void Start () {
        ndpdsupport = 15;
        dbdsupport = 15;
        sepgsupport = 20;
        sdsgupport = 15;
        dlpgsupport = 15;
    }

    void Update () {
        pndpdsupport.text = ndpdsupport.ToString() + "/20";
        pdbdsupport.text = dbdsupport.ToString() + "/20";
        psepgsupport.text = sepgsupport.ToString() + "/20";
        psdsgupport.text = sdsgupport.ToString() + "/20";
        pdlpgsupport.text = dlpgsupport.ToString() + "/20";
    }
    public void ShutUpLDPG()
    {
        Parameters.politicspoints -= 50;
            // Unity is cut only when at least 5 remain, so it never drops below zero here; from 3,
            // for example, nothing is taken.
            if (Parameters.unitypoints >= 5)
            {
                Parameters.unitypoints -= 5;
            }
    }
    public void SmoothOutLDPG()
    {
        Statistics.sdgpoints +=1;
        // Same guard: support below 5 is left untouched rather than reduced.
        if (dlpgsupport >= 5)
        {
            dlpgsupport -= 5;
        }
    }
    public void LeadersUp()
    {
        Parameters.politicspoints -= 50;
        Parameters.unitypoints += 5;
        if (Parameters.unitypoints >= 100)
        {
            Parameters.unitypoints = 100;
        }
        Statistics.powerhp += 10;
        if (Statistics.powerhp >= 100)
        {
            Statistics.powerhp = 100;
        }
    }
    /// <summary>
    /// Lowers the three Statistics bars by 5 and every party by 2, each floored at 0. With the
    /// starting supports, loyalty falls from 80 to 70 at the next Parlament.ParlamentSupport.
    /// </summary>
    public void LeadersDawn()
    {
        Statistics.actionhp -= 5;
        if (Statistics.actionhp <= 0)
        {
            Statistics.actionhp = 0;
        }
        Statistics.existencehp -= 5;
        if (Statistics.existencehp <= 0)
        {
            Statistics.existencehp = 0;
        }
        Statistics.powerhp -= 5;
        if (Statistics.powerhp <= 0)
        {
            Statistics.powerhp = 0;
        }
        ndpdsupport -= 2;
        if (ndpdsupport <= 0)
        {
            ndpdsupport = 0;
        }
        dbdsupport -= 2;
        if (dbdsupport <= 0)
        {
            dbdsupport = 0;
        }
        sepgsupport -= 2;
        if (sepgsupport <= 0)
        {
            sepgsupport = 0;
        }
        sdsgupport -= 2;
        if (sdsgupport <= 0)
        {
            sdsgupport = 0;
        }
        dlpgsupport -= 2;
        if (dlpgsupport <= 0)
        {
            dlpgsupport = 0;
        }
        leaders.SetActive(false);
    }
}
