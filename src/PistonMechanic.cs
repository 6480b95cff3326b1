using UnityEngine;

public class PistonMechanic : MonoBehaviour
{
  JointMotor2D motor;
  float acc = 0;
  const float time = 2;
  // Use this for initialization
  void Start()
  {
    motor = GetComponent<SliderJoint2D>().motor;
  }
 
  // Update is called once per frame
  void Update()
  {
    acc += Time.deltaTime;
    if (acc > time)
    {
      // Reverses every 2 seconds; the struct copy only applies once written back.
      motor.motorSpeed = -motor.motorSpeed;
      acc = 0;
      GetComponent<SliderJoint2D>().motor = motor;
    }

  }
}
