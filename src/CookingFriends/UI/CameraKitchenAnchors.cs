/*
 * Lists camera anchors per kitchen form for one kitchen. The lookup returns the first whose
 * KitchenForm matches, or null when none does.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    public class CameraKitchenAnchors : MonoBehaviour
    {
        [SerializeField, UsedImplicitly]
        private List<CameraFormAnchors> formAnchores = default;

        public CameraFormAnchors GetFormAnchor(BelvaTro.KitchenFormID kitchenForm) =>
            formAnchores.Find(i => i.KitchenForm == kitchenForm);
    }
}
