/*
 * Stands in for the game engine around each test. The constructor clears the engine record, saved
 * preferences, store state, cursor and mouse position, and zeroes every static int field in the
 * game's assembly, so counters left by one test cannot reach the next. Tests are run one at a time
 * because all of this state is static. Helpers build objects that carry an audio source, a sprite
 * renderer and an animation, fill script fields, and deliver input and trigger events through
 * SendMessage.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the host's part: a new scene, objects wired as a scene wires them, clicks, contacts and frames.</summary>
public abstract class Scene
{
	protected Scene()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		GoogleIAB.testSetPaid();
		Screen.showCursor = true;
		Input.mousePosition = new Vector3();
		// Only non-const int statics are reset; a const is a compile-time literal that SetValue
		// cannot write.
		var flags = typeof(gp3).Assembly.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static));
		foreach (var f in flags.Where(f => f.FieldType == typeof(int) && !f.IsLiteral))
			f.SetValue(null, 0);
	}

	protected static GameObject Obj(string name = "obj")
	{
		var g = new GameObject(name);
		g.AddComponent<AudioSource>();
		g.AddComponent<SpriteRenderer>();
		g.AddComponent<Animation>();
		return g;
	}

	/// <summary>The script on an object of its own, each GameObject and Sprite field filled with one of its own.</summary>
	protected static T Add<T>(string name = "obj") where T : MonoBehaviour, new()
	{
		// Each GameObject field gets an object named after the field. Each Sprite field gets a
		// distinct Sprite, so Assert.Same on a renderer's sprite shows which field was chosen, and
		// fields of other types keep their defaults.
		var s = Obj(name).AddComponent<T>();
		foreach (var f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject))
				f.SetValue(s, Obj(f.Name));
			else if (f.FieldType == typeof(Sprite))
				f.SetValue(s, new Sprite());
		return s;
	}

	/// <summary>The script's GameObject fields but those named.</summary>
	protected static GameObject[] Fields(object script, params string[] but)
	{
		// Values come in the order reflection lists the fields, which tests comparing activeSelf
		// sequences rely on.
		return script.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject) && !but.Contains(f.Name))
			.Select(f => (GameObject)f.GetValue(script)).ToArray();
	}

	protected static void Hide(params GameObject[] objects)
	{
		foreach (var g in objects)
			g.SetActive(false);
	}

	protected static void Down(Component c) => c.gameObject.SendMessage("OnMouseDown");
	protected static void Up(Component c) => c.gameObject.SendMessage("OnMouseUp");
	protected static void Drag(Component c) => c.gameObject.SendMessage("OnMouseDrag");

	protected static void Click(Component c)
	{
		Down(c);
		Up(c);
	}

	/// <summary>
	/// Each call adds another Collider2D to the other object and passes it as the trigger argument.
	/// </summary>
	protected static void Contact(Component c, GameObject other) => c.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
	protected static void Touch(Component c, string tag) => Contact(c, new GameObject("other") { tag = tag });

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame(1);
	}

	/// <summary>
	/// Reads the object's own audio source, the one Obj attached.
	/// </summary>
	protected static bool Playing(Component c) => c.audio.isPlaying;
	protected static bool Playing(GameObject g) => g.audio.isPlaying;
	protected static Sprite SpriteOf(Component c) => c.GetComponent<SpriteRenderer>().sprite;
	protected static Sprite SpriteOf(GameObject g) => g.GetComponent<SpriteRenderer>().sprite;
	/// <summary>
	/// Tests expect this to be null until something loads a level after Reset.
	/// </summary>
	protected static string Level => Application.loadedLevelName;
}
