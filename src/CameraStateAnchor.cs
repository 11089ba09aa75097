/*
 * Marks a camera pose for one camera state. Rotation and field of view are returned as set, while
 * the position is pulled back along the forward axis on screens whose height/width ratio exceeds
 * the 1920/1080 reference.
 */
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;

public class CameraStateAnchor : MonoBehaviour
{
    [SerializeField]
    private CameraState cameraState;

    [SerializeField]
    private float fov;

    public CameraState CameraState => cameraState;

    public Vector3 GetPosition() => transform.position - transform.forward * GetAspectDistancing();

    public Quaternion GetRotation() => transform.rotation;

    public float GetFov() => fov;

    private float GetAspectDistancing()
    {
        const float MaxDistance = 10;
        const float OriginWidth = 1920;
        const float OriginHeight = 1080;

        var screenAspect = (float)Screen.height / Screen.width;
        var originAspect = OriginWidth / OriginHeight;

        if (screenAspect < originAspect || Mathf.Approximately(originAspect, screenAspect))
        {
            return 0;
        }

        // Example: a 1080x2340 screen gives 2340/1080 ≈ 2.167 against 1920/1080 ≈ 1.778, so the
        // camera moves back (0.389 × 10) ≈ 3.89 units. A 1920x1080 screen gives 0.5625, which is
        // below the reference, so it returns 0.
        return (screenAspect - originAspect) * MaxDistance;
    }
}
