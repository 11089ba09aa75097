/*
 * Animates a GameObject flying between two points while optionally scaling and spinning it, with
 * timing and easing set in the inspector. Initialize stops any coroutines still running and
 * records the object and its start and end positions. Start then snaps the object to its start
 * state and launches one coroutine per enabled channel through CoroutinesController. Each
 * coroutine eases its channel over effectTime, applies the final value and clears IsStarted. End
 * and ForceEnd cut the flight short by stopping the coroutines and applying the same final values.
 */
using System;
using System.Collections;
using System.Reflection;
using CookingFriends.UI.Core;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
   [Serializable]
   public class ObjectFlyAnimationModule
   {
      /// <summary>
      /// Duration in seconds shared by all three channels; at 0 each coroutine skips its loop and
      /// applies the final value at once.
      /// </summary>
      [SerializeField]
      [UsedImplicitly]
      private float effectTime = 0.3f;
      /// <summary>
      /// When set, Initialize overwrites startScale with the object's current scale, so the
      /// serialized startScale is replaced.
      /// </summary>
      [SerializeField]
      [UsedImplicitly]
      private bool useObjectStartScale;
      [SerializeField]
      [UsedImplicitly]
      private Vector3 startScale;
      [SerializeField]
      [UsedImplicitly]
      private Vector3 endScale;
      [SerializeField]
      [UsedImplicitly]
      private FunctionType scaleFunction;
      [SerializeField] 
      [UsedImplicitly]
      private FunctionType moveFunction;
      /// <summary>
      /// Degrees added to the starting z angle by Rotation, also the modulus applied to each
      /// frame's angle and the value given to rotated axes at the end.
      /// </summary>
      [SerializeField]
      [UsedImplicitly]
      private float rotationAngle = 360.0f;
      /// <summary>
      /// These select which Euler axes Rotation drives; axes left off keep whatever the transform
      /// currently has.
      /// </summary>
      [SerializeField]
      [UsedImplicitly]
      private bool useXRotationAngle;
      [SerializeField]
      [UsedImplicitly]
      private bool useYRotationAngle;
      [SerializeField]
      [UsedImplicitly]
      private bool useZRotationAngle = true;

      /// <summary>
      /// Captured by Initialize and read as local or world coordinates, depending on useLocalData.
      /// </summary>
      private Vector3 startPosition;
      private Vector3 endPosition;

      /// <summary>
      /// Kept so that Initialize and End can stop a channel that is still running.
      /// </summary>
      private Coroutine scaleCoroutine;
      private Coroutine moveCoroutine;
      private Coroutine rotateCoroutine;

      /// <summary>
      /// Chooses localPosition over position for the anchors, for SetPosition and for the Move
      /// start point.
      /// </summary>
      [SerializeField]
      private bool useLocalData;

      private GameObject flyingObject;

      /// <summary>
      /// Set by Start or ForceEnd; End only finalizes the channels that are flagged.
      /// </summary>
      private bool isCanMoved;
      private bool isCanRotated;
      private bool isCanScaled;
      
      /// <summary>
      /// Raised from the coroutine or from End and set to null right after, so a handler runs at
      /// most once per flight and must be added again for the next one.
      /// </summary>
      public event Action OnMoveEnd;
      public event Action OnScaleEnd;

      public FunctionType MoveFunction => moveFunction;

      public float EffectTime => effectTime;

      /// <summary>
      /// Set by Start; cleared by End or when any coroutine completes.
      /// </summary>
      public bool IsStarted { get; private set; }

      /// <summary>
      /// A null anchor becomes Vector3.zero, so with a null endAnchor the object flies to the
      /// origin of its space.
      /// </summary>
      public void Initialize(GameObject flyingObject, Transform startAnchor = null, Transform endAnchor = null)
      {
         var startingX = startAnchor == null ? Vector3.zero : useLocalData ? startAnchor.localPosition : startAnchor.position;
         var endingX = endAnchor == null ? Vector3.zero : useLocalData ? endAnchor.localPosition : endAnchor.position;
         Initialize(flyingObject, startingX, endingX);
      }
      
      /// <summary>
      /// Must run before Start, which uses flyingObject; stopping the earlier coroutines keeps a
      /// previous flight from still driving the transform.
      /// </summary>
      public void Initialize(GameObject flyingObject, Vector3 startAnchor, Vector3 endAnchor)
      {
         if (moveCoroutine != null)
         {
            CoroutinesController.StopOldCoroutine(moveCoroutine);
         }
         if (rotateCoroutine != null)
         {
            CoroutinesController.StopOldCoroutine(rotateCoroutine);
         }
         if (scaleCoroutine != null)
         {
            CoroutinesController.StopOldCoroutine(scaleCoroutine);
         }
         
         moveCoroutine = null;
         rotateCoroutine = null;
         scaleCoroutine = null;

         this.flyingObject = flyingObject;
         startPosition = startAnchor;
         endPosition = endAnchor;

         if (useObjectStartScale)
         {
            startScale = flyingObject.transform.localScale;
         }
      }

      /// <summary>
      /// The position and scale are snapped first because Move and Scale read the current transform
      /// as their starting value; Rotation starts from whatever z angle the object already has.
      /// </summary>
      public void Start(bool move = true, bool scale = true, bool rotate = true)
      {
         IsStarted = true;
         isCanMoved = move;
         isCanRotated = rotate;
         isCanScaled = scale;

         if (isCanMoved)
         {
            SetPosition(startPosition);
            moveCoroutine = CoroutinesController.StartNewCoroutine(Move(effectTime));
         }
         if (isCanRotated)
         {
            rotateCoroutine = CoroutinesController.StartNewCoroutine(Rotation(effectTime));
         }
         if (isCanScaled)
         {
            flyingObject.transform.localScale = startScale;
            scaleCoroutine = CoroutinesController.StartNewCoroutine(Scale(effectTime));
         }
      }

      private void SetPosition(Vector3 position)
      {
         if (useLocalData)
         {
            flyingObject.transform.localPosition = position;
         }
         else
         {
            flyingObject.transform.position = position;
         }
      }
      
      /// <summary>
      /// Applies the final values of the flagged channels at once; with invokeEvents false the
      /// events are skipped but their handlers are still cleared. Returns early if Initialize
      /// supplied no object.
      /// </summary>
      public void End(bool invokeEvents = true)
      {
         IsStarted = false;

         if (flyingObject == null)
         {
            return;
         }

         if (isCanMoved)
         {
            if (moveCoroutine != null)
            {
               CoroutinesController.StopOldCoroutine(moveCoroutine);
            }
            
            SetPosition(endPosition);    

            if (OnMoveEnd != null && invokeEvents)
            {
               OnMoveEnd.Invoke();
            }

            OnMoveEnd = null;
         }

         if (isCanRotated)
         {
            if (rotateCoroutine != null)
            {
               CoroutinesController.StopOldCoroutine(rotateCoroutine);
            }
            
            // Sets z to rotationAngle and keeps x and y as they are.
            flyingObject.transform.eulerAngles = new Vector3(flyingObject.transform.eulerAngles.x,
                                                   flyingObject.transform.eulerAngles.y, 
                                                   rotationAngle);
         }

         if (isCanScaled)
         {
            if (scaleCoroutine != null)
            {
               CoroutinesController.StopOldCoroutine(scaleCoroutine);
            }
            
            flyingObject.transform.localScale = endScale;
            
            if (OnScaleEnd != null && invokeEvents)
            {
               OnScaleEnd.Invoke();
            }

            OnScaleEnd = null;
         }
      }
      
      /// <summary>
      /// Overrides which channels End finalizes, so a channel Start never launched can still be
      /// snapped to its end state, then ends with events.
      /// </summary>
      public void ForceEnd(bool move = true, bool scale = true, bool rotate = true)
      {
         isCanMoved = move;
         isCanRotated = rotate;
         isCanScaled = scale;
         End(true);
      }

      /// <summary>
      /// Copies every instance field marked SerializeField, so inspector settings carry over while
      /// positions, the object, coroutine handles, flags and event handlers start fresh.
      /// </summary>
      public ObjectFlyAnimationModule Clone()
      {
         var newModule = new ObjectFlyAnimationModule();
         
         var myType = typeof(ObjectFlyAnimationModule);
         var fields = myType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         foreach (var field in fields)
         {
            var fileAttribute = field.GetCustomAttribute<SerializeField>();
            if (fileAttribute != null)
            {
               field.SetValue(newModule, field.GetValue(this));
            }
         }

         return newModule;
      }
      
      /// <summary>
      /// t is elapsed over time, shaped by scaleFunction through LerpFunction.Get; for example
      /// effectTime 0.3 with 0.15 s elapsed gives a raw t of 0.5 before easing.
      /// </summary>
      private IEnumerator Scale(float time)
      {
         var elapsedTime = 0.0f;
         var startingScale = flyingObject.transform.localScale;
         while(elapsedTime < time)
         {
            var t = elapsedTime / time;
            t = LerpFunction.Get(0.0f, 1.0f, t, scaleFunction);
            flyingObject.transform.localScale = Vector3.Lerp(startingScale, endScale, t);
            // Time advances after the frame is set, so the first frame shows t 0 and the loop ends
            // before reaching 1, hence the snap to endScale.
            elapsedTime += Time.deltaTime;
            yield return null;
         }
         flyingObject.transform.localScale = endScale;

         IsStarted = false;
         
         if (OnScaleEnd != null)
         {
            OnScaleEnd.Invoke();
         }

         OnScaleEnd = null;
      }

      /// <summary>
      /// Follows the pattern of Scale, eased by moveFunction, reading the start in the same space
      /// that SetPosition writes.
      /// </summary>
      private IEnumerator Move(float time)
      {
         var elapsedTime = 0.0f;
         var startingPos = useLocalData ? flyingObject.transform.localPosition : flyingObject.transform.position;
         while(elapsedTime < time)
         {
            var t = elapsedTime / time;
            
            t = LerpFunction.Get(0.0f, 1.0f, t, moveFunction);
            SetPosition(Vector3.Lerp(startingPos, endPosition, t));
            elapsedTime += Time.deltaTime;
            yield return null;
         }
         SetPosition(endPosition);

         IsStarted = false;

         if (OnMoveEnd != null)
         {
            OnMoveEnd.Invoke();
         }

         OnMoveEnd = null;
      }

      /// <summary>
      /// The angle is interpolated from the z start and written to every enabled axis. Time
      /// advances before the angle is computed, and Mathf.Lerp clamps t at 1. Example: start 90 and
      /// rotationAngle 360 give 270 % 360 = 270 at half time.
      /// </summary>
      private IEnumerator Rotation(float time)
      {
         var startRotation = flyingObject.transform.eulerAngles.z;
         var endRotation = startRotation + rotationAngle;
         var currentTime = 0.0f;
         while (currentTime < time)
         {
            currentTime += Time.deltaTime;
            var xRotation = useXRotationAngle ? Mathf.Lerp(startRotation, endRotation, currentTime / time) % rotationAngle : flyingObject.transform.eulerAngles.x;
            var yRotation = useYRotationAngle ? Mathf.Lerp(startRotation, endRotation, currentTime / time) % rotationAngle : flyingObject.transform.eulerAngles.y;;
            var zRotation = useZRotationAngle ? Mathf.Lerp(startRotation, endRotation, currentTime / time) % rotationAngle : flyingObject.transform.eulerAngles.z;
            flyingObject.transform.eulerAngles = new Vector3(xRotation, yRotation, zRotation);

            yield return null;
         }
         {
            // Enabled axes end at rotationAngle; disabled ones keep their current values.
            var xRotation = useXRotationAngle ? rotationAngle : flyingObject.transform.eulerAngles.x;
            var yRotation = useYRotationAngle ? rotationAngle : flyingObject.transform.eulerAngles.y;;
            var zRotation = useZRotationAngle ? rotationAngle : flyingObject.transform.eulerAngles.z;
            
            flyingObject.transform.eulerAngles = new Vector3(xRotation, yRotation, zRotation);
         }
         IsStarted = false;
      }
   }
}
