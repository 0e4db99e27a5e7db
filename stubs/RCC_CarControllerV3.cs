// Stand-in for the car controller asset, which no registry serves: only what PowerManager uses.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour {
	public enum WheelType { RWD, AWD }
	public WheelType _wheelTypeChoise;
	public float engineTorque;
	public float engineRPM;
}
