// Does the engine's part for the calculator app: builds in code the scene that the Unity editor
// would hold (a GameObject for each script, every public field filled with a real object, the
// inspector values set), then plays events on it, each followed by its frame(s).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
	public const float FrameTime = 1 / 60f;
	public readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
	readonly HashSet<GameObject> prefabs = new HashSet<GameObject>();

	/// <summary>Loads the scene, replacing any earlier one, and runs its first frame.</summary>
	public Scene()
	{
		Engine.Clear();
		var ui = Add<UIController>(new GameObject("UI"));
		var ads = Add<AdvertisementManager>(new GameObject("Ads"));
		var calculatorObject = new GameObject("Calculator");
		var selector = Add<itemSelector>(calculatorObject);
		var calc = Add<calculator>(calculatorObject);
		Add<buildCalculator>(new GameObject("BuildCalculator"));
		var upKeep = Add<upKeepCalc>(new GameObject("UpKeep"));
		Add<raidCalculator>(new GameObject("RaidCalculator"));
		var camera = new GameObject("Camera");
		var rotation = Add<CameraRotation>(camera);
		Add<CamDistance>(camera);
		foreach (var script in scripts.Values)
			Fill(script);
		Add<textOverflowFix>(Get<buildCalculator>().infoTxt.gameObject);

		ads.theUIcont = ui;
		calc.theUiController = ui;
		calc.theItemSelector = selector;
		ads.adPercentage = 30;
		ui.origTargetTime = 2;
		rotation.speed = 0.5f;
		upKeep.defBtn = new Color(1, 1, 1, 1);
		upKeep.selectedBtn = new Color(0.4f, 0.8f, 0.4f, 1);
		upKeep.amountTxt.text = "1";
		upKeep.text.text = "Select ADD and add buildings";
		Engine.RunFrame(FrameTime);
	}

	public T Get<T>() where T : MonoBehaviour => (T)scripts[typeof(T).Name];

	T Add<T>(GameObject gameObject) where T : MonoBehaviour, new()
	{
		var script = gameObject.AddComponent<T>();
		scripts[typeof(T).Name] = script;
		return script;
	}

	/// <summary>Gives every empty public field of an engine type a new object of its own: calculator's
	/// row prefabs a child "AmountTxt" with a Text, panels closed but for the notice and the row list.</summary>
	void Fill(MonoBehaviour script)
	{
		foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			var type = field.FieldType;
			if (type.Assembly != typeof(GameObject).Assembly || field.GetValue(script) != null)
				continue;
			var gameObject = new GameObject(field.Name);
			if (type == typeof(GameObject))
			{
				field.SetValue(script, gameObject);
				if (script is calculator && (field.Name.EndsWith("Txt") || field.Name == "smeltBlock"))
				{
					prefabs.Add(gameObject);
					new GameObject("AmountTxt").AddComponent<Text>().transform.SetParent(gameObject.transform, false);
				}
				else
					gameObject.SetActive(field.Name == "HUOM" || field.Name == "parentGO");
				continue;
			}
			if (type == typeof(Button))
				gameObject.AddComponent<Image>();
			var addComponent = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type);
			field.SetValue(script, addComponent.Invoke(gameObject, null));
		}
	}

	/// <summary>Plays one event line and returns what it prints: "" for most, the screen for show, a
	/// short error for a line that cannot be read.</summary>
	public string Run(string line)
	{
		var words = line.Trim().Split(' ', 2);
		if (words[0].Length == 0)
			return "";
		string rest = words.Length > 1 ? words[1] : "", output = "";
		try
		{
			switch (words[0])
			{
				case "set":
					var target = rest.Split(' ', 2);
					Set(target[0], target.Length > 1 ? target[1] : "");
					break;
				case "drag":
				case "drag2":
					var delta = rest.Split(' ');
					var touch = new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(Number(delta[0]), Number(delta[1])) };
					Engine.RunFrame(FrameTime, Enumerable.Repeat(touch, words[0] == "drag" ? 1 : 2).ToArray());
					return "";
				case "wait":
					for (int frames = (int)Math.Round(Number(rest) / FrameTime); frames > 0; frames--)
						Engine.RunFrame(FrameTime);
					return "";
				case "show":
					output = Show(Script(rest));
					break;
				default:
					Click(Script(words[0]), rest);
					break;
			}
		}
		catch (Exception e) when (!(e is TargetInvocationException))
		{
			return "cannot read '" + line + "': " + e.Message;
		}
		Engine.RunFrame(FrameTime);
		return output;
	}

	MonoBehaviour Script(string name)
	{
		return scripts.TryGetValue(name, out var script) ? script : throw new ArgumentException("no script " + name);
	}

	static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

	/// <summary>A button's click: calls that public method of the script. What the script throws is
	/// written to standard error, as the engine does.</summary>
	static void Click(MonoBehaviour script, string method)
	{
		var info = script.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)
			?? throw new ArgumentException("no public method " + method);
		try
		{
			info.Invoke(script, null);
		}
		catch (TargetInvocationException e)
		{
			Console.Error.WriteLine(script.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
		}
	}

	/// <summary>What a user types or toggles, or an inspector value.</summary>
	void Set(string target, string value)
	{
		var names = target.Split('.');
		var script = Script(names[0]);
		var field = names.Length == 2 ? script.GetType().GetField(names[1]) : null;
		if (field == null)
			throw new ArgumentException("no field " + target);
		switch (field.GetValue(script))
		{
			case Text text: text.text = value; break;
			case InputField input: input.text = value; break;
			case Toggle toggle when value == "on" || value == "off": toggle.isOn = value == "on"; break;
			case int _: field.SetValue(script, int.Parse(value)); break;
			case float _: field.SetValue(script, Number(value)); break;
			case string _: field.SetValue(script, value); break;
			default: throw new ArgumentException("cannot set " + target + " to '" + value + "'");
		}
	}

	/// <summary>What the script's screen shows: each public field that holds something.</summary>
	string Show(MonoBehaviour script)
	{
		var screen = new StringBuilder(script.GetType().Name + ":");
		foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			string shown = field.GetValue(script) switch
			{
				Text text => text.text.Replace("\n", "\\n"),
				InputField input => input.text,
				Toggle toggle => toggle.isOn ? "on" : "off",
				Animator animator => animator.triggers.LastOrDefault(),
				Button button => button.GetComponent<Image>().color.ToString(),
				GameObject panel when !prefabs.Contains(panel) => (panel.activeSelf ? "active" : "inactive") + Rows(panel),
				int number when number != 0 => number.ToString(),
				float number when number != 0 => number.ToString(CultureInfo.InvariantCulture),
				string text => text.Replace("\n", "\\n"),
				bool flag => flag.ToString(),
				Color color => color.ToString(),
				_ => null
			};
			if (!string.IsNullOrEmpty(shown))
				screen.Append("\n  " + field.Name + ": " + shown);
		}
		if (script.transform is RectTransform rect)
			screen.Append("\n  sizeDelta: " + rect.sizeDelta);
		if (script is CameraRotation || script is CamDistance)
			screen.Append("\n  position: " + script.transform.position + "\n  eulerAngles: " + script.transform.eulerAngles);
		return screen.ToString();
	}

	static string Rows(GameObject parent)
	{
		var rows = new StringBuilder();
		foreach (Transform row in parent.transform)
			rows.Append("\n    " + row.gameObject.name + " " + row.Find("AmountTxt")?.GetComponent<Text>().text);
		return rows.ToString();
	}
}
