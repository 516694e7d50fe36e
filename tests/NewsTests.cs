/*
 * Checks when News panels appear: on their dates, only when their condition holds, and at most
 * once. Every News control starts inactive because the scene creates News objects hidden, so
 * "shown" means a turn turned the panel on.
 */
using System.Linq;
using Xunit;

public class NewsTests
{
    [Fact]
    public void NewsPanelsShowOnTheirDates()
    {
        var scene = new Scene();
        Play.To(scene, 11, 1980);
        Assert.Equal("hidden", scene.Show("News.newsmf"));
        scene.Act("next");
        // The turn that reaches 12.1980 shows newsmf. The next turn, to 1.1981, shows newsrr.
        Assert.Equal("shown", scene.Show("News.newsmf"));
        Assert.Equal("hidden", scene.Show("News.newsrr"));
        scene.Act("next");
        Assert.Equal("shown", scene.Show("News.newsrr"));
    }

    [Fact]
    public void ExtendedPanelsShowOnlyWhenTheirConditionHolds()
    {
        var plain = new Scene();
        Play.To(plain, 3, 1988);
        // Without any choices, only two of the six panels are shown by 3.1988.
        Assert.Equal(new[] { "hidden", "hidden", "hidden", "shown", "shown", "hidden" }, Panels(plain));

        var other = new Scene();
        // This run makes choices and budget steps at set dates so that the other four panels'
        // conditions hold instead.
        other.Act("Parlament.WernerSkovron");
        Play.Times(other, "Economy.statemoneyMinus", 2);
        Play.To(other, 2, 1982);
        Play.Times(other, "Intelligence.NewConnections2", 10);
        Play.To(other, 2, 1987);
        Play.Times(other, "Intelligence.NewConnections1", 15);
        other.Act("Statistics.PerestroikaDap");
        Play.To(other, 3, 1988);
        Assert.Equal(new[] { "shown", "shown", "shown", "hidden", "hidden", "shown" }, Panels(other));
    }

    [Fact]
    public void OneTimeItemsFireOnce()
    {
        var scene = new Scene();
        Play.Times(scene, "Diplomacy.ForumDawn", 5);
        Play.To(scene, 2, 1982);
        Assert.Equal("shown", scene.Show("News.newspa"));
        // The panel is closed by hand, just as the player would close it.
        scene.Script<News>().newspa.SetActive(false);
        Play.To(scene, 1, 1988);
        Assert.Equal("shown", scene.Show("News.newsnl"));
        scene.Script<News>().newsnl.SetActive(false);

        Play.To(scene, 3, 1988);
        // Both closed panels stay hidden through later turns, so each one fires only once.
        Assert.Equal("hidden", scene.Show("News.newspa"));
        Assert.Equal("hidden", scene.Show("News.newsnl"));
    }

    static string[] Panels(Scene scene)
    {
        return new[] { "maxnewsnf", "maxnewspa", "maxnewski", "maxnewsaf", "newsfe", "newswg" }
            .Select(panel => scene.Show("News." + panel)).ToArray();
    }
}
