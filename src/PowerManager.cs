/*
 * After a one-second delay, raises the attached car's engine torque and RPM to the inspector
 * values and switches it to all-wheel drive once the level reaches 3; the original values are
 * cached first for restoring.
 */
using UnityEngine;

public class PowerManager : MonoBehaviour {
	public float MaxEngineTorque;
	public float highestRPM;

	float oldEngineTorque;
	float oldRPM;

	RCC_CarControllerV3 carController;
	// Use this for initialization

	void Awake()
	{
		carController = GetComponent<RCC_CarControllerV3>();
	}

	void Start () {
		oldEngineTorque = carController.engineTorque;
		oldRPM = carController.engineRPM;
		// Invoke looks the method up by its string name, so renaming makeDecision breaks this
		// without a compile error.
		Invoke("makeDecision",1f);
	}

	void makeDecision()
	{
		if(PlayerPositionManager.currentLevel >=3 )
		{
			changePowerNow();
		}
	}

	/// <summary>
	/// Does not reset the wheel type.
	/// </summary>
	void backToRealPower()
	{
		carController.engineTorque = oldEngineTorque;
		carController.engineRPM = oldRPM;
	}

	void changePowerNow()
	{
		carController.engineTorque = MaxEngineTorque;
		carController.engineRPM = highestRPM;
		carController._wheelTypeChoise = RCC_CarControllerV3.WheelType.AWD;
	}
}
