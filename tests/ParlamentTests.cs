/*
 * Checks the parliament and party choices through the loyalty and support labels after a month
 * turn. It also checks that each of the six decisions acts, hiding its panel, only when its
 * condition holds.
 */
using System.Linq;
using Xunit;

public class ParlamentTests
{
    [Fact]
    public void ParliamentChoicesMoveLoyaltyAndCloseTheirDecisions()
    {
        var scene = new Scene();
        scene.Act("Parlament.ErnstHefner");
        scene.Act("Parlament.EgonKrentz");
        scene.Act("Parlament.LotharColditz");
        scene.Act("Parlament.Decision2");
        // A decision that acts hides its own panel.
        Assert.Equal("hidden", scene.Show("Parlament.desc2"));

        scene.Act("next");
        Assert.Equal("75%", scene.Show("Parlament.parlamentloyalists"));
        Assert.Equal("0.75", scene.Show("Parlament.parlamentbar"));
        // The choices take effect on the turn, which gives 75% loyalty, a bar fill of 0.75 and 85%
        // stability.
        Assert.Equal("85% стабильности", scene.Show("Parameters.stability"));
        // Decision2 ends the Berlin wall's +1 employment; technology at 40 still takes 1.
        Assert.Equal("эффекты:", scene.Show("Statistics.effect11"));
        Assert.Equal("59% занятости", scene.Show("Parameters.busyness"));
    }

    [Fact]
    public void DecisionsActOnlyWhenTheirConditionHolds()
    {
        var scene = new Scene();
        Decide(scene);
        // On a fresh scene no decision's condition holds, so all six panels stay shown and unity
        // stays at 75.
        Assert.All(Panels(scene), panel => Assert.Equal("shown", panel));
        Assert.Equal(75, Parameters.unitypoints);

        // Loyalty, existence and politics are set to 41, 41 and 149. These values are enough for
        // all six decisions to act, each one hiding its panel and bringing unity to 65.
        Parlament.parlamenthp = 41;
        Statistics.existencehp = 41;
        Parameters.politicspoints = 149;
        Decide(scene);
        Assert.All(Panels(scene), panel => Assert.Equal("hidden", panel));
        Assert.Equal(65, Parameters.unitypoints);

        // Decision1 stops the monthly drain of unity while loyalty is low.
        scene.Act("next");
        Assert.Equal(65, Parameters.unitypoints);
    }

    [Fact]
    public void PartyChoicesMoveSupportAndCloseTheLeadersPanel()
    {
        var scene = new Scene();
        scene.Act("Parties.SmoothOutLDPG");
        scene.Act("Parties.LeadersDawn");
        scene.Act("Parties.ShutUpLDPG");
        scene.Act("next");

        // Support is printed as a count out of 20. After the turn, the two parties stand at 8 and
        // 18.
        Assert.Equal("8/20", scene.Show("Parties.pdlpgsupport"));
        Assert.Equal("18/20", scene.Show("Parties.psepgsupport"));
        Assert.Equal("1 очков", scene.Show("Statistics.sdgp"));
        // LeadersDawn closes the leaders panel, and loyalty falls to 65% and unity to 70%.
        Assert.Equal("hidden", scene.Show("Parties.leaders"));
        Assert.Equal("65%", scene.Show("Parlament.parlamentloyalists"));
        Assert.Equal("70% единства", scene.Show("Parameters.unity"));
    }

    static void Decide(Scene scene)
    {
        // Decisions 1 to 6 are pressed in order, each through Act, so a frame follows every one of
        // them.
        for (int i = 1; i <= 6; i++)
        {
            scene.Act("Parlament.Decision" + i);
        }
    }

    static string[] Panels(Scene scene)
    {
        return Enumerable.Range(1, 6).Select(i => scene.Show("Parlament.desc" + i)).ToArray();
    }
}
