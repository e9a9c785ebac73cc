// Plain stand-in for LeanTween: a tween ends at once.
using UnityEngine;

public enum LeanTweenType { easeOutBack }

public class LTDescr
{
    public LTDescr setLoopPingPong() => this;
    public LTDescr setEase(LeanTweenType easeType) => this;

    public LTDescr setOnComplete(Action onComplete)
    {
        // Calls back at once; LeanTween waits until the tween ends.
        onComplete();
        return this;
    }
}

public static class LeanTween
{
    public static LTDescr moveY(RectTransform rectTrans, float to, float time)
    {
        rectTrans.anchoredPosition.y = to;
        return new LTDescr();
    }
}
