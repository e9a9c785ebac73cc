/*
 * Reports movement whenever either joystick axis is nonzero, negative values included.
 */
using CnControls;

public static class InputManager
{
    public static bool isMoving
    {
        get { return CnInputManager.GetAxis("Horizontal") != 0 || CnInputManager.GetAxis("Vertical") != 0; }
    }
}
