/*
 * Drags a sponge and stamps DepthMask copies wherever the pointer is inside the Duplicate sprite's
 * bounds. A press finds both objects by name and records the grab offset. Each drag step then
 * reorders sprites, moves the sponge, stamps under MaskObject and sets chekMask; destroyChilds
 * clears the stamps.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class Spunch_Mask : MonoBehaviour {
	
	private Vector3 screenPoint;
	private Vector3 offset;
	public static bool chekMask = false;
	
	
	GameObject pef;
	GameObject maskObject;
	tk2dClippedSprite _smask;
	public float seconds;
	public float minutes;
	public float clock_timer;
	
	public static int GlobalChek2;
	
	public GameObject NextBtn;

	#region Event Handlers
	
	public event System.Action ActionDownEvent;
	public event System.Action ActionMoveEvent;
	public event System.Action ActionUpEvent;
	
	#endregion
	
	
	void OnMouseDown(){
		audio.Play ();
		
			maskObject = GameObject.Find("Duplicate");
			
			_smask = maskObject.GetComponent<tk2dClippedSprite>();
			
			pef = GameObject.Find ("DepthMask");
			
			// screenPoint keeps its default z of 0; the offset keeps the grabbed point under the
			// pointer instead of snapping the object's centre to it.
			offset = transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

			Screen.showCursor = false;
			
			// firing the handler if any one has been attached
			if (ActionDownEvent != null) {
				
				ActionDownEvent();
				
			}
		}
		
		
		
		void OnMouseDrag(){
			// These sorting orders put Duplicate above creamMask3, and creamMask3 above
			// creamMask2, while dragging.
			GameObject.Find("Duplicate").transform.renderer.sortingOrder=9;
		
			GameObject.Find("creamMask2").transform.renderer.sortingOrder=7;
			
			GameObject.Find("creamMask3").transform.renderer.sortingOrder=8;
			
			Vector3 curScreenPoint = new Vector3(Input.mousePosition.x , Input.mousePosition.y, screenPoint.z);
			
			Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
			
			transform.position = curPosition;
			
			// Stamps only when the pointer is strictly inside the bounds, and depends on
			// OnMouseDown having already set _smask and pef.
			if(curPosition.x> _smask.GetBounds().min.x)
			{
				if( curPosition.x <_smask.GetBounds().max.x)
				{
					if( curPosition.y > _smask.GetBounds().min.y)
					{
						if( curPosition.y < _smask.GetBounds().max.y)
						{
							// Adds one copy per drag frame at z 0, parented to MaskObject so that
							// destroyChilds can find it.
							GameObject pefObject = Instantiate(pef,new Vector3(curPosition.x,curPosition.y,0),Quaternion.identity) as GameObject;
							pefObject.transform.parent = GameObject.Find("MaskObject").transform;
						}
					}
				}
			}
			
			if (ActionMoveEvent != null) {
				
				ActionMoveEvent();
				
			}
			
			chekMask = true; 
			
		}
		
		void OnMouseUp(){
			Screen.showCursor = true;
			
			if (ActionUpEvent != null) {
				
				ActionUpEvent();
				
			}
		}
		
		
void Update(){
				}
		
public void destroyChilds(){
int count = GameObject.Find("MaskObject").transform.childCount;
		Debug.Log ("MASK COUNTER IS "+count);
		if(count!=0){
		// count is read only once, and Destroy takes effect later in the frame, so indexes 0 to
		// count-1 still point to the original children.
		for (int i=0; i<count; ++i){
						Destroy (GameObject.Find("MaskObject").transform.GetChild (i).gameObject);}
				}
				}


void OnTriggerEnter(Collider other){
			}
		}
