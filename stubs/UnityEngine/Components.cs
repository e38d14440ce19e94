// Stand-in for the Unity 4 engine (UnityEngine), which is not rebuilt here: the components, values
// and attributes that the game's scripts use. Nothing is drawn or heard: a renderer keeps its state,
// an AudioSource or Animation only knows whether it is playing.
using System;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public int sortingOrder;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Sprite : Object
	{
	}

	/// <summary>What AudioSource and Animation keep here: whether they are playing.</summary>
	public abstract class PlayingComponent : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class AudioSource : PlayingComponent
	{
	}

	public class Animation : PlayingComponent
	{
	}

	public class Collider : Component
	{
	}

	public class BoxCollider : Collider
	{
	}

	public class Collider2D : Component
	{
	}

	/// <summary>A camera at the origin whose world unit is one screen pixel.</summary>
	public class Camera
	{
		static readonly Camera mainCamera = new Camera();

		public static Camera main { get { return mainCamera; } }

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public float x;
		public float y;
		public float z;
		public float w;

		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}

	public struct Bounds
	{
		public Vector3 center;
		public Vector3 size;

		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		public Vector3 min { get { return center - new Vector3(size.x / 2, size.y / 2, size.z / 2); } }
		public Vector3 max { get { return center + new Vector3(size.x / 2, size.y / 2, size.z / 2); } }
	}
}
