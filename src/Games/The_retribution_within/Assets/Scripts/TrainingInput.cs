/// <summary>
/// Names the training inputs; Example.cs parses its first argument into one.
/// </summary>
public enum TrainingInput
{
    JoystickMovement,
    EagleEye,
    Dodge
}
