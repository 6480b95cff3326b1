using UnityEngine;

using UnityEngine.UI;

public class GetMusicToggleState : MonoBehaviour
{
  // Use this for initialization
  void Start()
  {
    var toggle = this.GetComponent<Toggle>();
    // Assigning isOn fires onValueChanged, so listeners run with the stored value.
    toggle.isOn = Settings.GetEnableMusic();
  }

  // Update is called once per frame
  void Update()
  {

  }
}
