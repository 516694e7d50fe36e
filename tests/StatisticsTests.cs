/*
 * Tests drive a fresh Scene through named actions and month steps, then compare label text from
 * Show, or static fields such as Parameters.industrypoints, against expected values. Play.Times
 * repeats one action, and Play.To presses next until the Time fields match the given month and
 * year.
 */
using Xunit;

public class StatisticsTests
{
    [Fact]
    public void PerestroikaChoicesMoveTheBars()
    {
        var scene = new Scene();
        scene.Act("Statistics.PerestroikaUp");
        scene.Act("Statistics.PerestroikaDap");

        // After both choices the two bars read 0.55 and 0.45, which still sum to 1.
        Assert.Equal("0.55", scene.Show("Statistics.existencebar"));
        Assert.Equal("0.45", scene.Show("Statistics.actionbar"));
        Assert.Equal("110 Ш.", scene.Show("Parameters.politics"));
        Assert.Equal(105, Parameters.industrypoints);
    }

    [Fact]
    public void StandingEffectsWriteIntoTheirOwnLabels()
    {
        var scene = new Scene();
        Play.To(scene, 2, 1987);
        Assert.Equal("эффекты: + 1 занятости", scene.Show("Statistics.effect11"));
        Assert.Equal("эффекты: - 1 единства", scene.Show("Statistics.effect51"));

        // The same scene continues from February to December 1987, so this checks the labels after
        // later turns; effect31 then shows only its prefix.
        Play.To(scene, 12, 1987);
        Assert.Equal("эффекты: + 1 занятости", scene.Show("Statistics.effect11"));
        Assert.Equal("эффекты:", scene.Show("Statistics.effect31"));
    }

    [Fact]
    public void GaugesStopAtTheirFloorsAndCaps()
    {
        var scene = new Scene();
        Play.Times(scene, "Influence.EvilEmpireCohesion", 8);
        Play.Times(scene, "Parlament.WernerSkovron", 2);
        Play.Times(scene, "Parlament.EgonKrentz", 5);
        Play.Times(scene, "Diplomacy.CongressoftheCPSUMinus", 11);
        // One month step follows the repeated presses before any gauge is read.
        scene.Act("next");

        Assert.Equal("1", scene.Show("Influence.sovietbar"));
        Assert.Equal("напряжение: 10", scene.Show("Diplomacy.voltageusa"));
        Assert.Equal("торговля: 10", scene.Show("Diplomacy.tradingussr"));
        Assert.Equal("отношения: 0", scene.Show("Diplomacy.relationshipsusa"));
        Assert.Equal("20/20", scene.Show("Parties.psdsgupport"));
        Assert.Equal("0/20", scene.Show("Parties.psepgsupport"));
        Assert.Equal("0.25", scene.Show("Statistics.actionbar"));
        Assert.Equal("0", scene.Show("Statistics.existencebar"));
        Assert.Equal("65%", scene.Show("Parlament.parlamentloyalists"));
    }
}
