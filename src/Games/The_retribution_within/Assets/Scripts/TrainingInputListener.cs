/*
 * Checks player input for the tutorial step selected in listeningFor and triggers the main quest
 * once that step is done. Joystick movement needs enough time spent moving. Eagle eye needs the
 * utility button held past a threshold before it is released, and dodge needs only a release of
 * that button. Both button steps ignore input while the text container is showing.
 */
using CnControls;
using UnityEngine;

public class TrainingInputListener : MonoBehaviour
{
    const string btn_Utility = "Utility";

    [SerializeField] TrainingInput listeningFor;
    [SerializeField] float moveTime;
    [SerializeField] float eagleEyeTime;
    [SerializeField] float moveDuration = 0.3f;
    [SerializeField] float EagleEyeDuration = 0.3f;

    // Update is called once per frame
    void Update()
    {
        switch (listeningFor)
        {
            case TrainingInput.JoystickMovement:
                if (InputManager.isMoving)
                {
                    // Multiplied by timeScale, so nothing builds up while time is stopped.
                    // moveTime is never reset, so separate moves add together.
                    moveTime += Time.deltaTime * Time.timeScale;
                    if (moveTime > moveDuration)
                    {
                        FlowManager.instance.TriggerQuest(FlowManager.instance.MainQuest);
                    }
                }
                break;
            case TrainingInput.EagleEye:
                if (!TextManager.Instance.container.activeSelf)
                {
                    if (CnInputManager.GetButton(btn_Utility))
                    {
                        eagleEyeTime += Time.deltaTime * Time.timeScale;
                    }

                    // Judged on release: with a 0.3 threshold, a 0.5 s hold triggers the quest,
                    // while a 0.2 s hold clears the count.
                    if (CnInputManager.GetButtonUp(btn_Utility))
                    {
                        if (eagleEyeTime > EagleEyeDuration)
                        {
                            FlowManager.instance.TriggerQuest(FlowManager.instance.MainQuest);
                        }
                        else
                        {
                            eagleEyeTime = 0;
                        }
                    }    
                }
                break;
            case TrainingInput.Dodge:
                if (!TextManager.Instance.container.activeSelf)
                {
                    if (CnInputManager.GetButtonUp(btn_Utility))
                    {
                        FlowManager.instance.TriggerQuest(FlowManager.instance.MainQuest);
                    }    
                }
                break;
        }
    }
}
