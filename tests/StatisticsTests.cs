using Xunit;

public class StatisticsTests
{
    [Fact]
    public void StandingEffectsWriteIntoTheirOwnLabels()
    {
        var scene = new Scene();
        Play.To(scene, 2, 1987);
        Assert.Equal("эффекты: + 1 занятости", scene.Show("Statistics.effect11"));
        Assert.Equal("эффекты: - 1 единства", scene.Show("Statistics.effect51"));

        Play.To(scene, 12, 1987);
        Assert.Equal("эффекты: + 1 занятости", scene.Show("Statistics.effect11"));
        Assert.Equal("эффекты:", scene.Show("Statistics.effect31"));
    }
}
