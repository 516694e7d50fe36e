/*
 * Presses the diplomacy, influence and event buttons by name through Act and reads the labels and
 * bars they change. The reads go through Show or through the scripts' static fields. Some tests
 * set those fields directly to reach the cases where points are short or values sit at their
 * limits.
 */
using Xunit;

public class DiplomacyTests
{
    [Fact]
    public void ButtonsSpendRelationsAndTradeOnIndicators()
    {
        var scene = new Scene();
        // A scene starts with 100 politics points, and these three buttons together cost 75 of
        // them, which leaves the 25 checked below.
        scene.Act("Diplomacy.USAButtonThree");
        scene.Act("Diplomacy.FRGButtonTwo");
        scene.Act("Diplomacy.USSRButtonThree");

        Assert.Equal("отношения: 1", scene.Show("Diplomacy.relationshipsusa"));
        Assert.Equal("торговля: 1", scene.Show("Diplomacy.tradingfrg"));
        Assert.Equal("отношения: 7", scene.Show("Diplomacy.relationshipsussr"));
        Assert.Equal("25 Ш.", scene.Show("Parameters.politics"));
        Assert.Equal("64% занятости", scene.Show("Parameters.busyness"));
        // The influence bar is an Image, and Show prints its fillAmount with the invariant
        // culture.
        Assert.Equal("0.75", scene.Show("Influence.sovietbar"));
    }

    [Theory]
    [InlineData("USAButtonTwo")]
    [InlineData("USAButtonThree")]
    [InlineData("FRGButtonTwo")]
    [InlineData("FRGButtonThree")]
    [InlineData("USSRButtonTwo")]
    [InlineData("USSRButtonThree")]
    public void ButtonsWaitForTheirPointsAndStopAtZero(string button)
    {
        var scene = new Scene();
        // Twenty points are too few for any of these buttons, so nothing is spent.
        Parameters.politicspoints = 20;
        scene.Act("Diplomacy." + button);
        Assert.Equal(20, Parameters.politicspoints);

        Parameters.politicspoints = 100;
        // Here there are points to spare, but every trade and relation value is at 0. Each button
        // still does nothing: no points are spent and every value stays at its floor of 0.
        Diplomacy.usatrading = Diplomacy.frgtrading = Diplomacy.ussrtrading = 0;
        Diplomacy.usarelationships = Diplomacy.frgrelationships = Diplomacy.ussrrelationships = 0;
        scene.Act("Diplomacy." + button);
        Assert.Equal(100, Parameters.politicspoints);
        int[] values = { Diplomacy.usatrading, Diplomacy.frgtrading, Diplomacy.ussrtrading,
            Diplomacy.usarelationships, Diplomacy.frgrelationships, Diplomacy.ussrrelationships };
        Assert.All(values, value => Assert.Equal(0, value));
    }

    [Fact]
    public void SovietInfluenceChoicesMoveTheBarAndTheTension()
    {
        var scene = new Scene();
        scene.Act("Influence.EvilEmpireCohesion");
        scene.Act("Influence.ArmedRace");
        scene.Act("Influence.EvilEmpireProtest");

        // Three influence choices leave the Soviet bar at 0.9 and move both the tension and the
        // trade label toward the USSR.
        Assert.Equal("0.9", scene.Show("Influence.sovietbar"));
        Assert.Equal("напряжение: 7", scene.Show("Diplomacy.voltageusa"));
        Assert.Equal("торговля: 7", scene.Show("Diplomacy.tradingussr"));
    }

    [Fact]
    public void EventChoicesChangeTitlesIndicatorsAndGauges()
    {
        var scene = new Scene();
        scene.Act("Diplomacy.RonaldReagan");
        scene.Act("Diplomacy.MikhailGorbachev");
        scene.Act("Diplomacy.CreditFRG");
        scene.Act("Parameters.KimIrSen");
        scene.Act("Parameters.WallMax");

        Assert.Equal("американский республиканизм", scene.Show("Diplomacy.usatitle"));
        // Each label shows a word and its number. The event choices between them set two titles,
        // one tension, one unity and the Soviet bar.
        Assert.Equal("напряжение: 5", scene.Show("Diplomacy.voltageusa"));
        Assert.Equal("социалистический реформизм", scene.Show("Diplomacy.ussrtitle"));
        Assert.Equal("единство: 5", scene.Show("Diplomacy.unityfrg"));
        Assert.Equal("0.75", scene.Show("Influence.sovietbar"));
        Assert.Equal("70 Ш.", scene.Show("Parameters.politics"));
        // Development is a static count, so it is read straight from the field.
        Assert.Equal(105, Parameters.developmentpoints);
        Assert.Equal("0.45", scene.Show("Statistics.powerbar"));
    }

    [Fact]
    public void RollsWaitForThePointsThenRaiseRelationsAndTradeUpToTen()
    {
        var scene = new Scene();
        // Ninety-eight points are short of what the roll needs, so the count stays at 98.
        Parameters.politicspoints = 98;
        scene.Act("Diplomacy.USAButtonOne");
        Assert.Equal(98, Parameters.politicspoints);

        Parameters.politicspoints = 100000;
        // With a large stock of points, 200 rolls bring relations and trade up to their cap of 10
        // and no further.
        Play.Times(scene, "Diplomacy.USAButtonOne", 200);
        Assert.Equal("отношения: 10", scene.Show("Diplomacy.relationshipsusa"));
        Assert.Equal("торговля: 10", scene.Show("Diplomacy.tradingusa"));
    }

    [Fact]
    public void ForumDawnLowersThePower()
    {
        var scene = new Scene();
        Play.Times(scene, "Diplomacy.ForumDawn", 6);
        Assert.Equal("0", scene.Show("Statistics.powerbar"));
        // Six ForumDawn choices empty the power bar, while the cap, powermax, stays at 100.
        Assert.Equal(100f, Statistics.powermax);
    }
}
