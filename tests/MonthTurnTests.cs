/*
 * Plays month turns with "next" and checks the date label, the points and balance after a turn,
 * the year wrap, the end of the game and the map overlays. Tests run one at a time because the
 * scene and the engine classes keep static state, such as SceneManager.requestedScene, that a
 * parallel test would overwrite.
 */
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MonthTurnTests
{
    [Fact]
    public void NextAdvancesTheMonthAndShowsTheIndicatorsAndTheBalance()
    {
        var scene = new Scene();
        Assert.Equal("8.1980 год.", scene.Show("Time.times"));

        scene.Act("next");

        // A scene starts at 8.1980 after its Start and first frame.
        Assert.Equal("9.1980 год.", scene.Show("Time.times"));
        // 100 + 50 for the month + 20 for state spending at 60 - 10 for taxes at 70 - 10 for the balance.
        Assert.Equal("150 Ш.", scene.Show("Parameters.politics"));
        Assert.Equal("-152 м.", scene.Show("Economy.stamp"));
    }

    [Fact]
    public void TheYearWrapsAndTheGameEndsOnTheTurnThatReachesSeptember1990()
    {
        var scene = new Scene();
        Play.Times(scene, "next", 4);
        // Four turns take 8.1980 to 12.1980, and the fifth wraps to month 1 of the next year.
        Assert.Equal("12.1980 год.", scene.Show("Time.times"));
        scene.Act("next");
        Assert.Equal("1.1981 год.", scene.Show("Time.times"));

        Play.To(scene, 8, 1990);
        Assert.False(scene.Ended);
        scene.Act("next");
        // The turn that reaches 9.1990 loads scene 1. That sets requestedScene, so Ended becomes
        // true.
        Assert.True(scene.Ended);
        Assert.Equal(1, SceneManager.requestedScene);
    }

    [Fact]
    public void TheMapShowsOneOverlayByGermanysState()
    {
        var scene = new Scene();
        scene.Act("Time.CountriesMap");
        // The overlays are GameObject fields, shown or hidden by activeSelf. Germany's default
        // state shows the first overlay.
        Assert.Equal(new[] { "shown", "hidden", "hidden" }, Overlays(scene));

        Time.germany = 2;
        scene.Act("Time.CountriesMap");
        // With germany at 2, only the third overlay is shown.
        Assert.Equal(new[] { "hidden", "hidden", "shown" }, Overlays(scene));
    }

    static string[] Overlays(Scene scene)
    {
        return new[] { scene.Show("Time.cubesa"), scene.Show("Time.cubesb"), scene.Show("Time.cubesc") };
    }
}
