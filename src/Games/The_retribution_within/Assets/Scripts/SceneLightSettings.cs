using UnityEngine;
using UnityEngine.Rendering;

#if UNITY_EDITOR
using UnityEditor;
#endif

public class SceneLightSettings : ScriptableObject
{
    public AmbientMode ambientMode;

    [Header("Flat Color Mode")]
    public Color ambientFlatColor;

    [Header("Tri Color Mode")]
    public Color skyColor;
    public Color equatorColor;
    public Color groundColor;

    [Header("Fog")]
    public bool isFogEnabled;
	
}
