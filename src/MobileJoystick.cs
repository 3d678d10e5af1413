/*
 * Turns input into two virtual sticks, movement on the left half and rotation on the right, and
 * exposes their deflection in position and rotation. On iPhone and Android each stick claims one
 * finger whose touch began in its area; elsewhere the "Fire1" button and mouse drive whichever
 * area was clicked. A press sets the anchor, the stick fades in after tapTolerance, and drags then
 * move the knob, clamped to max from the anchor.
 */
using UnityEngine;

public class MobileJoystick : MonoBehaviour
{
	private float colorTweenTime = 0.125f;
	
	/// <summary>
	/// Seconds a press must be held before its stick appears and starts updating; shorter taps
	/// never move the outputs.
	/// </summary>
	private float tapTolerance = 0.1f;
	/// <summary>
	/// Largest knob offset from the anchor in the 0 to 1 screen units used for stick positions;
	/// times 10 this caps each output at length 1.
	/// </summary>
	private float max = 0.1f;
	
	/// <summary>
	/// Finger claimed by each stick, or -1 while the stick is free.
	/// </summary>
	private int movementFingerId = -1;
	private int rotationFingerId = -1;
	
	public static MobileJoystick Instance;
	
	public GameObject movementbg = null;
	public GameObject movementjoystick = null;
	public GameObject rotationbg = null;
	public GameObject rotationjoystick = null;
	
	private Color activeColor;
	private Rect validMovementStartingArea;
	private Rect validRotationStartingArea;
	
	private float touchedMovementFingerDownAt = -100.0f;
	private float touchedRotationFingerDownAt = -100.0f;
	
	/// <summary>
	/// Mouse mode only: which stick the current press started in; at most one is true after a
	/// press.
	/// </summary>
	private bool validMovementClick = false;
	private bool validRotationClick = false;    
	private bool movementStickShowing = false;
	private bool rotationStickShowing = false;
	
	public Vector2 position = Vector2.zero;
	public Vector2 rotation = Vector2.zero;

	void Awake ()
	{
		Instance = this;
	}
	
	void Start ()
	{
		activeColor = new Color (0.5f, 0.5f, 0.5f, 0.25f);
		
		// Left and right halves inset by 50 pixels; on a 1000 by 500 screen movement starts in x
		// 50 to 450 and rotation in x 550 to 950, both at y 50 to 450.
		validMovementStartingArea = new Rect (50, 50, (Screen.width / 2) - 100, (Screen.height - 100));
		validRotationStartingArea = new Rect ((Screen.width / 2) + 50, 50, (Screen.width / 2) - 100, (Screen.height - 100));
	}
	
	void Update ()
	{
		
		if (Application.platform == RuntimePlatform.IPhonePlayer
			|| Application.platform == RuntimePlatform.Android) {
			
			// Only the visuals are hidden here; position and rotation keep their values.
			if (Input.touchCount == 0) {
				HideMovementJoystick ();
				HideRotationJoystick ();
			}

			foreach (Touch touch in Input.touches) {
				// Release is handled first, so a finished finger frees its stick and zeroes its
				// output before the update checks below, which then no longer match it.
				if (touch.phase == TouchPhase.Ended || (touch.phase == TouchPhase.Canceled)) {
					if (movementFingerId == touch.fingerId) {
						movementFingerId = -1;
						position = Vector2.zero;
						HideMovementJoystick ();
					}
					
					if (rotationFingerId == touch.fingerId) {
						rotationFingerId = -1;
						rotation = Vector2.zero;
						HideRotationJoystick ();
					}
				}
				
				if (movementFingerId == touch.fingerId) {
					// Until the delayed showing flag flips, each frame past the tolerance calls
					// the show method again.
					if (Time.time > touchedMovementFingerDownAt + tapTolerance) {
						if (movementStickShowing == true) {
							UpdateMovement (touch.position);
						} else {
							ShowMovementJoystick ();
						}
					}
				}
				
				if (rotationFingerId == touch.fingerId) {
					if (Time.time > touchedRotationFingerDownAt + tapTolerance) {
						if (rotationStickShowing == true) {
							UpdateRotation (touch.position);
						} else {
							ShowRotationJoystick ();
						}
					}
				}

				// A new touch claims a stick only if that stick is free and the touch began inside
				// its area.
				if (touch.phase == TouchPhase.Began) {
					if (movementFingerId == -1 && validMovementStartingArea.Contains (touch.position)) {
						SetMovementAnchor (touch.position);
						touchedMovementFingerDownAt = Time.time;
						movementFingerId = touch.fingerId;
					}
					
					if (rotationFingerId == -1 && validRotationStartingArea.Contains (touch.position)) {
						SetRotationAnchor (touch.position);
						touchedRotationFingerDownAt = Time.time;
						rotationFingerId = touch.fingerId;
					}
				}
			}
		} else { // INPUT Jpystick
			
			//CHECKS INPUT DOWN
			if (Input.GetButtonDown ("Fire1")) {
				
				// A press in neither area leaves both flags false, so nothing moves until the next
				// press.
				if (validMovementStartingArea.Contains (Input.mousePosition)) {
					
				
					
					validMovementClick = true;
					validRotationClick = false;
					SetMovementAnchor (Input.mousePosition);
					
					touchedMovementFingerDownAt = Time.time;
				} else {
					validMovementClick = false;
				}
				
				if (validRotationStartingArea.Contains (Input.mousePosition)) {
					validRotationClick = true;
					validMovementClick = false;
					SetRotationAnchor (Input.mousePosition);
					
					touchedRotationFingerDownAt = Time.time;
				} else {
					validRotationClick = false;
				}
			}
			
			//CHECK INPUT DOWN HELD
			if (Input.GetButton ("Fire1")) {
				
				if (validMovementClick) {
					if (Time.time > touchedMovementFingerDownAt + tapTolerance) {
						if (movementStickShowing == true) {
							UpdateMovement (Input.mousePosition);
						} else {
							ShowMovementJoystick ();
						}
					}
				}
				
				if (validRotationClick) {
					if (Time.time > touchedRotationFingerDownAt + tapTolerance) {
						if (rotationStickShowing == true) {
							UpdateRotation (Input.mousePosition);
						} else {
							ShowRotationJoystick ();
						}
					}
				}
			}
			
			//CHECK INPUT UP
			if (Input.GetButtonUp ("Fire1")) {
				// Releasing the button zeroes both outputs at once, while the showing flags clear
				// only after the fade.
				rotation = Vector2.zero;
				position = Vector2.zero;
				HideMovementJoystick ();
				HideRotationJoystick ();
			}
		}
	}

