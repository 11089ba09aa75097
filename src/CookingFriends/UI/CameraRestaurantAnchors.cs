/*
 * Holds camera anchors for every kitchen. A kitchen is found by its GameObject name equalling the
 * kitchen type's enum name; when none matches, an error is logged and null is returned.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    public class CameraRestaurantAnchors : MonoBehaviour
    {
        [SerializeField, UsedImplicitly]
        private List<CameraKitchenAnchors> kitchenAnchors = default;

        public CameraKitchenAnchors GetKitchenAnchors(BelvaTro.KitchenTypeID kitchenTypeId)
        {
            var anchor = kitchenAnchors.Find(i => i.name == kitchenTypeId.ToString());
            if (anchor == null)
            {
                Debug.LogError("Don't find camera anchor by kitchen: " + kitchenTypeId);
                return null;
            }

            return anchor;
        }

        public Vector3 GetBorder(BelvaTro.KitchenFormID kitchenForm, Border border)
        {
            // Collects, from every kitchen, the Common-state anchor position for the given form.
            // Each kitchen must have that form and state, because each lookup result is
            // dereferenced.
            var borders = new List<Vector3>();
            foreach (var anchor in kitchenAnchors)
            {
                borders.Add(anchor.GetFormAnchor(kitchenForm).GetStateAnchoir(CameraState.Common).GetPosition());
            }

            if (borders.Count == 0)
            {
                return Vector3.zero;
            }

            // Left picks the position with the smallest x and Right the one with the largest x.
            // With no kitchens at all, the zero vector is returned instead.
            borders = border == Border.Left
                ? borders.OrderBy(i => i.x).ToList()
                : borders.OrderByDescending(i => i.x).ToList();

            return borders[0];
        }
    }
}
