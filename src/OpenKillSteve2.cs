using UnityEngine;

public class OpenKillSteve2 : MonoBehaviour
{
  // Use this for initialization
  void Start()
  {

  }

  // Update is called once per frame
  void Update()
  {

  }

  public void Open()
  {
    Application.OpenURL("market://details?id=com.calvezo.killsteve2");
  }
}