	void UpdateRotation (Vector3 newRot)
	{ 
		// Pixels become 0 to 1 screen units before clamping; on 1000 by 500 with the anchor at
		// (200, 100), a drag to (500, 100) gives (0.5, 0.2), is clamped to (0.3, 0.2) and sets
		// rotation to (1, 0).
		rotationjoystick.transform.position = new Vector3 (newRot.x / Screen.width, newRot.y / Screen.height, 0);
		rotationjoystick.transform.position = LimitJoystickPosition (rotationbg.transform.position, rotationjoystick.transform.position);
		rotation = (rotationjoystick.transform.position - rotationbg.transform.position) * 10;
	}
	
	void UpdateMovement (Vector3 newPos)
	{	
		movementjoystick.transform.position = new Vector3 (newPos.x / Screen.width, newPos.y / Screen.height, 0);
		movementjoystick.transform.position = LimitJoystickPosition (movementbg.transform.position, movementjoystick.transform.position);
		position = (movementjoystick.transform.position - movementbg.transform.position) * 10;
	}
	
	/// <summary>
	/// Returns downPosition unchanged when within max of the anchor, else the point at distance max
	/// along the same direction.
	/// </summary>
	Vector3 LimitJoystickPosition (Vector3 anchor, Vector3 downPosition)
	{
		if (Vector3.Distance (anchor, downPosition) > max) {
			Vector3 direction = downPosition - anchor;
			direction.Normalize ();
			return direction * max + anchor;
		} else {
			return downPosition;
		}
	}

	public void Disable () {
	}
	
	void SetRotationAnchor (Vector3 newRot)
	{
		// Knob and background move to the press point together and the output resets, so each
		// press starts from zero deflection.
		Vector3 anchor = new Vector3 (newRot.x / Screen.width, newRot.y / Screen.height, 0);
		rotationjoystick.transform.position = anchor;
		rotationbg.transform.position = anchor;
		rotation = Vector2.zero;
	}
	
	void SetMovementAnchor (Vector3 newPos)
	{
		Vector3 anchor = new Vector3 (newPos.x / Screen.width, newPos.y / Screen.height, 0);
		movementjoystick.transform.position = anchor;
		movementbg.transform.position = anchor;
		position = Vector2.zero;
	}
	
	void ShowMovementJoystick ()
	{
		iTween.ColorTo (movementjoystick, activeColor, colorTweenTime);
		iTween.ColorTo (movementbg, activeColor, colorTweenTime);
		
		// The showing flag is set only after the tween time, so knob updates begin once the
		// fade-in completes.
		Invoke ("SetMovementStickShowing", colorTweenTime);
	}
	
	void HideMovementJoystick ()
	{
		iTween.ColorTo (movementjoystick, Color.clear, colorTweenTime);
		iTween.ColorTo (movementbg, Color.clear, colorTweenTime);
		
		Invoke ("SetMovementStickHidden", colorTweenTime);
	}
	
	void ShowRotationJoystick ()
	{
		iTween.ColorTo (rotationjoystick, activeColor, colorTweenTime);
		iTween.ColorTo (rotationbg, activeColor, colorTweenTime);
		
		Invoke ("SetRotationStickShowing", colorTweenTime);
	}
	
	void HideRotationJoystick ()
	{
		iTween.ColorTo (rotationjoystick, Color.clear, colorTweenTime);
		iTween.ColorTo (rotationbg, Color.clear, colorTweenTime);
		
		Invoke ("SetRotationStickHidden", colorTweenTime);
	}
	
	void SetMovementStickShowing ()
	{
		movementStickShowing = true;
	}
	
	void SetMovementStickHidden ()
	{
		movementStickShowing = false;
	}
	
	void SetRotationStickShowing ()
	{
		rotationStickShowing = true;
	}
	
	void SetRotationStickHidden ()
	{
		rotationStickShowing = false;
	}

}
