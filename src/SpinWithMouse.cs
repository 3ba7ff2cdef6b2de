/*
 * Spins a transform about its Y axis: each frame a single touch turns it by the finger's
 * horizontal movement and remembers that direction, otherwise it keeps turning slowly in that
 * direction; NGUI drags also rotate it.
 */
using UnityEngine;

/// <summary>
/// Example script showing how to rotate an object by dragging it with the mouse.
/// </summary>

[AddComponentMenu("NGUI/Examples/Spin With Mouse")]
public class SpinWithMouse : MonoBehaviour
{
	public Transform target;
	public float speed = 1f;
	
	// for android control
	private Transform mTrans;
	public float autoRotateRate = 2f;
	/// <summary>
	/// Sign of the last nonzero touch movement; a zero delta leaves it unchanged.
	/// </summary>
	private int dir = 1;
	
	void Start ()
	{
		mTrans = transform;
	}
	
	void Update () {
	
		Transform t = target != null ? target : mTrans;
		// for android control
		if (Input.touchCount == 1){
			float x = Input.touches[0].deltaPosition.x;
			t.localRotation = Quaternion.Euler(0f, -0.5f * x * speed + t.localRotation.eulerAngles.y, 0f);
	
			if (x > 0){
				dir = 1;
			}else if (x < 0){
				dir = -1;	
			}
			
		}else{
			t.localRotation = Quaternion.Euler(0f, dir * autoRotateRate * Time.deltaTime + t.localRotation.eulerAngles.y, 0f);		
		}
		
	}
	
	void OnDrag (Vector2 delta)
	{
		// Stops NGUI from sending a click once this touch has dragged.
		UICamera.currentTouch.clickNotification = UICamera.ClickNotification.None;
		
		if (target != null)
		{
			target.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * target.localRotation;
		}
		else
		{
			mTrans.localRotation = Quaternion.Euler(0f, -0.5f * delta.x * speed, 0f) * mTrans.localRotation;
		}
	}
}
