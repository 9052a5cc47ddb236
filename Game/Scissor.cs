using UnityEngine;

// <summary>
// Sets up a scissor mask in the camera.
// Only draws the objects within that mask.
// </summary>

[ExecuteInEditMode]
public class Scissor : MonoBehaviour
{
	// Scissor mask rectangle
	public Rect scissorRect = new Rect(0f, 0f, 1f, 1f);

	// Modify the camera's projection matrix to reflect the scissor mask
	public static void SetScissorRect (Camera cam, Rect r)
	{
		// Any part of the rect past the left or bottom edge is trimmed, then width and height are
		// capped so it ends inside the 0 to 1 viewport.
		if (r.x < 0f)
		{
			r.width += r.x;
			r.x = 0f;
		}

		if (r.y < 0f)
		{
			r.height += r.y;
			r.y = 0f;
		}
		r.width = Mathf.Min(1f - r.x, r.width);
		r.height = Mathf.Min(1f - r.y, r.height);

		// Reset with a full-screen rect so srcMat is the whole-view projection before the scale
		// and offset crop it.
		cam.rect = new Rect(0f, 0f, 1f, 1f);
		cam.ResetProjectionMatrix();
		Matrix4x4 srcMat = cam.projectionMatrix;
		cam.rect = r;
		Matrix4x4 scaleMat = Matrix4x4.TRS(new Vector3(1f / r.width - 1f, 1f / r.height - 1f, 0f), Quaternion.identity, new Vector3(1f / r.width, 1f / r.height, 1f));
		Matrix4x4 offsetMat = Matrix4x4.TRS(new Vector3(-r.x * 2f / r.width, -r.y * 2f / r.height, 0f), Quaternion.identity, Vector3.one);
		cam.projectionMatrix = offsetMat * scaleMat * srcMat;
	}

	void Update()
	{
		SetScissorRect(GetComponent<Camera>(), scissorRect);
	}

	void OnPreRender ()
	{}
}
