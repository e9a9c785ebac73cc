// Stand-in for CN Controls' touch input: the host sets the joystick's axes and the buttons.
namespace CnControls;

public static class CnInputManager
{
    public static Dictionary<string, float> Axes = new();
    public static HashSet<string> ButtonsHeld = new(), ButtonsUp = new();

    public static float GetAxis(string axisName) => Axes.GetValueOrDefault(axisName);
    public static bool GetButton(string buttonName) => ButtonsHeld.Contains(buttonName);
    public static bool GetButtonUp(string buttonName) => ButtonsUp.Contains(buttonName);
}
