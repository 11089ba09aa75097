/*
 * A singleton holding the main and UI cameras. It fetches the CameraController on the main camera
 * on first access and caches it.
 */
using CookingFriends.UI;
using UnityEngine;

public class GameCameraManager : SingletonMonoBehaviour<GameCameraManager>
{
    public Camera mainCamera;
    public Camera uiCamera;

    private CameraController mainCameraController;
    public CameraController MainCameraController
    {
        get
        {
            // Under Unity's equality a destroyed component also compares equal to null, so a
            // destroyed controller is fetched again.
            if (mainCameraController == null)
            {
                mainCameraController = mainCamera.GetComponent<CameraController>();
            }

            return mainCameraController;
        }
    }
}
