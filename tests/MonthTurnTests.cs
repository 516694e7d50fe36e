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

        Assert.Equal("9.1980 год.", scene.Show("Time.times"));
        // 100 + 50 for the month + 20 for state spending at 60 - 10 for taxes at 70 - 10 for the balance.
        Assert.Equal("150 Ш.", scene.Show("Parameters.politics"));
        Assert.Equal("-152 м.", scene.Show("Economy.stamp"));
    }
}
