// Plays the Unity host: loads a scene of the scripts and runs its frames.
using System.Globalization;
using System.Reflection;
using CnControls;
using UnityEngine;

// Makes float parsing of the hold time and the printed times use a dot, which the tests' expected
// lines such as "2.5s" rely on.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
RectTransform panel = new GameObject().AddComponent<RectTransform>();
panel.gameObject.AddComponent<Breath>();
RectTransform button = new GameObject().AddComponent<RectTransform>();
button.gameObject.AddComponent<ButtonsTween>();
ParticleSystem particles = new GameObject().AddComponent<ParticleSystem>();
particles.gameObject.AddComponent<StopParticles>();
GameObject quest = new GameObject();
// AddComponent has already run Awake, OnEnable and Start, so MainQuest is assigned only after
// them.
new GameObject().AddComponent<FlowManager>().MainQuest = quest;
new GameObject().AddComponent<TextManager>().container = quest;
quest.SetActive(false);
TrainingInputListener listener = new GameObject().AddComponent<TrainingInputListener>();
// Sets the private field from the first argument; a name that is not a TrainingInput member makes
// Enum.Parse throw.
typeof(TrainingInputListener).GetField("listeningFor", BindingFlags.Instance | BindingFlags.NonPublic)
    .SetValue(listener, Enum.Parse<TrainingInput>(args[0]));

float held = float.Parse(args[1]);
for (float t = 0.25f; t <= 6; t += 0.25f)
{
    // With held 1, Utility is held from 2.25 to 3 seconds with the axis at 1, then released at
    // 3.25.
    bool holding = t > 2 && t <= 2 + held;
    CnInputManager.Axes["Horizontal"] = holding ? 1 : 0;
    // Both sets are cleared each frame, so a release lasts one frame.
    CnInputManager.ButtonsHeld.Clear();
    CnInputManager.ButtonsUp.Clear();
    if (holding)
        CnInputManager.ButtonsHeld.Add("Utility");
    else if (t > 2 && t <= 2.25f + held)
        CnInputManager.ButtonsUp.Add("Utility");
    MonoBehaviour.Frame(0.25f);
    Console.WriteLine($"{t}s: panel {panel.anchoredPosition.y}, button {button.anchoredPosition.y}, particles loop {particles.loop}, main quest {quest.activeSelf}");
}
