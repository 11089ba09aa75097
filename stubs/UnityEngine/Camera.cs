// Stands in for the Unity engine (UnityEngine.CoreModule, UIModule): Camera and
// RectTransformUtility. Nothing is rendered here; the conversions are the maths of a perspective
// camera looking along its transform's forward axis onto the fixed Screen.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        private const float NearClipPlane = 0.3f;

        /// <summary>The vertical field of view, in degrees.</summary>
        public float fieldOfView { get; set; } = 60f;
        public RenderTexture targetTexture { get; set; }

        /// <summary>Pixels to 0..1 across the screen; z is kept.</summary>
        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            return new Vector3(position.x * Screen.width, position.y * Screen.height, position.z);
        }

        /// <summary>z of the result is the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 view = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfHeight = HalfHeightAt(view.z), halfWidth = halfHeight * Screen.width / Screen.height;
            Vector3 viewport = new Vector3(0.5f + 0.5f * view.x / halfWidth, 0.5f + 0.5f * view.y / halfHeight, view.z);
            return ViewportToScreenPoint(viewport);
        }

        /// <summary>The world point at distance position.z in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        /// <summary>From the near plane through the viewport point, away from the camera.</summary>
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, NearClipPlane));
            return new Ray(near, near - transform.position);
        }

        private Vector3 ViewportToWorldPoint(Vector3 viewport)
        {
            float halfHeight = HalfHeightAt(viewport.z), halfWidth = halfHeight * Screen.width / Screen.height;
            Vector3 view = new Vector3((viewport.x * 2f - 1f) * halfWidth, (viewport.y * 2f - 1f) * halfHeight, viewport.z);
            return transform.position + transform.rotation * view;
        }

        // Half the height of the view at a distance in front of the camera.
        private float HalfHeightAt(float distance)
        {
            return distance * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }
    }

    public static class RectTransformUtility
    {
        /// <summary>Without a camera (an overlay canvas), world and screen coordinates are the same.</summary>
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
        }

        /// <summary>
        /// Where the line of sight through a screen point meets the rectangle's plane, in the
        /// rectangle's local coordinates; false when it does not meet the plane in front.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 origin, direction;
            if (cam == null)
            {
                origin = new Vector3(screenPoint.x, screenPoint.y, -100f);
                direction = Vector3.forward;
            }
            else
            {
                origin = cam.transform.position;
                direction = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, 1f)) - origin;
            }
            Vector3 normal = rect.rotation * Vector3.forward;
            float along = Vector3.Dot(direction, normal);
            if (Math.Abs(along) < 1E-06f)
            {
                return false;
            }
            float distance = Vector3.Dot(rect.position - origin, normal) / along;
            if (distance < 0f)
            {
                return false;
            }
            localPoint = rect.InverseTransformPoint(origin + direction * distance);
            return true;
        }
    }
}
