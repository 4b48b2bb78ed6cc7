// Does the engine's part: builds the scene, starts the scripts, feeds them events from standard input.
using System;
using UnityEngine;
using UnityEngine.UI;

class Program
{
	static void Main()
	{
		var ekran = new GameObject("genelOyunScript").AddComponent<oynamaEkranYonetim>();
		var bike = new GameObject("bike");
		var Motor = bike.AddComponent<MBike>();
		bike.AddComponent<CollisionDetection>();
		var menuObject = new GameObject("registerMenu");
		var menu = menuObject.AddComponent<PlayfabMenu>();
		menu.register_username = menuObject.AddComponent<InputField>();
		menu.register_password = menuObject.AddComponent<InputField>();
		menu.registermenu_warning = menuObject.AddComponent<Text>();
		menu.register_login_canvas = new GameObject("register_login_canvas");
		menu.register_login_canvas.SetActive(false);
		new GameObject("PlayfabObject").AddComponent<SignInOtomatik>().menu = menu;
		// Start is sent only once every component and menu field is in place.
		bike.SendMessage("Start");
		menuObject.SendMessage("Start");

		for (string line; (line = Console.ReadLine()) != null;)
		{
			var words = line.Split(' ');
			// A hit line is "hit LAYER SPEED" with an optional "ai": "hit 20 30" sets speed 30,
			// clears ai and triggers a new collider on layer 20, and fewer than three words
			// throws.
			if (words[0] == "hit")
			{
				Motor.bikeSpeed = float.Parse(words[2]);
				Motor.ai = words.Length > 3 && words[3] == "ai";
				bike.SendMessage("OnTriggerEnter", new GameObject("other") { layer = int.Parse(words[1]) }.AddComponent<Collider>());
			}
			else
			{
				// Any other first word is sent to the menu object as a method name; two more words
				// first fill username and password, or else both fields keep their last text.
				if (words.Length > 2)
				{
					menu.register_username.text = words[1];
					menu.register_password.text = words[2];
				}
				menuObject.SendMessage(words[0]);
			}
			// An empty warning still leaves the space before it, which the tests' expected lines
			// keep.
			Console.WriteLine($"crashed={Motor.crashed} restart={Motor.restartBike} finish={ekran.isFinish} canvas={menu.register_login_canvas.activeSelf} {menu.registermenu_warning.text}");
		}
	}
}
