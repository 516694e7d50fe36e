/*
 * Tracks diplomatic counters for three countries and shows them as labelled Text every frame; the
 * shown methods keep each counter between 0 and 10. Button methods spend political points from
 * Parameters. The first button per country spends 100 points on two independent random gains. The
 * second and third buttons trade one trading or relationship point for a fixed gain elsewhere. The
 * other public methods apply one-off effects: they rename a country's title or shift these
 * counters and values held by Parameters, Statistics, Parties, Influence, Intelligence and
 * Economy. The counters are static, so other classes read and change them directly, and the next
 * Update shows the change.
 */
using UnityEngine;
using UnityEngine.UI;
public class Diplomacy : MonoBehaviour
{
    public Text usatitle;
    public Text voltageusa;
    /// <summary>
    /// Each static int pairs with the Text field just above it and is shared by every instance and
    /// by other classes: Economy reads the trading values, while Influence raises voltage and USSR
    /// trading and lowers USA relationships.
    /// </summary>
    public static int usavoltage;
    public Text relationshipsusa;
    public static int usarelationships;
    public Text tradingusa;
    public static int usatrading;
    public Text frgtitle;
    public Text unityfrg;
    public static int frgunity;
    public Text relationshipsfrg;
    public static int frgrelationships;
    public Text tradingfrg;
    public static int frgtrading;
    public Text ussrtitle;
    public Text supportussr;
    public static int ussrsupport;
    public Text relationshipsussr;
    public static int ussrrelationships;
    public Text tradingussr;
    public static int ussrtrading;
    /// <summary>
    /// Sets the starting values. The titles written here stay until an event method such as
    /// RonaldReagan or HelmutKohl replaces them, because Update never touches the title fields.
    /// </summary>
    private void Start()
    {
        usatitle.text = "американский демократизм";
        usavoltage = 4;
        usarelationships = 2;
        usatrading = 0;
        frgtitle.text = "социальная демократия";
        frgunity = 4;
        frgrelationships = 4;
        frgtrading = 2;
        ussrtitle.text = "консервативный социализм";
        ussrsupport = 8;
        ussrrelationships = 8;
        ussrtrading = 6;
    }
    /// <summary>
    /// Rebuilds the nine value labels every frame from the static counters, so no method needs to
    /// refresh the UI after changing one.
    /// </summary>
    private void Update()
    {
        voltageusa.text = "напряжение: " + usavoltage.ToString();
        relationshipsusa.text = "отношения: " + usarelationships.ToString();
        tradingusa.text = "торговля: " + usatrading.ToString();
        unityfrg.text = "единство: " + frgunity.ToString();
        relationshipsfrg.text = "отношения: " + frgrelationships.ToString();
        tradingfrg.text = "торговля: " + frgtrading.ToString();
        supportussr.text = "поддержка: " + ussrsupport.ToString();
        relationshipsussr.text = "отношения: " + ussrrelationships.ToString();
        tradingussr.text = "торговля: " + ussrtrading.ToString();
    }
    /// <summary>
    /// Needs and spends 100 political points; below 100 nothing happens. The two rolls are
    /// independent, so one call can raise both counters, either one or neither.
    /// </summary>
    public void USAButtonOne()
    {
        if (Parameters.politicspoints >= 100)
        {
            Parameters.politicspoints -= 100;
            // A roll over 0 to 75 falls under 50 about two times in three; for example, 49.9
            // raises relationships and 50.1 does not.
            float result = Random.Range(0f, 75f);
            if (50f > result)
            {
                usarelationships++;
                // The cap means a call made at 10 still spends the 100 points for no gain on this
                // counter.
                if (usarelationships >= 10)
                {
                    usarelationships = 10;
                }
            }
            // A fresh roll over 0 to 50 against 25 gives about one chance in two to raise trading.
            result = Random.Range(0f, 50f);
            if (25f > result)
            {
                usatrading++;
                if (usatrading >= 10)
                {
                    usatrading = 10;
                }
            }
        }
    }
    /// <summary>
    /// Trades one trading point and 25 political points for 10 development points. The trading
    /// &gt;= 1 guard keeps the counter from going below 0, and development has no cap here.
    /// </summary>
    public void USAButtonTwo()
    {
        if (Parameters.politicspoints >= 25 && usatrading >= 1)
        {
            usatrading--;
            Parameters.politicspoints -= 25;
            Parameters.developmentpoints += 10;
        }
    }
    /// <summary>
    /// Spends one relationship point and 25 political points for 25 free money in Economy and a
    /// 5-point drop of the Influence gauge, floored at 0.0.
    /// </summary>
    public void USAButtonThree()
    {
        if (Parameters.politicspoints >= 25 && usarelationships >= 1)
        {
            usarelationships--;
            Parameters.politicspoints -= 25;
            Economy.freemoney += 25;
            Influence.soviethp -= 5;
            if (Influence.soviethp <= 0.0f)
            {
                Influence.soviethp = 0.0f;
            }
        }
    }
    /// <summary>
    /// Same cost and odds as USAButtonOne, applied to the FRG relationship and trading counters.
    /// </summary>
    public void FRGButtonOne()
    {
        if (Parameters.politicspoints >= 100)
        {
            Parameters.politicspoints -= 100;
            float result = Random.Range(0f, 75f);
            if (50f > result)
            {
                frgrelationships++;
                if (frgrelationships >= 10)
                {
                    frgrelationships = 10;
                }
            }
            result = Random.Range(0f, 50f);
            if (25f > result)
            {
                frgtrading++;
                if (frgtrading >= 10)
                {
                    frgtrading = 10;
                }
            }
        }
    }
    /// <summary>
    /// Converts one FRG trading point and 25 political points into 10 industry points, uncapped
    /// here.
    /// </summary>
    public void FRGButtonTwo()
    {
        if (Parameters.politicspoints >= 25 && frgtrading >= 1)
        {
            frgtrading--;
            Parameters.politicspoints -= 25;
            Parameters.industrypoints += 10;
        }
    }
    /// <summary>
    /// Converts one FRG relationship point and 25 political points into 2 stability points, capped
    /// at 100, so 99 becomes 100.
    /// </summary>
    public void FRGButtonThree()
    {
        if (Parameters.politicspoints >= 25 && frgrelationships >= 1)
        {
            frgrelationships--;
            Parameters.politicspoints -= 25;
            Parameters.stabilitypoints += 2;
            if (Parameters.stabilitypoints >= 100)
            {
                Parameters.stabilitypoints = 100;
            }
        }
    }
    /// <summary>
    /// Same cost and odds as USAButtonOne, applied to the USSR counters.
    /// </summary>
    public void USSRButtonOne()
    {
        if (Parameters.politicspoints >= 100)
        {
            Parameters.politicspoints -= 100;
            float result = Random.Range(0f, 75f);
            if (50f > result)
            {
                ussrrelationships++;
                if (ussrrelationships >= 10)
                {
                    ussrrelationships = 10;
                }
            }
            result = Random.Range(0f, 50f);
            if (25f > result)
            {
                ussrtrading++;
                if (ussrtrading >= 10)
                {
                    ussrtrading = 10;
                }
            }
        }
    }
    /// <summary>
    /// Converts one USSR trading point and 25 political points into 10 army points, uncapped here.
    /// </summary>
    public void USSRButtonTwo()
    {
        if (Parameters.politicspoints >= 25 && ussrtrading >= 1)
        {
            ussrtrading--;
            Parameters.politicspoints -= 25;
            Parameters.armypoints += 10;
        }
    }
    /// <summary>
    /// Converts one USSR relationship point and 25 political points into 4 busyness points, capped
    /// at 100.
    /// </summary>
    public void USSRButtonThree()
    {
        if (Parameters.politicspoints >= 25 && ussrrelationships >= 1)
        {
            ussrrelationships--;
            Parameters.politicspoints -= 25;
            Parameters.busynesspoints += 4;
            if (Parameters.busynesspoints >= 100)
            {
                Parameters.busynesspoints = 100;
            }
        }
    }
    /// <summary>
    /// Replaces the USA title and raises voltage by one, capped at 10.
    /// </summary>
    public void RonaldReagan()
    {
        usatitle.text = "американский республиканизм";
        usavoltage += 1;
        if (usavoltage >= 10)
        {
            usavoltage = 10;
        }
    }
    /// <summary>
    /// Only renames the FRG title; no counter changes.
    /// </summary>
    public void HelmutKohl()
    {
        frgtitle.text = "христианская демократия";
    }
    /// <summary>
    /// Only renames the USSR title.
    /// </summary>
    public void MikhailGorbachev()
    {
        ussrtitle.text = "социалистический реформизм";
    }
    public void ActiveRestructuring()
    {
        // Renames the USSR title; the run of spaces is part of the displayed text.
        ussrtitle.text = "рыночный       социализм";
    }
    /// <summary>
    /// Restores the FRG title that Start sets, raises FRG relationships by one up to 10, and adds
    /// 50 uncapped decomposition points in Intelligence.
    /// </summary>
    public void OurMan()
    {
        frgtitle.text = "социальная демократия";
        frgrelationships += 1;
        if (frgrelationships >= 10)
        {
            frgrelationships = 10;
        }
        Intelligence.decompositionpoints += 50;
    }
    /// <summary>
    /// Raises FRG unity and trading by one each, both capped at 10, and lowers the Influence gauge
    /// by 5, floored at 0.0. No political points are spent.
    /// </summary>
    public void CreditFRG()
    {
        frgunity += 1;
        if (frgunity >= 10)
        {
            frgunity = 10;
        }
        frgtrading += 1;
        if (frgtrading >= 10)
        {
            frgtrading = 10;
        }
        Influence.soviethp -= 5;
        if (Influence.soviethp <= 0.0f)
        {
            Influence.soviethp = 0.0f;
        }
    }
    /// <summary>
    /// Deducts 50 political points whether or not the balance covers them, so a balance under 50
    /// ends negative. USSR trading rises by one, up to 10.
    /// </summary>
    public void CreditUSSR()
    {
        Parameters.politicspoints -= 50;
        ussrtrading += 1;
        if (ussrtrading >= 10)
        {
            ussrtrading = 10;
        }
    }
    /// <summary>
    /// Lowers FRG unity by one, floored at 0.
    /// </summary>
    public void NastyPolitics()
    {
        frgunity -= 1;
        if (frgunity <= 0)
        {
            frgunity = 0;
        }
    }
    /// <summary>
    /// Adds 5 development points and lowers USSR support, relationships and trading by one each,
    /// each floored at 0.
    /// </summary>
    public void CongressoftheCPSUPlus()
    {
        Parameters.developmentpoints += 5;
        ussrsupport -= 1;
        if (ussrsupport <= 0)
        {
            ussrsupport = 0;
        }
        ussrrelationships -= 1;
        if (ussrrelationships <= 0)
        {
            ussrrelationships = 0;
        }
        ussrtrading -= 1;
        if (ussrtrading <= 0)
        {
            ussrtrading = 0;
        }
    }
    public void CongressoftheCPSUMinus()
    {
        // Takes 20 political points without a balance check, and 5 from the Statistics existence
        // value, which is floored at 0.0.
        Parameters.politicspoints -= 20;
        Statistics.existencehp -= 5;
        if (Statistics.existencehp <= 0)
        {
            Statistics.existencehp = 0.0f;
        }
    }
    /// <summary>
    /// Gives 20 political points at the cost of 5 unity points, floored at 0.
    /// </summary>
    public void ChernenkoPlus()
    {
        Parameters.politicspoints += 20;
        Parameters.unitypoints -= 5;
        if (Parameters.unitypoints <= 0)
        {
            Parameters.unitypoints = 0;
        }
    }
    /// <summary>
    /// Gives 5 development points, uncapped here, at the cost of 5 stability points, floored at 0.
    /// </summary>
    public void ChernenkoMinus()
    {
        Parameters.developmentpoints += 5;
        Parameters.stabilitypoints -= 5;
        if (Parameters.stabilitypoints <= 0)
        {
            Parameters.stabilitypoints = 0;
        }
    }
    /// <summary>
    /// Adds 5 unity and 5 development points, each capped at 100, so 97 development becomes 100.
    /// </summary>
    public void AndropovPlus()
    {
        Parameters.unitypoints += 5;
        if (Parameters.unitypoints >= 100)
        {
            Parameters.unitypoints = 100;
        }
        Parameters.developmentpoints += 5;
        if (Parameters.developmentpoints >= 100)
        {
            Parameters.developmentpoints = 100;
        }
    }
    /// <summary>
    /// Takes 20 political points without a balance check and adds 50 uncapped power points in
    /// Intelligence.
    /// </summary>
    public void AndropovMinus()
    {
        Parameters.politicspoints -= 20;
        Intelligence.powerpoints += 50;
    }
    /// <summary>
    /// Lowers stability and army points by 5 each, floored at 0.
    /// </summary>
    public void AfganistanUp()
    {
        Parameters.stabilitypoints -= 5;
        if (Parameters.stabilitypoints <= 0)
        {
            Parameters.stabilitypoints = 0;
        }
        Parameters.armypoints -= 5;
        if (Parameters.armypoints <= 0)
        {
            Parameters.armypoints = 0;
        }
    }
    /// <summary>
    /// Gives 20 political points while lowering USSR support and relationships by one each, floored
    /// at 0.
    /// </summary>
    public void AfganistanDawn()
    {
        Parameters.politicspoints += 20;
        ussrsupport -= 1;
        if (ussrsupport <= 0)
        {
            ussrsupport = 0;
        }
        ussrrelationships -= 1;
        if (ussrrelationships <= 0)
        {
            ussrrelationships = 0;
        }
    }
    /// <summary>
    /// Costs 50 political points without a balance check. It raises USSR support by one, up to 10,
    /// and cuts each of the five Parties support values by 2, floored at 0, so 1 becomes 0.
    /// </summary>
    public void ForumUp()
    {
        Parameters.politicspoints -= 50;
        ussrsupport += 1;
        if (ussrsupport >= 10)
        {
            ussrsupport = 10;
        }
        Parties.ndpdsupport -= 2;
        if (Parties.ndpdsupport <= 0)
        {
            Parties.ndpdsupport = 0;
        }
        Parties.dbdsupport -= 2;
        if (Parties.dbdsupport <= 0)
        {
            Parties.dbdsupport = 0;
        }
        Parties.sepgsupport -= 2;
        if (Parties.sepgsupport <= 0)
        {
            Parties.sepgsupport = 0;
        }
        Parties.sdsgupport -= 2;
        if (Parties.sdsgupport <= 0)
        {
            Parties.sdsgupport = 0;
        }
        Parties.dlpgsupport -= 2;
        if (Parties.dlpgsupport <= 0)
        {
            Parties.dlpgsupport = 0;
        }
    }
    /// <summary>
    /// The power is floored at 0, like every other bar's value.
    /// </summary>
    public void ForumDawn()
    {
        Statistics.powerhp -= 10;
        if (Statistics.powerhp <= 0)
        {
            Statistics.powerhp = 0.0f;
        }
        // From here on the effects match ForumUp. Only the cost differs: 10 from the Statistics
        // power value instead of 50 political points.
        ussrsupport += 1;
        if (ussrsupport >= 10)
        {
            ussrsupport = 10;
        }
        Parties.ndpdsupport -= 2;
        if (Parties.ndpdsupport <= 0)
        {
            Parties.ndpdsupport = 0;
        }
        Parties.dbdsupport -= 2;
        if (Parties.dbdsupport <= 0)
        {
            Parties.dbdsupport = 0;
        }
        Parties.sepgsupport -= 2;
        if (Parties.sepgsupport <= 0)
        {
            Parties.sepgsupport = 0;
        }
        Parties.sdsgupport -= 2;
        if (Parties.sdsgupport <= 0)
        {
            Parties.sdsgupport = 0;
        }
        Parties.dlpgsupport -= 2;
        if (Parties.dlpgsupport <= 0)
        {
            Parties.dlpgsupport = 0;
        }
    }
}
