using UnityEngine;

public class NonWallCollider : MonoBehaviour
{
  // Use this for initialization
  void Start()
  {
    // Only walls present at Start are ignored; walls spawned later still collide.
    GameObject[] walls = GameObject.FindGameObjectsWithTag("Wall");
    foreach (GameObject wall in walls)
    {
      Physics2D.IgnoreCollision(
                                 GetComponent<Collider2D>(),
                                 wall.GetComponent<Collider2D>()
                               );
    }
  }

  // Update is called once per frame
  void Update()
  {

  }
}
