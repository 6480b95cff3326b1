using UnityEngine;

using UnityEngine.UI;

public class GetSoundToggleState : MonoBehaviour
{
  // Use this for initialization
  void Start()
  {
    var toggle = this.GetComponent<Toggle>();
    // Assigning isOn triggers onValueChanged listeners with the stored sound setting.
    toggle.isOn = Settings.GetEnableSounds();
  }

  // Update is called once per frame
  void Update()
  {
    
  }
}
