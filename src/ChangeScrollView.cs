/*
 * Shows one child of this ScrollRect's object at a time as the scroll content, starting with the
 * first child, and swaps views by level number.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

public class ChangeScrollView : MonoBehaviour
{
  private ScrollRect scrollRect;
  private ArrayList levelViews;
  private GameObject currentView;

  void Awake()
  {
    scrollRect = GetComponent< ScrollRect >();

    levelViews = new ArrayList();

    foreach (Transform child in transform)
    {
      levelViews.Add(child.gameObject);
      child.gameObject.SetActive(false);
    }

    currentView = (GameObject)levelViews[0];
    currentView.SetActive(true);
  }

  public void SetLevelScrollView(int level)
  {
    currentView.SetActive(false);

    // The level is 1-based: level 1 selects child index 0.
    currentView = (GameObject)levelViews[level - 1];
    currentView.SetActive(true);
    scrollRect.content = currentView.GetComponent<RectTransform>();
  }
  
}
