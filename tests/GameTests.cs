/*
 * Runs the example entry point with a list of tags and compares its console output. The output
 * shows which animator parameters, effect state and movement result from each sequence of
 * obstacles.
 */
using Xunit;

public class GameTests
{
    static string Run(params string[] tags)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The entry point takes the tags as its single string-array argument, so the array is
        // wrapped in an object array.
        typeof(TeamAnimation).Assembly.EntryPoint.Invoke(null, [tags]);
        return output.ToString();
    }

    [Fact]
    public void JumpsAndShowsEffectOnlyInsideFinishLine() => Assert.Equal("""
        gg
        SpeedBreaker: runner (Jump=True) object () in team False effect False moves True
        FinishLine: runner (Jump=True Character=5) object () in team False effect True moves True
        Coin: runner (Jump=True Character=6) object () in team False effect False moves True

        """, Run("SpeedBreaker", "FinishLine", "Coin"));

    [Fact]
    public void Enemy2StopsRunnerThatThenMeetsNothing() => Assert.Equal("""
        Enemy2: runner () object (Fall=True) in team False effect False moves False
        SpeedBreaker: runner () object () in team False effect False moves False

        """, Run("Enemy2", "SpeedBreaker"));
}
