using Xunit;

public class DiplomacyTests
{
    [Fact]
    public void ForumDawnLowersThePower()
    {
        var scene = new Scene();
        Play.Times(scene, "Diplomacy.ForumDawn", 6);
        Assert.Equal("0", scene.Show("Statistics.powerbar"));
        Assert.Equal(100f, Statistics.powermax);
    }
}
