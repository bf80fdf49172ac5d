using UnityEngine;

public class Test : MonoBehaviour {

    public RectTransform zoomArea;

    public float zoomSpeed = 1.0f;
    public float zoomMin = 0.25f;
    public float zoomMax = 4f;

    void Update() {
        float scroll = Input.GetAxis("Mouse ScrollWheel");
        if (scroll != 0f) {
            var mousePos = (Vector2)Input.mousePosition;
            var corners = new Vector3[4];
            zoomArea.GetWorldCorners(corners);

            Vector3 relative = zoomArea.InverseTransformPoint(mousePos);
            // Shifts the point so it is measured from the rect's lower-left corner rather than the
            // pivot.
            relative.x += zoomArea.pivot.x * zoomArea.rect.width;
            relative.y += zoomArea.pivot.y * zoomArea.rect.height;

            // The clamp bounds this step's multiplier, not the accumulated localScale, so repeated
            // scrolling can pass zoomMin or zoomMax. Example: scroll 0.1 at speed 1 gives 0.9.
            float scale = Mathf.Clamp(1.0f - scroll * zoomSpeed, zoomMin, zoomMax);
            zoomArea.localScale *= scale;
            Vector3 newPos = zoomArea.localPosition + relative * (1.0f - scale);
            zoomArea.localPosition = newPos;
        }
    }
}
