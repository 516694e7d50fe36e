/*
 * Shows timed news panels for an in-game calendar whose year is Time.agescore and month is
 * Time.timescore. Each call to NewsTime activates the panel for any event dated to the current
 * month. Some events also show a second, larger panel when a condition read from Economy,
 * Statistics or Intelligence holds. Two events with open-ended conditions use the static counters
 * onenews and threenews so they fire only once. The counters twonews, perestroika and peace link
 * player choices and news to later effects, because Parlament raises one and Statistics reads the
 * other two.
 */
using UnityEngine;

public class News : MonoBehaviour
{

    public GameObject newsdb, newscw, newsrr, newski, maxnewski, newsmf, newsie, onenewspg, newspa, maxnewspa, newsan, newsad, newsch, newscd, newsgr, newsdv, newspr, newspu, newsfe, newscr, newsnf, maxnewsnf, newsev, newscv, newsaf, maxnewsaf, newsge, newsnl, newswg, newsnc;
    /// <summary>
    /// Static so other classes can read and change them without a reference; Start zeroes them
    /// whenever this component starts.
    /// </summary>
    public static int onenews, twonews, threenews, perestroika, peace;
    void Start()
    {
        onenews = 0;
        twonews = 0;
        threenews = 0;
        perestroika = 0;
        peace = 0;
    }
    void Update()
    {

    }
        public void NewsTime ()
    {
        //новости
        if (Time.agescore == 1980 && Time.timescore == 12)
        {
            newsmf.SetActive(true);
        }
        if (Time.agescore == 1981 && Time.timescore == 1)
        {
            newsrr.SetActive(true);
        }
        if (Time.agescore == 1981 && Time.timescore == 5)
        {
            newsnf.SetActive(true);
            if(Economy.statemoney<=41)
            {
                maxnewsnf.SetActive(true);
            }
        }
        if (Time.agescore == 1981 && Time.timescore == 6)
        {
            newscw.SetActive(true);
        }
        // Open-ended: it matches any month from February on in 1982 or later while stamp money is
        // at or below zero, and onenews stops it after the first hit. January fails the timescore
        // test, so for example 1/1983 never fires it.
        if (Time.agescore >= 1982 && Time.timescore >= 2  && Economy.stampsmoney<=0 && onenews == 0)
        {
            newspa.SetActive(true);
            onenews++;
            // twonews is raised by Parlament.WernerSkovron, so the extra panel appears only if
            // that choice was made exactly once beforehand.
            if (twonews == 1)
            {
                maxnewspa.SetActive(true);
            }
        }
        if (Time.agescore == 1982 && Time.timescore == 11)
        {
            newsdb.SetActive(true);
        }
        if (Time.agescore == 1982 && Time.timescore == 12)
        {
            newsan.SetActive(true);
        }
        if (Time.agescore == 1983 && Time.timescore == 3)
        {
            newsie.SetActive(true);
        }
        if (Time.agescore == 1983 && Time.timescore == 4)
        {
            onenewspg.SetActive(true);
        }
        if (Time.agescore == 1983 && Time.timescore == 8)
        {
            newscr.SetActive(true);
        }
        if (Time.agescore == 1984 && Time.timescore == 2)
        {
            newsad.SetActive(true);
        }
        if (Time.agescore == 1984 && Time.timescore == 3)
        {
            newsch.SetActive(true);
        }
        if (Time.agescore == 1984 && Time.timescore == 5)
        {
            newski.SetActive(true);
            if (Economy.stampsmoney >= 0)
            {
                maxnewski.SetActive(true);
            }
        }
        if (Time.agescore == 1984 && Time.timescore == 11)
        {
            newspu.SetActive(true);
        }
        if (Time.agescore == 1985 && Time.timescore == 3)
        {
            newscd.SetActive(true);
        }
        if (Time.agescore == 1985 && Time.timescore == 4)
        {
            newsgr.SetActive(true);
        }
        if (Time.agescore == 1985 && Time.timescore == 5)
        {
            newsdv.SetActive(true);
        }
        if (Time.agescore == 1985 && Time.timescore == 10)
        {
            newsnc.SetActive(true);
        }
        if (Time.agescore == 1986 && Time.timescore == 6)
        {
            newsev.SetActive(true);
        }
        if (Time.agescore == 1987 && Time.timescore == 1)
        {
            newspr.SetActive(true);
            // Statistics.EffectStatistics applies its unity penalty only while this counter equals
            // 1.
            perestroika++;
        }
        if (Time.agescore == 1987 && Time.timescore == 3)
        {
            // Exactly one of the two outcomes is shown in 3/1987, chosen by Bundestag loyalty: 69
            // or more gives newswg, and anything lower gives newsfe.
            if (Intelligence.bundestaghp >= 69)
            {
                newswg.SetActive(true);
            }
            else
            {
                newsfe.SetActive(true);
            }
        }
        if (Time.agescore == 1987 && Time.timescore == 11)
        {
            newscv.SetActive(true);
            // Read by Statistics.EffectStatistics, which skips the per-turn army bonus while peace
            // equals 1.
            peace++;
        }
        // Fires in any month from 1988 on once parliament loyalty falls to 41 or below; threenews
        // limits it to one showing.
        if (Time.agescore >= 1988 && threenews ==0 && Parlament.parlamenthp <= 41)
        {
            newsnl.SetActive(true);
            threenews++;
        }
        if (Time.agescore == 1988 && Time.timescore == 3)
        {
            newsaf.SetActive(true);
            if(Statistics.existencehp >=49)
            {
                maxnewsaf.SetActive(true);
            }
        }
        if (Time.agescore == 1989 && Time.timescore == 8)
        {
            newsge.SetActive(true);
        }

    }
}
