/*
 * Runs intelligence operations that spend and buy points, and checks that each operation waits
 * until its points suffice.
 */
using Xunit;

public class IntelligenceTests
{
    [Fact]
    public void OperationsBuyPointsAndSpendThemOnTheBundestag()
    {
        var scene = new Scene();
        scene.Act("Intelligence.ButtonOne");
        scene.Act("Intelligence.NewConnections1");
        scene.Act("Intelligence.ButtonThree");

        // Buying connections gives enough points for ButtonThree, which puts loyalists at 30% and
        // the bar's fill at 0.3. Politics goes from 100 to 50 over the three actions.
        Assert.Equal("разложение: 5", scene.Show("Intelligence.decomposition"));
        Assert.Equal("30%", scene.Show("Intelligence.bundestagloyalists"));
        Assert.Equal("0.3", scene.Show("Intelligence.bundestagbar"));
        Assert.Equal("50 Ш.", scene.Show("Parameters.politics"));
    }

    [Fact]
    public void OperationsDoNothingUntilTheirPointsSuffice()
    {
        var scene = new Scene();
        scene.Act("Intelligence.ButtonTwo");
        // Without connections, ButtonTwo leaves decomposition points at 10.
        Assert.Equal(10, Intelligence.decompositionpoints);
        Play.Times(scene, "Intelligence.NewConnections1", 2);
        scene.Act("Intelligence.ButtonTwo");
        Assert.Equal(10, Intelligence.decompositionpoints);
        // Two NewConnections1 purchases bring glasses points to 4. That is still short for
        // ButtonTwo, so decomposition stays at 10.
        Assert.Equal(4, Intelligence.glassespoints);

        scene.Act("Intelligence.ButtonEight");
        scene.Act("Intelligence.ButtonNine");
        Assert.Equal(0, Intelligence.powerpoints);
        Assert.Equal(35f, Intelligence.bundestaghp);
        Assert.Equal(75, Parameters.unitypoints);

        Parameters.politicspoints = 48;
        // Forty-eight politics points are short for ButtonSix, so power points stay at 0.
        scene.Act("Intelligence.ButtonSix");
        Assert.Equal(0, Intelligence.powerpoints);
    }
}
