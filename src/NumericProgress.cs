/*
 * Shows a pooled countdown badge. When Value changes the rounded remaining count, it reactivates
 * and pops its root in from 0.2 scale to its original scale over appearTime. It then holds for
 * showTime, fades background, text and check mark over disapearTime and deactivates itself.
 * Deactivation runs OnDisable, whose Reset makes the next activation replay the pop-in.
 */
using CookingFriends.UI;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class NumericProgress : MonoBehaviour, IProgress, IPoolableElement
{
   public enum State
   {
      Apear,
      Show,
      Disapaer
   }

   [SerializeField] private Transform root;
   [SerializeField] private Text progressText;
   [SerializeField] private Image backgroundImage;
   [SerializeField] private Image checkMarkImage;

   [SerializeField] private float appearTime = 0.2f;
   [SerializeField] private float disapearTime = 0.3f;
   [SerializeField] private float showTime = 0.5f;

   /// <summary>
   /// Seconds spent in the current state; set back to 0 on each state change.
   /// </summary>
   private float timer = 0.0f;
   private State state;

   /// <summary>
   /// Captured once in Awake so Reset can restore the colors after a fade.
   /// </summary>
   private Color initialTextColor;
   private Color initialImageColor;
   private Color initialCheckMarkColor;
   
   private float initialAngle;
   private Vector3 initialScale;

   /// <summary>
   /// Background z rotation, raised 10 degrees on each count change and capped at 360.
   /// </summary>
   private int angle;
   private float progress;

   /// <summary>
   /// Last displayed count; Value reacts only when the new rounded count differs.
   /// </summary>
   private int prevIntProgress;

   public bool IsVisible
   {
      get => gameObject.activeSelf;
      set => gameObject.SetActive(value);
   }

   public RectTransform Rect => transform as RectTransform;
   public int PreLoadSize => 10;
   public GameObject GameObject => gameObject;
   public bool IsFree { get; set; }
   public float Scale { get; set; }

   [UsedImplicitly]
   private void Awake()
   {
      initialImageColor = backgroundImage.color;
      initialTextColor = progressText.color;
      initialCheckMarkColor = checkMarkImage.color;
      initialScale = root.localScale;
      initialAngle = backgroundImage.transform.eulerAngles.z;
      
      Reset();
   }

   [UsedImplicitly]
   private void OnDisable()
   {
      Reset();
   }

   /// <summary>
   /// Returns the badge to the start of the appear phase at 0.2 scale; text and rotation are left
   /// unchanged.
   /// </summary>
   private void Reset()
   {
      timer = 0.0f;
      state = State.Apear;
      root.localScale = Vector3.one * 0.2f;
      backgroundImage.color = initialImageColor;
      progressText.color = initialTextColor;
      checkMarkImage.color = initialCheckMarkColor;
   }

   [UsedImplicitly]
   private void Update()
   {
      timer += Time.deltaTime;

      if (state == State.Apear)
      {
         if (timer < appearTime)
         {
            root.localScale = Vector3.Lerp(Vector3.one * 0.2f, initialScale, timer / appearTime);
         }
         else
         {
            timer = 0.0f;
            state = State.Show;
         }
      }
      else if (state == State.Disapaer)
      {
         if (timer < disapearTime)
         {
            var color = backgroundImage.color;
            color.a = Mathf.Lerp(1.0f, 0.0f, timer / disapearTime);
            backgroundImage.color = color;

            var colorText = progressText.color;
            colorText.a = Mathf.Lerp(1.0f, 0.0f, timer / disapearTime);
            progressText.color = colorText;
            
            var colorCheckMark = checkMarkImage.color;
            colorCheckMark.a = Mathf.Lerp(1.0f, 0.0f, timer / disapearTime);
            checkMarkImage.color = colorCheckMark;
         }
         else
         {
            // Deactivating triggers OnDisable and thus Reset.
            gameObject.SetActive(false);
         }
      }
      else if (state == State.Show)
      {
         if (timer >= showTime)
         {
            timer = 0.0f;
            state = State.Disapaer;
         }
      }
   }

   public float Value
   {
      get { return progress; }
      set
      {
         progress = value;

         // Remaining count: Scale 10 with progress 0.34 gives 10 - 3.4 = 6.6, rounded to 7;
         // progress 1 gives 0.
         var intProgress = Mathf.RoundToInt(Scale - progress * Scale);

         if (intProgress != prevIntProgress)
         {
            gameObject.SetActive(true);
            Reset();
            progressText.text = intProgress.ToString();
            angle = Mathf.Clamp(angle + 10, 0, 360);
            backgroundImage.transform.eulerAngles = new Vector3(0.0f, 0.0f, angle);
            prevIntProgress = intProgress;
            // Zero swaps the number for the check mark and puts the background back at its angle
            // from Awake.
            if (intProgress == 0)
            {
               backgroundImage.transform.eulerAngles = new Vector3(0.0f, 0.0f, initialAngle);
               checkMarkImage.enabled = true;
               progressText.text = string.Empty;
            }
            else
            {
               checkMarkImage.enabled = false;
            }
         }
      }
   }

   /// <summary>
   /// Readies the badge for a fractional Value with Scale 1; since prevIntProgress starts at 0, a
   /// first Value rounding to 0 remaining does not show it.
   /// </summary>
   public void OnGetFromPool()
   {
      prevIntProgress = 0;
      progress = 0.0f;
      Scale = 1.0f;
   }

   public void OnReturnToPull()
   {
      checkMarkImage.enabled = false;
   }

   public string Key { get; set; }
}
