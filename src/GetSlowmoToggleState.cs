using UnityEngine;

using UnityEngine.UI;

public class GetSlowmoToggleState : MonoBehaviour
{
  // Use this for initialization
  void Start()
  {
    var toggle = this.GetComponent<Toggle>();
    // Setting isOn fires onValueChanged, so any listener sees the stored value.
    toggle.isOn = Settings.GetEnableSlowMotion();
  }

  // Update is called once per frame
  void Update()
  {
  }
}
