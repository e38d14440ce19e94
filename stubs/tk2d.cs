// Stand-in for 2D Toolkit's clipped sprite, of which Spunch_Mask reads only the bounds: a box of the
// given size around the object's position.
using UnityEngine;

public class tk2dClippedSprite : MonoBehaviour
{
	public Vector3 size;

	public Bounds GetBounds()
	{
		return new Bounds(transform.position, size);
	}
}
