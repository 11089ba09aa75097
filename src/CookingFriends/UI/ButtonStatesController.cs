/*
 * Drives one footer button: its lock appearance and its animated switch between active and
 * disabled. UpdateData decides from the unlock config whether the button's feature is available
 * and passes that to UpdateLocked. UpdateLocked either shows the lock or, the first time an
 * unlocked button is seen, plays a fly-out and fade on the lock and records that in the local
 * profile. SetState captures start values and targets for icon scale, text alpha, button width and
 * icon height, and resets a timer. Update then interpolates toward those targets each frame until
 * the timer reaches lerpTime.
 */
using CookingFriends.Animators;
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public class ButtonStatesController : MonoBehaviour
    {
        /// <summary>
        /// Duration in seconds of an active/disabled transition.
        /// </summary>
        [SerializeField, UsedImplicitly] private float lerpTime = 0.5f;

        [SerializeField, UsedImplicitly] private ButtonState defaultState;

        [SerializeField, UsedImplicitly] private FunctionType functionTypeIn;
        [SerializeField, UsedImplicitly] private FunctionType functionTypeOut;

        [SerializeField, UsedImplicitly] private FunctionType jumpFunctionTypeIn;
        [SerializeField, UsedImplicitly] private FunctionType jumpFunctionTypeOut;

        [SerializeField, UsedImplicitly] public Image icon;

        /// <summary>
        /// Icon scale factor, applied on all axes, when the button becomes active.
        /// </summary>
        [SerializeField, UsedImplicitly] private float scaleValue = 1.8f;

        [SerializeField, UsedImplicitly] private Text text;

        [SerializeField, UsedImplicitly] private GameObject lockObject;

        /// <summary>
        /// Icon tints for the locked and unlocked states.
        /// </summary>
        [SerializeField] private Color defaulLockedColor;
        [SerializeField] private Color defaulUnlockedColor;

        /// <summary>
        /// Button width in the disabled state; activeSize is the width when active.
        /// </summary>
        [SerializeField, UsedImplicitly]
        private float disabledSize = 200;

        [SerializeField, UsedImplicitly]
        private float activeSize = 220;

        /// <summary>
        /// Anchored y the icon moves to when active; disabling returns it to the y captured in
        /// Init.
        /// </summary>
        [SerializeField, UsedImplicitly] private float jumpHeight = 100;

        [SerializeField, UsedImplicitly] private RotationWaveAnimator waveAnimator;

        /// <summary>
        /// Setting true loops and runs the wave animator, false only clears looping; with no
        /// animator assigned nothing happens.
        /// </summary>
        public bool Jitter
        {
            set
            {
                if (waveAnimator != null)
                {
                    if (value)
                    {
                        waveAnimator.IsLooped = true;
                        waveAnimator.Run();
                    }
                    else
                    {
                        waveAnimator.IsLooped = false;
                    }
                }
            }
        }
		
        /// <summary>
        /// Elapsed transition time; Update animates only while it is below lerpTime.
        /// </summary>
        private float timer;
        private Vector3 startScaleValue, endScaleValue;
        private Vector3 initialScale;

        private float startAlphaValue, endAlphaValue;
        private float initialAlpha;

        private float startJumpValue, endJumpValue;
        private float initialJump;

        private float startSizeValue, endSizeValue;

        /// <summary>
        /// Chooses between the In and Out curve pairs for the running transition.
        /// </summary>
        private bool lerpForward;

        private RectTransform rect;
        private RectTransform iconRect;

        [SerializeField]
        private ObjectFlyAnimationModule firstShowAnimation;
            
        [SerializeField]
        private TransperencyITAnimator firstShowTransparentAnimator;

        private bool isLocked = false;
        
        /// <summary>
        /// SetState can run before Awake (e.g. while the object is inactive), so both initialise on
        /// demand; Init is skipped once both rects are cached.
        /// </summary>
        private void Awake()
        {
            if (rect == null || iconRect == null)
            {
                Init();
            }
        }

        /// <summary>
        /// Captures the icon's resting scale, the text alpha and the icon y as the values Disabled
        /// returns to, and sets timer to lerpTime so no transition plays until SetState.
        /// </summary>
        private void Init()
        {
            rect = GetComponent<RectTransform>();
            iconRect = icon.GetComponent<RectTransform>();
            initialScale = icon.transform.localScale;
            initialAlpha = text.color.a;
            initialJump = iconRect.anchoredPosition.y;
            timer = lerpTime;
        }

        /// <summary>
        /// Restaurant is always available, Shop and Quests need any one of their listed unlock
        /// items, and Collections and Social need a single one; an unknown type logs an error and
        /// counts as available.
        /// </summary>
        public void UpdateData(FooterButtonType buttonType)
        {
            var unlockItemsTypeConfigEntity = Game.Configs.Get<UnlockItemsTypeConfigEntity>();
            
            var isActive = false;
            switch (buttonType)
            {	
                case FooterButtonType.Shop:			
                    isActive = unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockEquipment) ||
                        unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockInterior);
                    break;
                case FooterButtonType.Collections:
                    isActive = unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockCollections);
                    break;
                case FooterButtonType.Restaurant:
                    isActive = true; 
                    break;
                case FooterButtonType.Quests:
                    isActive = unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockAchievements)||
                               unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockCoopQuests)||
                               unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockQuests);									   
                    break;
                case FooterButtonType.Social:
                    isActive = unlockItemsTypeConfigEntity.IsUnlocked(UnlockItemType.UnlockSocial);
                    break;
                default:
                    Debug.LogError("Don't find type: " + buttonType);
                    isActive = true; 
                    break;
            }
            UpdateLocked(!isActive, buttonType);
        }
        
        private void UpdateLocked(bool isLocked, FooterButtonType buttonType)
        {
            this.isLocked = isLocked;
            
            // Restaurant has no one-time lock item, so it never plays the unlock animation.
            OneTimeShownItem? lockType = null;
            switch (buttonType)
            {
                case FooterButtonType.Shop:
                    lockType = OneTimeShownItem.ShopLock;
                    break;
                case FooterButtonType.Collections:
                    lockType = OneTimeShownItem.CollectionLock;
                    break;
                case FooterButtonType.Restaurant:
                    break;
                case FooterButtonType.Quests:
                    lockType = OneTimeShownItem.QuestsLock;
                    break;
                case FooterButtonType.Social:
                    lockType = OneTimeShownItem.SocialLock;
                    break;
                default:
                    Debug.LogError("Don't find type: " + buttonType);
                    break;
            }
            
            // The unlock animation plays once per lock item: marking it shown and saving the
            // profile sends later calls to the plain branch. The lock object is hidden by the
            // fade's completion callback rather than immediately.
            if (isLocked == false && 
                lockType != null && 
                Game.Profile.Local.IsShown((OneTimeShownItem) lockType) == false)
            {
                firstShowAnimation.Initialize(lockObject);
                firstShowAnimation.Start(false);
                firstShowTransparentAnimator.StartAnimation(() => {lockObject.SetActive(false);});
                Game.Profile.Local.OneTimeShownItems.Add((OneTimeShownItem)lockType);
                Game.Profile.Local.Save();
                icon.color = defaulUnlockedColor;
            }
            else
            {
                // Plain state: lock visibility and icon tint follow isLocked directly.
                lockObject.SetActive(isLocked);
                icon.color = isLocked ? defaulLockedColor : defaulUnlockedColor;
            }
        }
        
        private void Update()
        {
            // Both branches apply the same interpolation; lerpForward only selects the curves, the
            // In pair for Active and the Out pair for Disabled. The jump uses its own curve,
            // separate from scale, alpha and width.
            if (timer < lerpTime)
            {
                if (lerpForward)
                {
                    timer += Time.deltaTime;
					
                    // Normalised time passed through the chosen curve; e.g. with lerpTime 0.5 and
                    // timer 0.25 the input is 0.5, and a curve output of 0.5 takes the width from
                    // 200 to 210 on the way to 220.
                    var lerpValue = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeIn);
					
                    iconRect.localScale = Vector3.Lerp(startScaleValue, endScaleValue, lerpValue);
                    var col = text.color;
                    col.a = Mathf.Lerp(startAlphaValue, endAlphaValue, lerpValue);
                    text.color = col;
                    var sizeDelta = rect.sizeDelta;
                    sizeDelta.x = Mathf.Lerp(startSizeValue, endSizeValue, lerpValue);
                    rect.sizeDelta = sizeDelta;
						
                    lerpValue = LerpFunction.Get(0, 1, timer / lerpTime, jumpFunctionTypeIn);
                    var position = iconRect.anchoredPosition;
                    position.y = Mathf.Lerp(startJumpValue, endJumpValue, lerpValue);
                    iconRect.anchoredPosition = position;
                    // Width changes take effect only after the layout is rebuilt.
                    LayoutRebuilder.MarkLayoutForRebuild(rect);
                }
                else
                {
                    timer += Time.deltaTime;
                    var lerpValue = LerpFunction.Get(0, 1, timer / lerpTime, functionTypeOut);
                    iconRect.localScale = Vector3.Lerp(startScaleValue, endScaleValue, lerpValue);
                    var col = text.color;
                    col.a = Mathf.Lerp(startAlphaValue, endAlphaValue, lerpValue);
                    text.color = col;
                    var sizeDelta = rect.sizeDelta;
                    sizeDelta.x = Mathf.Lerp(startSizeValue, endSizeValue, lerpValue);
                    rect.sizeDelta = sizeDelta;
						
                    lerpValue = LerpFunction.Get(0, 1, timer / lerpTime, jumpFunctionTypeOut);
                    var position = iconRect.anchoredPosition;
                    position.y = Mathf.Lerp(startJumpValue, endJumpValue, lerpValue);
                    iconRect.anchoredPosition = position;
                    LayoutRebuilder.MarkLayoutForRebuild(rect);
                }
            }
        }

        /// <summary>
        /// Start values come from the button's current state, so calling SetState mid-transition
        /// continues from the current values rather than jumping.
        /// </summary>
        public void SetState(ButtonState buttonState)
        {
            if (rect == null || iconRect == null)
            {
                Init();
            }
            switch (buttonState)
            {
                case ButtonState.Active:
                    {
                        timer = 0;
                        lerpForward = true;

                        startScaleValue = iconRect.localScale;
                        endScaleValue = Vector3.one * scaleValue;

                        startAlphaValue = text.color.a;
                        endAlphaValue = initialAlpha;

                        // The start width is the rect's current rendered width, not the stored
                        // sizeDelta.
                        startSizeValue = rect.rect.width;
                        endSizeValue = activeSize;

                        startJumpValue = iconRect.anchoredPosition.y;
                        endJumpValue = jumpHeight;
                    
                        break;
                    }
                case ButtonState.Disabled:
                    {
                        timer = 0;
                        lerpForward = false;

                        startScaleValue = iconRect.localScale;
                        endScaleValue = initialScale;

                        startAlphaValue = text.color.a;
                        // Disabled fades the label out completely; Active restores the alpha
                        // captured in Init.
                        endAlphaValue = 0;

                        startSizeValue = rect.rect.width;
                        endSizeValue = disabledSize;
                    
                        startJumpValue = iconRect.anchoredPosition.y;
                        endJumpValue = initialJump;
                    
                        break;
                    }
				
            }
        }
    }
}
