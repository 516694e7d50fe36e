/*
 * Checks the budget steps: each budget line moves by 10, costs 10 politics points and stays within
 * 0 to 150. It also checks what the month's economy pass does to points and development for given
 * state spending and free money.
 */
using Xunit;

public class EconomyTests
{
    [Fact]
    public void BudgetStepsMoveTheirLinesAndTheBalance()
    {
        var scene = new Scene();
        scene.Act("Economy.statemoneyPluse");
        scene.Act("Economy.taxesmoneyMinus");
        Play.Times(scene, "Economy.militarymoneyMinus", 2);
        // The lines start at state 60, taxes 70 and military 40. The four steps shown cost 10
        // points each, so politics goes from 100 to 60.
        Assert.Equal("70 м.", scene.Show("Economy.state"));
        Assert.Equal("60 м.", scene.Show("Economy.taxes"));
        Assert.Equal("20 м.", scene.Show("Economy.military"));
        Assert.Equal("60 Ш.", scene.Show("Parameters.politics"));

        scene.Act("next");
        // Income 328, spending 480.
        Assert.Equal("-152 м.", scene.Show("Economy.stamp"));
        // Military spending at 20 takes the army's monthly point from the standing effects back.
        Assert.Equal(100, Parameters.armypoints);
        Assert.Equal(102, Parameters.developmentpoints);
    }

    [Fact]
    public void AStepCostsTenPointsAndKeepsTheLineFromZeroTo150()
    {
        var scene = new Scene();
        Parameters.politicspoints = 1000;
        // Going from 40 to 150 takes eleven paid steps, 110 points, so 1000 becomes 890. The
        // twelfth step, at the cap, costs nothing.
        Play.Times(scene, "Economy.militarymoneyPluse", 12);
        Assert.Equal(150, Economy.militarymoney);
        Assert.Equal(890, Parameters.politicspoints);

        // Going from 150 to 0 takes fifteen paid steps, 150 points, so 890 becomes 740. The
        // sixteenth step is free.
        Play.Times(scene, "Economy.militarymoneyMinus", 16);
        Assert.Equal(0, Economy.militarymoney);
        Assert.Equal(740, Parameters.politicspoints);

        Parameters.politicspoints = 8;
        // Eight points are short of a step's 10, so the line stays at 0.
        scene.Act("Economy.militarymoneyPluse");
        Assert.Equal(0, Economy.militarymoney);
        Assert.Equal(8, Parameters.politicspoints);
    }

    [Theory]
    [InlineData(40, 50, -10, 101)]
    [InlineData(60, 50, 0, 101)]
    [InlineData(100, 50, 15, 101)]
    [InlineData(60, 110, 10, 101)] // a balance of -92: no penalty
    [InlineData(60, 0, 0, 100)] // a balance of -202: development falls too
    public void StateSpendingAndTheBalanceAddUpTheirTiers(int state, int free, int politicsChange, int development)
    {
        var scene = new Scene();
        Economy.statemoney = state;
        Economy.freemoney = free;

        // EconomyTime is called alone, without the rest of the month turn, so only its own point
        // changes show.
        scene.Script<Economy>().EconomyTime();

        // Taxes at 70 take 10 in every case.
        Assert.Equal(100 + politicsChange, Parameters.politicspoints);
        Assert.Equal(development, Parameters.developmentpoints);
    }
}
