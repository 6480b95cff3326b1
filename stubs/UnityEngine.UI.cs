// Plain stand-in for the Unity engine's UI.
namespace UnityEngine.UI;

public class ScrollRect : Component
{
  public RectTransform content;
}

public class Toggle : Component
{
  public bool isOn;
}
