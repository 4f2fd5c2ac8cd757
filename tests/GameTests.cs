/*
 * Runs the program's entry point with the frames as standard input and the label as its only
 * argument, then checks one captured output line.
 */
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("", "سلام 1", 0, "1 \uFEE1\uFE8E\uFEE0\uFEB3")]
    [InlineData("Mouse X=45\nVertical=1\n", "x", 2, "at (0.30, 0.00, -0.00) facing 90.0")]
    [InlineData("Jump\n\nJump\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\nJump\n\n", "x", 53, "at (0.00, 0.44, 0.00) facing 0.0")]
    public void Start_prints_each_job(string frames, string label, int line, string expected)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(frames));
        Console.SetOut(output);
        typeof(Movement).Assembly.EntryPoint.Invoke(null, new object[] { new[] { label } });
        // Splitting on '\n' and indexing by line throws, rather than failing the assertion, when
        // output has too few lines.
        Assert.Equal(expected, output.ToString().Split('\n')[line]);
    }
}
