/*
 * After a two-second delay, moves this UI element 10 units up over five seconds and back, looping
 * indefinitely.
 */
using UnityEngine;

public class Breath : MonoBehaviour
{
    void Start()
    {
        Invoke(nameof(StartTween), 2);
    }

    void StartTween()
    {
       LeanTween.moveY(GetComponent<RectTransform>(), GetComponent<RectTransform>().rect.position.y + 10, 5f).setLoopPingPong().setEase(LeanTweenType.easeOutBack);
    }
}
