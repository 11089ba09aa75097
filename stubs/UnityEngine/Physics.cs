// Stands in for the Unity engine (UnityEngine.CoreModule, PhysicsModule): the project's layers and
// the box colliders a ray can strike. The layer names are the project's settings, as data in the
// Resources folder: ProjectSettings/Layers.json lists them by number ("" for an unused number).
using System.Collections.Generic;
using Newtonsoft.Json;

namespace UnityEngine
{
    public static class Physics
    {
        /// <summary>
        /// The nearest box collider of an active object on a layer of the mask that the ray
        /// strikes within maxDistance.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            direction = direction.normalized;
            float nearest = maxDistance;
            bool struck = false;
            foreach (GameObject go in EngineLoop.gameObjects)
            {
                if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0)
                {
                    continue;
                }
                foreach (Component c in go.components)
                {
                    if (c is BoxCollider box && Enter(box, origin, direction, out float distance) && distance <= nearest)
                    {
                        nearest = distance;
                        hitInfo.point = origin + direction * distance;
                        struck = true;
                    }
                }
            }
            return struck;
        }

        // Where the ray enters the box, in the box's own space (the slab test): the distance along
        // the ray is the same in both spaces, the transform being affine.
        private static bool Enter(BoxCollider box, Vector3 origin, Vector3 direction, out float distance)
        {
            Transform t = box.transform;
            Vector3 from = t.InverseTransformPoint(origin) - box.center;
            Vector3 along = t.InverseTransformPoint(origin + direction) - t.InverseTransformPoint(origin);
            float enter = 0f, exit = float.PositiveInfinity;
            for (int i = 0; i < 3; i++)
            {
                float o = i == 0 ? from.x : i == 1 ? from.y : from.z;
                float d = i == 0 ? along.x : i == 1 ? along.y : along.z;
                float half = (i == 0 ? box.size.x : i == 1 ? box.size.y : box.size.z) / 2f;
                if (d == 0f)
                {
                    if (o < -half || o > half)
                    {
                        distance = 0f;
                        return false;
                    }
                    continue;
                }
                float near = (-half - o) / d, far = (half - o) / d;
                enter = System.Math.Max(enter, System.Math.Min(near, far));
                exit = System.Math.Min(exit, System.Math.Max(near, far));
            }
            distance = enter;
            return enter <= exit;
        }
    }

    public struct LayerMask
    {
        /// <summary>The number of the project's layer of that name, or -1.</summary>
        public static int NameToLayer(string layerName)
        {
            var layers = Resources.Load<TextAsset>("ProjectSettings/Layers");
            return layers == null || string.IsNullOrEmpty(layerName) ? -1 : JsonConvert.DeserializeObject<List<string>>(layers.text).IndexOf(layerName);
        }
    }

    public class BoxCollider : Component
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
    }
}
