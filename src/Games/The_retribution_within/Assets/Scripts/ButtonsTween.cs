/*
 * Each time this UI element is enabled, it is moved 1500 units up and eased back down to where it
 * was. When that fall finishes, it bobs up and down by amountY over duration in an endless
 * ping-pong loop.
 */
using UnityEngine;

public class ButtonsTween : MonoBehaviour
{
    public float duration = 2;
    public float amountY = 10;
    public float fallDuration = 3;
    void OnEnable()
    {
         float y = gameObject.GetComponent<RectTransform>().anchoredPosition.y;
         gameObject.GetComponent<RectTransform>().anchoredPosition += new Vector2(0, 1500);
         LeanTween.moveY(gameObject.GetComponent<RectTransform>(), y, fallDuration).setEase(LeanTweenType.easeOutBack).setOnComplete(() =>
         {
             Breath();
         });
    }

    void Update()
    { }

    void Breath()
    {
       LeanTween.moveY(gameObject.GetComponent<RectTransform>(), gameObject.GetComponent<RectTransform>().anchoredPosition.y + amountY, duration).setLoopPingPong();
    }
}
