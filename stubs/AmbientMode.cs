// Stand-in for Unity's ambient light modes.
namespace UnityEngine.Rendering;

public enum AmbientMode { Skybox, Trilight, Flat }
