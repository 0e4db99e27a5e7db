// The start: does the engine's part (loads a level, sends its messages) and no more.
using System;
using UnityEngine;

// The first command-line argument must be an integer; without one, the run throws before any
// object is created.
PlayerPositionManager.currentLevel = int.Parse(args[0]);
new GameObject("GameManager").AddComponent<GameManager>();
var point1 = new GameObject("Checkpoint 1") { tag = "Destination" };
var point2 = new GameObject("Checkpoint 2") { tag = "Destination" };
// The second checkpoint is deactivated so that a tag search for Destination finds only the first
// checkpoint, because the tag search here skips inactive objects.
point2.SetActive(false);
point1.AddComponent<CheckPointManager>().NextPoint = point2;
var rock = new GameObject("Rock");
rock.AddComponent<Distroyer>();
var car = new GameObject("Car") { tag = "Player" };
var controller = car.AddComponent<RCC_CarControllerV3>();
controller.engineTorque = 1500;
car.AddComponent<PowerManager>().MaxEngineTorque = 3000;
car.AddComponent<ArrowManager>();
var body = car.AddComponent<Collider>();
// AddComponent here runs Awake but never Start, so Start is sent to every scene object here, in
// creation order.
foreach (var o in GameObject.scene) o.SendMessage("Start");
Console.WriteLine($"torque {controller.engineTorque}, {controller._wheelTypeChoise}");
point1.SendMessage("OnTriggerEnter", body);
car.SendMessage("Update");
car.SendMessage("Update");
Console.WriteLine($"arrow faces {car.transform.target.gameObject.name}");
rock.SendMessage("OnCollisionEnter", new Collision { gameObject = car });
Console.WriteLine($"level failed: {Time.timeScale == 0}");
car.SendMessage("backToRealPower");
Console.WriteLine($"torque {controller.engineTorque}");
