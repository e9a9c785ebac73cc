/*
 * Runs the program's entry point once per case with a training input name and a hold time,
 * capturing Console output, and requires one printed frame line to match exactly.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("JoystickMovement", "1", "2.5s: panel 10, button 10, particles loop False, main quest True")]
    [InlineData("EagleEye", "0.25", "6s: panel 10, button 10, particles loop False, main quest False")]
    [InlineData("EagleEye", "0.5", "2.75s: panel 10, button 10, particles loop False, main quest True")]
    [InlineData("Dodge", "0.25", "2.5s: panel 10, button 10, particles loop False, main quest True")]
    public void StartPrintsTheSceneAfterTheTrainingInput(string input, string seconds, string line)
    {
        // The static behaviour list outlives each run; without clearing it, scripts from earlier
        // cases would also update here.
        MonoBehaviour.behaviours.Clear();
        StringWriter output = new();
        Console.SetOut(output);
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { input, seconds } });
        Assert.Contains(line, output.ToString().Split(Environment.NewLine));
    }
}
