/*
 * One finger pans the main camera's parent over x/z within bounds, and a two-finger pinch moves
 * the main camera along its forward axis within a height range.
 */
using UnityEngine;

public class Gesture : MonoBehaviour
{
    private float dragX;
    private float dragY;

    public Vector2 dragMax;
    /// <summary>
    /// The Vector2's y bounds the world z coordinate.
    /// </summary>
    public Vector2 dragMin;

    public float zoomMax;
    public float zoomMin;

    public float dragSpeed = 2;
    public float zoomSpeed = 5;

	void Update ()
    	{

        	if (Input.touchCount == 1)
        	{
           		 Touch touch = Input.GetTouch(0);

            		// Negated so the view follows the finger, and scaled by frame time.
            		dragX = -touch.deltaPosition.x * dragSpeed * Time.deltaTime;
            		dragY = -touch.deltaPosition.y * dragSpeed * Time.deltaTime;

           		Camera.main.transform.parent.Translate(new Vector3(dragX, 0, dragY));

            		Vector3 cameraPos = Camera.main.transform.parent.position;
            		// Clamping after the move keeps the parent inside the bounds even on large
            		// drags.
            		cameraPos.x = Mathf.Clamp(cameraPos.x, dragMin.x, dragMax.x);
           		cameraPos.z = Mathf.Clamp(cameraPos.z, dragMin.y, dragMax.y);
           		Camera.main.transform.parent.position = cameraPos;
        }

        if (Input.touchCount == 2) 
	{
            		Touch touchZero = Input.GetTouch(0);
            		Touch touchOne = Input.GetTouch(1);

            		Vector2 touchZeroPrevPos = touchZero.position - touchZero.deltaPosition;
            		Vector2 touchOnePrevPos = touchOne.position - touchOne.deltaPosition;

            		float prevDistance = Vector2.Distance(touchZeroPrevPos, touchOnePrevPos);
            		float distance = Vector2.Distance(touchZero.position, touchOne.position);

            		// Positive when the fingers spread: 10 px with zoomSpeed 5 and a 0.02 s frame
            		// gives z = 1.
            		float deltaDistance = distance - prevDistance;
            		float z = deltaDistance * zoomSpeed * Time.deltaTime;

            		Vector3 toBe = transform.position + transform.TransformDirection(Vector3.forward * z);

            		// Exclusive limits on this object's predicted height; a step that would leave
            		// the range is skipped, not clamped.
            		if (toBe.y > zoomMin && toBe.y < zoomMax)
            		{
                		Camera.main.transform.Translate(Vector3.forward * z);
            		}
        }
    }
}
