using System.Linq;

/// <summary>The player's repeated actions.</summary>
static class Play
{
    public static void Times(Scene scene, string action, int times)
    {
        foreach (int _ in Enumerable.Range(0, times))
        {
            scene.Act(action);
        }
    }

    /// <summary>Presses the month button until the date reads month.year.</summary>
    public static void To(Scene scene, int month, int year)
    {
        while (Time.timescore != month || Time.agescore != year)
        {
            scene.Act("next");
        }
    }
}
