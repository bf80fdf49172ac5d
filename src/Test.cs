using UnityEngine;

public class Test : MonoBehaviour {

    public RectTransform zoomArea;

    public float zoomSpeed = 1.0f;
    public float zoomMin = 0.25f;
    public float zoomMax = 4f;

    void Update() {
        float scroll = Input.GetAxis("Mouse ScrollWheel");
        if (scroll != 0f) {
            var mousePos = Input.mousePosition;

            // The mouse measured from the pivot, which the scale is about, in the parent's units.
            Vector3 relative = zoomArea.InverseTransformPoint(mousePos) * zoomArea.localScale.x;

            // The clamp bounds the zoom level reached. Example: scroll 0.1 at speed 1 gives 0.9.
            float scale = Mathf.Clamp(zoomArea.localScale.x * (1.0f - scroll * zoomSpeed), zoomMin, zoomMax) / zoomArea.localScale.x;
            zoomArea.localScale *= scale;
            zoomArea.localPosition += relative * (1.0f - scale);
        }
    }
}
