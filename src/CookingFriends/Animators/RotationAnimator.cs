/*
 * Spins a RectTransform one full turn around its Z axis, and can repeat the turn. Awake caches the
 * starting rotation and can start the spin. Run resets the turned-angle counter and zeroes Z.
 * Update then adds an eased step each frame until the counter reaches 360 degrees, and OnDisable
 * restores the cached rotation.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.Animators
{
    public class RotationAnimator : MonoBehaviour
    {
        [SerializeField] private bool looped;
        [SerializeField] private float speed = 1f;
        [SerializeField] private FunctionType functionType = FunctionType.easeInCubic;
        [SerializeField] private bool runAwake = true;

        private RectTransform rectTransform;

        private Quaternion initialRotation;

        private int derection = 1;

        /// <summary>
        /// Degrees turned in the current spin. Starting at 360 keeps Update idle until Run is
        /// called.
        /// </summary>
        private float rotatedAngle = 360f;

        [UsedImplicitly]
        private void Awake()
        {
            rectTransform = GetComponent<RectTransform>();

            initialRotation = rectTransform.rotation;

            if (runAwake)
            {
                Run();
            }
        }

        [UsedImplicitly]
        private void OnDisable()
        {
            transform.rotation = initialRotation;
        }

        public void Run()
        {
            rotatedAngle = 0f;

            rectTransform.rotation = Quaternion.Euler(rectTransform.localRotation.eulerAngles.x, rectTransform.localRotation.eulerAngles.y, 0);
        }

        [UsedImplicitly]
        private void Update()
        {
            if (rotatedAngle < 360f)
            {
                // The per-frame step in degrees is the eased value of speed times frame time, so
                // the number of frames a spin takes depends on both speed and frame rate.
                var z = LerpFunction.Get(0, 1, speed * Time.deltaTime, functionType);
                rotatedAngle += z;

                // The step is added to the current Z angle and the rotation is rebuilt about Z
                // alone.
                rectTransform.localRotation = Quaternion.AngleAxis(rectTransform.localRotation.eulerAngles.z + z, Vector3.forward);
            }
            else if (looped)
            {
                Run();
            }
        }
    }
}
