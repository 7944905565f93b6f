/*
 * Emits ripple, splash and sound effects for rigidbodies inside this water trigger, through the
 * parent's waterModule_splashEffects. Trigger enter and exit keep two index-aligned lists: the
 * colliders, and one timer per collider. Each list is a dynamic array plus a built-in copy rebuilt
 * after every change. Update advances the timers, and while splashIsOn is set,
 * CallCollisionFunction emits for each object whose timer has passed its interval.
 */
using UnityEngine;

[System.Serializable]

public class water_splashHandler : MonoBehaviour
{
	//The cutoff time for the draging speed. Decrease to lower the tail
	public float UpdateSpeed = 0.5f;
	
	public bool splashIsOn = true;
	
	//Ammounts the changes to enable emit
	public float rippleSensitivity;
	public float splashSensitivity = 0.2f;
	private bool isinwater;
	private float atDepth;
	private Transform splash_rings;
	private Transform splash_small;
	private Transform splash_med;
	private Transform splash_dirt;
	private Transform splash_drops;
	private float isPlayingTimer;
	private Transform playerObject;
	private float setvolumetarget = 0.65f;
	private float setvolume = 0.65f;

	private float ringsTime = 0f;
	private float[] objectRingsTime;
	/// <summary>
	/// Working list for the timers. objectRingsTime is the array actually read and written, and
	/// this list is rebuilt from it before each add or remove so running times survive.
	/// </summary>
	private UnityScript.Lang.Array objectRingsTimes = new UnityScript.Lang.Array();
	private Collider[] CurrentColliders;
	private UnityScript.Lang.Array CurrentCollider = new UnityScript.Lang.Array();
	private int soundskip;
	
	public virtual void Start() {
		// Both arrays start empty, which the Length checks in Update and the emit loop rely on.
		objectRingsTime = objectRingsTimes.ToBuiltin(typeof(float)) as float[];
		CurrentColliders = CurrentCollider.ToBuiltin(typeof(Collider)) as Collider[];
	}  
	
