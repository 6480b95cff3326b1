/*
 * Builds a small scene on the stub engine, one GameObject per script under test with the parts
 * that script reads, kept in public fields for Program and the tests.
 */
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
  public CreateAndLoadInterstitial interstitial;
  public Toggle music, sound, slowmo;
  public RectTransform[] pages = new RectTransform[3];
  public ScrollRect scroll;
  public ChangeScrollView levels;
  public Collider2D wall, ball;
  public SliderJoint2D piston;
  public OpenKillSteve2 store;

  public Scene()
  {
    var ads = new GameObject();
    ads.AddComponent<AppodealInitializer>();
    interstitial = ads.AddComponent<CreateAndLoadInterstitial>();
    music = toggle<GetMusicToggleState>();
    sound = toggle<GetSoundToggleState>();
    slowmo = toggle<GetSlowmoToggleState>();
    var list = new GameObject();
    for (int i = 0; i < 3; i++)
    {
      // pages[i].transform is the object's own Transform from its constructor, not this
      // RectTransform, so that Transform is what gets parented to the list.
      pages[i] = new GameObject().AddComponent<RectTransform>();
      pages[i].transform.SetParent(list.transform);
    }
    scroll = list.AddComponent<ScrollRect>();
    levels = list.AddComponent<ChangeScrollView>();
    wall = new GameObject { tag = "Wall" }.AddComponent<Collider2D>();
    ball = new GameObject().AddComponent<Collider2D>();
    ball.gameObject.AddComponent<NonWallCollider>();
    piston = new GameObject().AddComponent<SliderJoint2D>();
    piston.motor = new JointMotor2D { motorSpeed = 3 };
    piston.gameObject.AddComponent<PistonMechanic>();
    store = new GameObject().AddComponent<OpenKillSteve2>();
  }

  /// <summary>
  /// The Toggle is added before T, since AddComponent runs Awake at once and T's Awake could not
  /// find a Toggle added later.
  /// </summary>
  static Toggle toggle<T>() where T : MonoBehaviour, new()
  {
    var toggle = new GameObject().AddComponent<Toggle>();
    toggle.gameObject.AddComponent<T>();
    return toggle;
  }
}
