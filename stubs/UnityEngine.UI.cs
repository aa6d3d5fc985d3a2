// Stands in for the Unity engine: UnityEngine.UI.
namespace UnityEngine.UI;

public class Text { public string text; }
