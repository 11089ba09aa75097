/*
 * Groups the camera state anchors for one kitchen form. The lookup returns the first anchor whose
 * CameraState matches, or null when none does.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

public class CameraFormAnchors : MonoBehaviour
{
    [SerializeField]
    private BelvaTro.KitchenFormID kitchenForm;
    
    [SerializeField]
    private List<CameraStateAnchor> stateAnchores = default;
    
    public BelvaTro.KitchenFormID KitchenForm => kitchenForm;

    public CameraStateAnchor GetStateAnchoir(CookingFriends.UI.CameraState cameraState) =>
        stateAnchores.Find(i => i.CameraState == cameraState);
}
