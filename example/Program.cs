// Does the engine's part: builds a scene's objects as its scene file would, runs frames of 0.02 s
// and passes on clicks and collisions.
//   splash [SECONDS] | menu BUTTON[:ARG]... | level N [crash|bump]
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// One frame in seconds; 50 frames make one second.
const float frame = 0.02f;

if (args[0] == "splash")
{
	new GameObject("Loading").AddComponent<Loading>();
	// The loop runs the splash length over the frame, rounded: the default 8 s gives 400 frames.
	for (int i = 0; i < Math.Round(float.Parse(args.Length > 1 ? args[1] : "8") / frame); i++)
		MonoBehaviour.Frame(frame);
}
else if (args[0] == "menu")
{
	// Panels start hidden, so the shown list names only what the clicks opened.
	GameObject[] panels = { Hidden("EPanel"), Hidden("CreditPanel"), Hidden("HelpPanel"), Hidden("market") };
	PanelController menu = new GameObject("Menu").AddComponent<PanelController>();
	(menu.EPanel, menu.CreditPanel, menu.HelpPanel, menu.market) = (panels[0], panels[1], panels[2], panels[3]);
	// Runs Start, if the menu has one, before any click.
	MonoBehaviour.Frame(frame);
	foreach (string click in args.Skip(1))
	{
		// "mmarket:true" gives a name and one argument, converted to the parameter's type; a bare
		// name is invoked with no arguments.
		string[] parts = click.Split(':', 2);
		MethodInfo button = typeof(PanelController).GetMethod(parts[0]);
		button.Invoke(menu, parts.Length < 2 ? null : new[] { Convert.ChangeType(parts[1], button.GetParameters()[0].ParameterType) });
		Console.WriteLine("shown: " + string.Join(" ", panels.Where(panel => panel.activeSelf).Select(panel => panel.name)));
	}
}
else if (args[0] == "level")
{
	LevelController.levelLoaded = int.Parse(args[1]);
	GameObject bus = new GameObject("Player");
	bus.AddComponent<Rigidbody>();
	LevelFaild level = new GameObject("Obstacle").AddComponent<LevelFaild>();
	(level.Player, level.FPanel, level.timer) = (bus.transform, Hidden("FPanel"), new GameObject("Timer").AddComponent<Text>());
	// Runs until the fail panel shows, so without a collision it lasts the level's time limit.
	for (int i = 1; !level.FPanel.activeSelf; i++)
	{
		MonoBehaviour.Frame(frame);
		// Frame 150 is 3 s in; "crash" hits the bus itself, any other word a rock.
		if (i == 150 && args.Length > 2)
			level.OnCollisionEnter(new Collision { gameObject = args[2] == "crash" ? bus : new GameObject("Rock") });
		if (i % 50 == 0) Console.WriteLine(level.timer.text);
	}
	Console.WriteLine("FPanel shown: " + level.FPanel.activeSelf + ", bus kinematic: " + bus.GetComponent<Rigidbody>().isKinematic + ", timer: " + level.timer.text);
}

static GameObject Hidden(string name)
{
	GameObject panel = new GameObject(name);
	panel.SetActive(false);
	return panel;
}
