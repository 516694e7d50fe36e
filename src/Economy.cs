/*
 * Keeps fourteen adjustable budget lines, plus free money and a derived balance, all as static
 * ints, and shows each line with a money suffix every frame. The Pluse and Minus methods move one
 * line by 10 for 10 political points. EconomyTime settles one round. It computes the balance as
 * the income lines plus free money and the three Diplomacy trading values, minus the ten spending
 * lines. It then checks each line against fixed thresholds and nudges values held by Parameters
 * and Intelligence, and free money itself. Budgets matter only through EconomyTime, so a change
 * takes effect on its next call.
 */
using UnityEngine;
using UnityEngine.UI;
public class Economy : MonoBehaviour
{
    public Text agriculture;
    public static int agriculturemoney;
    public Text easy;
    public static int easymoney;
    public Text heavy;
    public static int heavymoney;
    public Text military;
    public static int militarymoney;
    public Text social;
    public static int socialmoney;
    public Text technological;
    public static int technologicalmoney;
    public Text inflationary;
    public static int inflationarymoney;
    public Text propaganda;
    public static int propagandamoney;
    public Text special;
    public static int specialmoney;
    public Text state;
    public static int statemoney;
    public Text taxes;
    public static int taxesmoney;
    public Text armament;
    public static int armamentmoney;
    public Text resources;
    public static int resourcesmoney;
    public Text products;
    public static int productsmoney;
    /// <summary>
    /// Has no label and no Pluse/Minus pair. It counts as income in the balance and is changed by
    /// EconomyTime's inflation rule and by Diplomacy and Intelligence methods.
    /// </summary>
    public static int freemoney;
    public Text stamp;
    /// <summary>
    /// Derived: EconomyTime overwrites it on each call, so the 0 set in Start shows only until the
    /// first round.
    /// </summary>
    public static int stampsmoney;
    /// <summary>
    /// All starting budgets are multiples of 10, and the 10-step Pluse and Minus methods keep them
    /// so. This makes the odd thresholds below act like round ones; for example, &gt;= 59 acts as
    /// &gt;= 60.
    /// </summary>
    public void Start()
    {
        agriculturemoney = 50;
        easymoney = 60;
        heavymoney = 60;
        militarymoney = 40;
        socialmoney = 50;
        technologicalmoney = 40;
        inflationarymoney = 40;
        propagandamoney = 40;
        specialmoney = 50;
        statemoney = 60;
        taxesmoney = 70;
        armamentmoney = 70;
        resourcesmoney = 70;
        productsmoney = 70;
        freemoney = 50;
        stampsmoney = 0;
    }
    /// <summary>
    /// Each rule below is checked on its own, so several can fire in one call. Clamps exist only
    /// where written: gains to development, industry and army, for example, have no upper cap here.
    /// </summary>
    public void EconomyTime()
    {
        // Income side: with both components' starting values, 4 × 70 + 50 + 0 + 2 + 6 = 338.
        stampsmoney = taxesmoney + armamentmoney + resourcesmoney + productsmoney + freemoney + Diplomacy.usatrading + Diplomacy.frgtrading + Diplomacy.ussrtrading;
        // Subtracting the ten spending lines, 490 at start, gives 338 − 490 = −152, which trips
        // the −100 rule at the end.
        stampsmoney = stampsmoney - agriculturemoney - easymoney - heavymoney - militarymoney - socialmoney - technologicalmoney - inflationarymoney - propagandamoney - specialmoney - statemoney;
        // A social budget of 60 or more adds one stability point, capped at 100.
        if (socialmoney >= 59)
        {
            Parameters.stabilitypoints += 1;
            if (Parameters.stabilitypoints >= 100)
            {
                Parameters.stabilitypoints = 100;
            }
        }
        if (easymoney >= 59)
        {
            Parameters.developmentpoints += 1;
        }
        if (heavymoney >= 59)
        {
            Parameters.industrypoints += 1;
        }
        if (militarymoney >= 59)
        {
            Parameters.armypoints += 1;
        }
        // Underfunding: 20 or less removes one point from the matching value, floored at 0.
        // Budgets of 30 to 50 leave easy, heavy and military effects unchanged.
        if (easymoney <= 21)
        {
            Parameters.developmentpoints -= 1;
            if (Parameters.developmentpoints <= 0)
            {
                Parameters.developmentpoints = 0;
            }
        }
        if (heavymoney <= 21)
        {
            Parameters.industrypoints -= 1;
            if (Parameters.industrypoints <= 0)
            {
                Parameters.industrypoints = 0;
            }
        }
        if (militarymoney <= 21)
        {
            Parameters.armypoints -= 1;
            if (Parameters.armypoints <= 0)
            {
                Parameters.armypoints = 0;
            }
        }
        // Resources income of 80 or more costs one industry point and one army point each round.
        if (resourcesmoney >= 79)
        {
            Parameters.industrypoints -= 1;
            if (Parameters.industrypoints <= 0)
            {
                Parameters.industrypoints = 0;
            }
            Parameters.armypoints -= 1;
            if (Parameters.armypoints <= 0)
            {
                Parameters.armypoints = 0;
            }
        }
        // Products income of 80 or more costs one stability point.
        if (productsmoney >= 79)
        {
            Parameters.stabilitypoints -= 1;
            if (Parameters.stabilitypoints <= 0)
            {
                Parameters.stabilitypoints = 0;
            }
        }
        // Power bands for multiples of 10: 0 to 20 give −5, 30 and 40 give +5, 50 to 70 give +10,
        // and 80 and up give +15. Power has no floor or cap here.
        if (specialmoney <= 21)
        {
            Intelligence.powerpoints -= 5;
        }
        if (specialmoney >= 29 && specialmoney <= 49)
        {
            Intelligence.powerpoints += 5;
        }
        if (specialmoney >= 49 && specialmoney <= 79)
        {
            Intelligence.powerpoints += 10;
        }
        if (specialmoney >= 79)
        {
            Intelligence.powerpoints += 15;
        }
        // Technology at 60 or more adds a busyness point, and at 40 or less removes one. Only 50
        // is neutral, so the starting 40 costs a point each round.
        if (technologicalmoney >= 59)
        {
            Parameters.busynesspoints += 1;
            if (Parameters.busynesspoints >= 100)
            {
                Parameters.busynesspoints = 100;
            }
        }
        if (technologicalmoney <= 41)
        {
            Parameters.busynesspoints -= 1;
            if (Parameters.busynesspoints <= 0)
            {
                Parameters.busynesspoints = 0;
            }
        }
        // Two tiers: −21 or below drains free money by one, floored at 0, and −41 or below also
        // cuts stability, so −50 triggers both.
        if (inflationarymoney <= -21)
        {
            freemoney -= 1;
            if (freemoney <= 0)
            {
                freemoney = 0;
            }
        }
        if (inflationarymoney <= -41)
        {
            Parameters.stabilitypoints -= 1;
            if (Parameters.stabilitypoints <= 0)
            {
                Parameters.stabilitypoints = 0;
            }
        }
        // Agriculture at −41 or below also meets the 31 test below, so −50 costs one development
        // point and two stability points in total.
        if (agriculturemoney <= -41)
        {
            Parameters.developmentpoints -= 1;
            if (Parameters.developmentpoints <= 0)
            {
                Parameters.developmentpoints = 0;
            }
            Parameters.stabilitypoints -= 1;
            if (Parameters.stabilitypoints <= 0)
            {
                Parameters.stabilitypoints = 0;
            }
        }
        // Agriculture of 30 or less costs one stability point; the starting 50 does not.
        if (agriculturemoney <= 31)
        {
            Parameters.stabilitypoints -= 1;
            if (Parameters.stabilitypoints <= 0)
            {
                Parameters.stabilitypoints = 0;
            }
        }
        // The state tiers add up: 40 or 50 gives +10, 60 to 90 gives +20, and 100 and up gives +35
        // political points. The starting 60 yields +20.
        if (statemoney >= 39)
        {
            Parameters.politicspoints += 10;
        }
        if (statemoney >= 59)
        {
            Parameters.politicspoints += 10;
        }
        if (statemoney >= 99)
        {
            Parameters.politicspoints += 15;
        }
        // Taxes of 60 or more cost 10 political points, and 80 or more also cost stability, so the
        // starting 70 costs 10 points a round.
        if (taxesmoney >= 59)
        {
            Parameters.politicspoints -= 10;
        }
        if (taxesmoney >= 79)
        {
            Parameters.stabilitypoints -= 1;
            if (Parameters.stabilitypoints <= 0)
            {
                Parameters.stabilitypoints = 0;
            }
        }
        // Armament income of 20 or less adds an uncapped army point; 80 or more removes one.
        if (armamentmoney <= 29)
        {
            Parameters.armypoints += 1;
        }
        if (armamentmoney >= 79)
        {
            Parameters.armypoints -= 1;
            if (Parameters.armypoints <= 0)
            {
                Parameters.armypoints = 0;
            }
        }
        // Free money of 60 or more adds a busyness point, capped at 100.
        if (freemoney >= 59)
        {
            Parameters.busynesspoints += 1;
            if (Parameters.busynesspoints >= 100)
            {
                Parameters.busynesspoints = 100;
            }
        }
        // Propaganda of 30 or less costs a unity point, and 50 or more adds one, uncapped. The
        // starting 40 is neutral.
        if (propagandamoney <= 31)
        {
            Parameters.unitypoints -= 1;
            if (Parameters.unitypoints <= 0)
            {
                Parameters.unitypoints = 0;
            }
        }
        if (propagandamoney >= 49)
        {
            Parameters.unitypoints += 1;
        }
        // Balance tiers: 100 or more adds stability, −100 or less costs 10 political points, and
        // −200 or less also costs development. The starting −152 costs 10 points.
        if (stampsmoney >= 100)
        {
            Parameters.stabilitypoints += 1;
            if (Parameters.stabilitypoints >= 100)
            {
                Parameters.stabilitypoints = 100;
            }
        }
        if (stampsmoney <= -100)
        {
            Parameters.politicspoints -= 10;
        }
        if (stampsmoney <= -200)
        {
            Parameters.developmentpoints -= 1;
            if (Parameters.developmentpoints <= 0)
            {
                Parameters.developmentpoints = 0;
            }
        }
    }
    /// <summary>
    /// Rewrites all fifteen labels every frame, including the balance, which changes only when
    /// EconomyTime runs.
    /// </summary>
    public void Update()
    {
        agriculture.text = agriculturemoney.ToString() + " м.";
        easy.text = easymoney.ToString() + " м.";
        heavy.text = heavymoney.ToString() + " м.";
        military.text = militarymoney.ToString() + " м.";
        social.text = socialmoney.ToString() + " м.";
        technological.text = technologicalmoney.ToString() + " м.";
        inflationary.text = inflationarymoney.ToString() + " м.";
        propaganda.text = propagandamoney.ToString() + " м.";
        special.text = specialmoney.ToString() + " м.";
        state.text = statemoney.ToString() + " м.";
        taxes.text = taxesmoney.ToString() + " м.";
        armament.text = armamentmoney.ToString() + " м.";
        resources.text = resourcesmoney.ToString() + " м.";
        products.text = productsmoney.ToString() + " м.";
        stamp.text = stampsmoney.ToString() + " м.";
    }
    /// <summary>
    /// Every Pluse method costs 10 political points and adds 10. The &lt;= 141 guard lets 140 reach
    /// 150 and then blocks, so a line that starts on a multiple of 10 tops out at 150.
    /// </summary>
    public void agriculturemoneyPluse()
    {
        if (agriculturemoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            agriculturemoney += 10;
        }
    }
    /// <summary>
    /// Every Minus method costs 10 political points and removes 10. The &gt;= 9 guard lets 10 reach
    /// 0 and then blocks, so such a line stays at 0 or more.
    /// </summary>
    public void agriculturemoneyMinus()
    {
        if (agriculturemoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            agriculturemoney -= 10;
        }
    }
    /// <summary>
    /// The easy budget drives development points in EconomyTime: 60 or more gains and 20 or less
    /// loses.
    /// </summary>
    public void easymoneyPluse()
    {
        if (easymoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            easymoney += 10;
        }
    }
    public void easymoneyMinus()
    {
        if (easymoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            easymoney -= 10;
        }
    }
    /// <summary>
    /// The heavy budget drives industry points the same way.
    /// </summary>
    public void heavymoneyPluse()
    {
        if (heavymoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            heavymoney += 10;
        }
    }
    public void heavymoneyMinus()
    {
        if (heavymoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            heavymoney -= 10;
        }
    }
    /// <summary>
    /// The military budget drives army points the same way.
    /// </summary>
    public void militarymoneyPluse()
    {
        if (militarymoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            militarymoney += 10;
        }
    }
    public void militarymoneyMinus()
    {
        if (militarymoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            militarymoney -= 10;
        }
    }
    /// <summary>
    /// The social budget matters only at 60 or more, where it adds stability.
    /// </summary>
    public void socialmoneyPluse()
    {
        if (socialmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            socialmoney += 10;
        }
    }
    public void socialmoneyMinus()
    {
        if (socialmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            socialmoney -= 10;
        }
    }
    /// <summary>
    /// The technological budget raises busyness at 60 or more and lowers it at 40 or less.
    /// </summary>
    public void technologicalmoneyPluse()
    {
        if (technologicalmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            technologicalmoney += 10;
        }
    }
    public void technologicalmoneyMinus()
    {
        if (technologicalmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            technologicalmoney -= 10;
        }
    }
    /// <summary>
    /// The inflationary budget counts as spending, and its own EconomyTime rules apply only to
    /// negative values.
    /// </summary>
    public void inflationarymoneyPluse()
    {
        if (inflationarymoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            inflationarymoney += 10;
        }
    }
    public void inflationarymoneyMinus()
    {
        if (inflationarymoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            inflationarymoney -= 10;
        }
    }
    /// <summary>
    /// The propaganda budget moves unity points: 30 or less loses and 50 or more gains.
    /// </summary>
    public void propagandamoneyPluse()
    {
        if (propagandamoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            propagandamoney += 10;
        }
    }
    public void propagandamoneyMinus()
    {
        if (propagandamoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            propagandamoney -= 10;
        }
    }
    /// <summary>
    /// The special budget sets the per-round change in Intelligence power points.
    /// </summary>
    public void specialmoneyPluse()
    {
        if (specialmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            specialmoney += 10;
        }
    }
    public void specialmoneyMinus()
    {
        if (specialmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            specialmoney -= 10;
        }
    }
    /// <summary>
    /// The state budget is the only spending line that pays political points back, up to 35 per
    /// round at 100 or more.
    /// </summary>
    public void statemoneyPluse()
    {
        if (statemoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            statemoney += 10;
        }
    }
    public void statemoneyMinus()
    {
        if (statemoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            statemoney -= 10;
        }
    }
    /// <summary>
    /// Taxes add to the balance but cost political points from 60 and stability from 80.
    /// </summary>
    public void taxesmoneyPluse()
    {
        if (taxesmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            taxesmoney += 10;
        }
    }
    public void taxesmoneyMinus()
    {
        if (taxesmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            taxesmoney -= 10;
        }
    }
    /// <summary>
    /// Armament adds to the balance, and its army effect runs opposite to the military budget: low
    /// gains and high loses.
    /// </summary>
    public void armamentmoneyPluse()
    {
        if (armamentmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            armamentmoney += 10;
        }
    }
    public void armamentmoneyMinus()
    {
        if (armamentmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            armamentmoney -= 10;
        }
    }
    /// <summary>
    /// Resources add to the balance but cost industry and army from 80.
    /// </summary>
    public void resourcesmoneyPluse()
    {
        if (resourcesmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            resourcesmoney += 10;
        }
    }
    public void resourcesmoneyMinus()
    {
        if (resourcesmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            resourcesmoney -= 10;
        }
    }
    /// <summary>
    /// Products add to the balance but cost stability from 80.
    /// </summary>
    public void productsmoneyPluse()
    {
        if (productsmoney <= 141 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            productsmoney += 10;
        }
    }
    public void productsmoneyMinus()
    {
        if (productsmoney >= 9 && Parameters.politicspoints >= 9)
        {
            Parameters.politicspoints -= 10;
            productsmoney -= 10;
        }
    }
}
