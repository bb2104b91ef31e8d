/// <summary>
/// Runs the program's entry point once per test with each string as one frame, captures the console
/// output, and checks the camera position printed after each frame for panning, zooming and Escape.
/// </summary>
[TestClass]
public class JobTests
{
    static string Run(params string[] frames)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The frames become the entry point's args array; the entry point sets
        // Application.isPlaying back to true, so a run that quits on Escape does not stop later
        // tests.
        typeof(Gesture).Assembly.EntryPoint.Invoke(null, [frames]);
        return output.ToString();
    }

    [TestMethod]
    public void PanMovesRigAndClampsIt() => Assert.AreEqual("(-1.0, 10.0, 2.0)\n(-10.0, 10.0, 10.0)\n", Run("0 0 5 -10", "0 0 100 -100"));

    [TestMethod]
    public void ZoomTakesDropsAndStepsBack() => Assert.AreEqual("(0.0, 4.0, 8.0)\n(0.0, 4.0, 8.0)\n(0.0, 13.0, -4.0)\n", Run("0 0 0 0 20 0 20 0", "0 0 0 0 20 0 20 0", "0 0 0 0 20 0 -30 0"));

    [TestMethod]
    public void EscapeEndsTheRun() => Assert.AreEqual("(-1.0, 10.0, 2.0)\n(-1.0, 10.0, 2.0)\n", Run("0 0 5 -10", "esc", "0 0 1 1"));
}
