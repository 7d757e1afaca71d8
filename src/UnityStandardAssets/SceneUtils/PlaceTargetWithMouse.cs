using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace UnityStandardAssets.SceneUtils
{
    public class PlaceTargetWithMouse : MonoBehaviour
    {
        public GameObject setTargetOn;
        public float surfaceOffset = 1.5f;

        // Update is called once per frame
        private void Update()
        {
            // find out where the mouse ray intersects with the terrain, and place the
            // teapots there.
            if (!Input.GetMouseButtonDown(0))
            {
                return;
            }

            RaycastHit hit;

            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            // Clicks that hit no collider leave the target where it was.
            if (!Physics.Raycast(ray, out hit))
            {
                return;
            }

            // The offset follows the surface normal: on flat ground, a hit at y 0 puts it at y
            // 1.5.
            transform.position = hit.point + hit.normal*surfaceOffset;

            if (setTargetOn != null)
            {
                // With no SetTarget receiver, SendMessage logs an error.
                setTargetOn.SendMessage("SetTarget", transform);
            }
        }
    }
}