	public virtual void Update() {
		
		ringsTime += Time.deltaTime;
		
		if(CurrentColliders.Length > 0){
			// Timer l belongs to collider l, so both arrays must keep the same order and length.
			for(int l = 0; l < CurrentColliders.Length; l++)
				objectRingsTime[l] += Time.deltaTime;
		}
		
		if(splashIsOn)
			CallCollisionFunction();		
	}  
	
	 
	public virtual void CallCollisionFunction () {
		for(int i = 0; i < CurrentColliders.Length; i++){

			//cut slow movements
			float playSplashes = UpdateSpeed;

			//remove the collider slot when its object was destroyed
			if(CurrentColliders[i] == null) {
				// Removing slot i shifts later colliders down. The timer array is trimmed at the
				// same index to stay aligned.
				CurrentCollider.RemoveAt(i);
				CurrentColliders = CurrentCollider.ToBuiltin(typeof(Collider)) as Collider[];
				RemoveRingsTime(i);
			}else{
				//setting up ripple counter	
				bool doRings = false;

				float setScale = 0.17f;
				float setRotation = Random.Range(0f, 359f);
				Vector3 direction = CurrentColliders[i].gameObject.GetComponent<Rigidbody>().velocity;
				// Above the ripple threshold, the rings turn to face the direction of travel. A
				// helper looks from the object toward a point ten seconds of velocity ahead, and
				// its yaw plus 40 degrees becomes the rotation. Slower objects keep a random
				// angle.
				if(Mathf.Abs(direction.x) >= rippleSensitivity || Mathf.Abs(direction.z) >= rippleSensitivity) {
 				    GameObject pointer = new GameObject("tempPointer");
 				    GameObject detector = new GameObject("tempDetector");
 				    pointer.transform.position = CurrentColliders[i].transform.position + CurrentColliders[i].transform.GetComponent<Rigidbody>().velocity * 10;
 				    detector.transform.position = CurrentColliders[i].transform.position;
 				    detector.transform.LookAt(pointer.transform.position);
 				    setRotation = detector.transform.eulerAngles.y+ 40;
  				    
 				    Destroy(pointer);
 				    Destroy(detector);
 				}
				
				//modify the defaults if the particlescript is attached
				if(CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects)) != null){
					// object_splashEffects overrides the interval, the ring size and, when
					// nonzero, the rotation. It can also force rings below the threshold. The
					// parent's alwaysEmitRipples counts only for objects that carry this
					// component.
					playSplashes = ((object_splashEffects)CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects))).setSplashRingsTimer;
					setScale = ((object_splashEffects)CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects))).splashRingsSize;
					
					if(((object_splashEffects)CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects))).splashRingsRotation != 0)
						setRotation = ((object_splashEffects)CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects))).splashRingsRotation;
					
					if(((object_splashEffects)CurrentColliders[i].gameObject.GetComponent(typeof (object_splashEffects))).alwaysEmitRipples || ((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).alwaysEmitRipples)
						doRings = true;
				}
				
				// Example: with the default interval of 0.5, a timer passing 0.5 resets to 0 and
				// emits, so an object emits roughly twice a second.
				if(objectRingsTime[i] > playSplashes){
					objectRingsTime[i] = 0;
					
					//emitter
					Vector3 objPosition = CurrentColliders[i].transform.position;
					objPosition.y = transform.position.y+0.01f;
					
					//get the real world choords
					int layerMask = (1 << 4);
				    RaycastHit hit;
					// The ray runs 10000 down from 5000 above, against layer 4 only. The height
					// comes from the hit only when it is this water's own collider; otherwise it
					// stays at this object's y plus 0.01.
					Vector3 sphereStart = new Vector3(objPosition.x, objPosition.y+5000, objPosition.z);
					  
					if (Physics.Raycast(sphereStart, -Vector3.up, out hit, 10000, layerMask)){
						
						if(hit.transform.gameObject.layer == 4 && hit.transform == transform)
							objPosition.y = hit.point.y +0.01f;
					}
					
					// Effect size scales with the object's x scale. For example, ring size 0.17 on
					// an object scaled 2 gives 0.34, and the foam is 0.17.
					float splashScale = CurrentColliders[i].gameObject.transform.localScale.x;
					
					//send messages for the effects
					if((Mathf.Abs(direction.x) >= rippleSensitivity || Mathf.Abs(direction.z) >= rippleSensitivity) )
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddEffect("rings", objPosition,1, setScale*splashScale, setRotation);
					else if(doRings)
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddEffect("rings", objPosition, 1, setScale*splashScale, setRotation);
						
					//play 'splash' only if the drag is heigher then..
					if(Mathf.Abs(direction.x) >= splashSensitivity || Mathf.Abs(direction.z) >= splashSensitivity){
						
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddEffect("ringfoam", objPosition,1, setScale*(splashScale/2f), setRotation);
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddEffect("splash", objPosition,10, setScale*splashScale, setRotation);
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddEffect("splashDrop", objPosition,40, setScale, 0);
						((waterModule_splashEffects)transform.parent.gameObject.GetComponent(typeof (waterModule_splashEffects))).AddSound("splash", objPosition, direction);
					
					}
				}
			}
		}
	}

	public virtual void  OnTriggerEnter ( Collider other  ){

		//only bodies with a rigidbody make ripples and splashes
		if(other.GetComponent<Rigidbody>() == null)
			return;
		// A new timer starts at 0, so the first emission waits a full interval.
		CurrentCollider.Add(other);
		//keep the timers of the objects already in the water
		objectRingsTimes = new UnityScript.Lang.Array(objectRingsTime);
		objectRingsTimes.Add(0.0f);
		objectRingsTime = objectRingsTimes.ToBuiltin(typeof(float)) as float[];
		CurrentColliders = CurrentCollider.ToBuiltin(typeof(Collider)) as Collider[];
		
	}

	public virtual void  OnTriggerStay ( Collider other  ){
		isinwater = true;
		// Positive when the other object's pivot is below this water's pivot; for example, water
		// at y 10 and an object at 8 give 2.
		atDepth = (gameObject.transform.position.y - other.gameObject.transform.position.y);	
	}

	public virtual void  OnTriggerExit ( Collider other  ){

		//drop the timer of the leaving object with its collider
		int slot = System.Array.IndexOf(CurrentColliders, other);
		// The slot is looked up before the collider is removed, so it matches the timer index.
		// Colliders ignored on enter are not found and remove no timer.
		if(slot >= 0)
			RemoveRingsTime(slot);
		CurrentCollider.Remove(other);
		CurrentColliders = CurrentCollider.ToBuiltin(typeof(Collider)) as Collider[];
	}

	//drop one slot's ring timer, keeping the others' times
	void RemoveRingsTime ( int slot ){
		// Rebuilt from the live array so the other objects' timers keep their values.
		objectRingsTimes = new UnityScript.Lang.Array(objectRingsTime);
		objectRingsTimes.RemoveAt(slot);
		objectRingsTime = objectRingsTimes.ToBuiltin(typeof(float)) as float[];
	}
}
