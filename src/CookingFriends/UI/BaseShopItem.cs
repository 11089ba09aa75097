/*
 * Base for shop cards in a scrolled list. Initialize stores the data and parent, then calls
 * PostInitialize, where subclasses pick one of four display states: ShowPriceLabel (Buy),
 * ShowMaximumItemsText (Max), ShowLockLevel (Lock) or ShowNextLockLevel (LockNext). Each state
 * sets CurrentShopItemState and toggles the count text, footer, price entries and grayscale.
 * CreatePriceStorages rebuilds the price entries per token. A pointer click goes to Select, which
 * subclasses may override; the base shows the selection frame and raises OnItemSelected.
 */
using System;
using System.Collections.Generic;
using ZalvoNix;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
    public abstract class BaseShopItem<TData, TParent> : ScrolledItem,
        IUiItem<TData, TParent>,
        IPointerClickHandler
    {
        [SerializeField] 
        public Image ItemIcon;
        /// <summary>
        /// Price entry objects built by CreatePriceStorages, one per price token, in the same order
        /// as Tokens.
        /// </summary>
        public List<ShopPriceStorage> PriceStorages;
        [SerializeField] 
        public ShopPriceStorage PriceStorage;
        [SerializeField] 
        public Transform PriceContainer;
        [SerializeField] 
        protected Text TitleLabel;
        [SerializeField] 
        public Text CountItems;
        [SerializeField] 
        public Text FooterText;
        [SerializeField] 
        protected GrayscaleAnimator GrayscaleAnimator;
        [SerializeField] 
        protected GameObject CardSelection;
        [SerializeField] 
        private Outline FooterOutline;
        [SerializeField] 
        private Color NormalFooterColor;
        /// <summary>
        /// Purchased and available counts, shown by the count label as "current/total", for example
        /// "2/5".
        /// </summary>
        public int TotalItemElementCount;
        public int CurrentItemElementCount;
        [SerializeField] 
        protected GameObject IsNewItemObject;
        [SerializeField] 
        protected GameObject IsRecommendedObject;
        protected bool IsNewItem;

        public List<Token> Tokens { get; protected set; }
        public string LocalizationKey { get; set; }
        public TParent Parent { get; private set; }
        public TData Data { get; private set; }
        public ShopItemState CurrentShopItemState { get; protected set; }

        public virtual int PreLoadSize { get { return 2; } }
        public GameObject GameObject { get { return gameObject; } }
        public bool IsFree { get; set; }
        public string Key { get; set; }
        public event Action<IUiItem> OnItemSelected;

        public abstract string GetTypeName();
        public abstract void ClearNotifications();

        [UsedImplicitly]
        protected virtual void Awake()
        {
            // Gives each card its own copy of the icon material, so changes made to it on one card
            // don't reach others using the same asset.
            ItemIcon.material = UnityEngine.Object.Instantiate(ItemIcon.material);
        }
        public void Initialize(TData data, TParent parent)
        {
            Data = data;
            Parent = parent;
            PostInitialize();
        }

        public virtual void PostInitialize()
        {

        }

        public void OnGetFromPool()
        {

        }

        /// <summary>
        /// The title text is looked up from LocalizationKey, so that key must be set before this
        /// runs.
        /// </summary>
        protected virtual void SetIconAndTitle(Sprite icon)
        {
            ItemIcon.sprite = icon;
            TitleLabel.text = SingletonMonoBehaviour<LocalizationManager>.Instance.GetString(LocalizationKey);
        }

        /// <summary>
        /// Max state: the count stays visible, the price entries hide, the footer reads the fixed
        /// text and the outline turns off.
        /// </summary>
        protected virtual void ShowMaximumItemsText()
        {
            if (!CountItems.gameObject.activeSelf)
                CountItems.gameObject.SetActive(true);
            if (!FooterText.gameObject.activeSelf)
                FooterText.gameObject.SetActive(true);
            EnablePriceObjects(false);
            GrayscaleAnimator.Grayscale = 0;
            CurrentShopItemState = ShopItemState.Max;
            FooterText.text = "Maximum installed";
            FooterText.color = NormalFooterColor;
            TitleLabel.color = NormalFooterColor;
            FooterOutline.enabled = false;
            CountItems.text = CurrentItemElementCount + "/" + TotalItemElementCount;
        }

        /// <summary>
        /// Lock state: the card is fully grayscaled, the count is hidden and the footer shows the
        /// level; for example, 5 gives "Unlock on level 5".
        /// </summary>
        protected virtual void ShowLockLevel(int unlockLevel)
        {
            CurrentShopItemState = ShopItemState.Lock;
            CountItems.gameObject.SetActive(false);
            EnablePriceObjects(false);
            GrayscaleAnimator.Grayscale = 1;
            TitleLabel.color = Color.gray;
            FooterText.gameObject.SetActive(true);
            FooterOutline.enabled = true;
            FooterText.color = Color.white;
            FooterText.text = "Unlock on level " + unlockLevel;
        }
        public void EnablePriceObjects(bool status)
        {
            foreach (var priceStorage in PriceStorages)
            {
                priceStorage.gameObject.SetActive(status);
            }
        }
        /// <summary>
        /// LockNext state: unlike Lock, the card stays in color and keeps showing the count next to
        /// the required level.
        /// </summary>
        protected virtual void ShowNextLockLevel(int unlockLevel)
        {
            CurrentShopItemState = ShopItemState.LockNext;
            if (!CountItems.gameObject.activeSelf)
                CountItems.gameObject.SetActive(true);
            if (!FooterText.gameObject.activeSelf)
                FooterText.gameObject.SetActive(true);
            EnablePriceObjects(false);
            GrayscaleAnimator.Grayscale = 0;
            FooterOutline.enabled = true;
            TitleLabel.color = NormalFooterColor;
            FooterText.color = Color.white;
            FooterText.text = "Next on level " + unlockLevel;
            CountItems.text = CurrentItemElementCount + "/" + TotalItemElementCount;
        }

        /// <summary>
        /// Buy state: the price entries are rebuilt and shown, the footer is hidden and the count
        /// is shown.
        /// </summary>
        protected virtual void ShowPriceLabel(Price price)
        {
            CurrentShopItemState = ShopItemState.Buy;
            EnablePriceObjects(true);
            if (FooterText.gameObject.activeSelf)
                FooterText.gameObject.SetActive(false);
            if (!CountItems.gameObject.activeSelf)
                CountItems.gameObject.SetActive(true);
            CreatePriceStorages(price);
            CountItems.text = CurrentItemElementCount + "/" + TotalItemElementCount;
            GrayscaleAnimator.Grayscale = 0;
            TitleLabel.color = NormalFooterColor;
            FooterText.color = NormalFooterColor;
            FooterOutline.enabled = false;
            FooterText.gameObject.SetActive(false);
        }

        /// <summary>
        /// Each call first removes the previous entries, then makes fresh Tokens and PriceStorages
        /// lists and adds one template copy per token, with its count as text and a sprite picked
        /// by token type. The false in SetParent keeps the copy's local layout instead of its world
        /// position.
        /// </summary>
        public void CreatePriceStorages(Price price)
        {
            ClearPriceStorages();
            Tokens = new List<Token>();
            PriceStorages = new List<ShopPriceStorage>();
            foreach (var token in price.Tokens)
            {
                var obj = Instantiate(PriceStorage.gameObject);
                var priceStorage = obj.GetComponent<ShopPriceStorage>();
                priceStorage.transform.SetParent(PriceContainer, false);
                priceStorage.gameObject.SetActive(true);
                priceStorage.PriceText.text = token.Count.ToString();
                priceStorage.PriceImage.sprite =  Game.Configs.ShopConfig.GetSprite(token.TokenTypeID);
                PriceStorages.Add(priceStorage);
                Tokens.Add(token);
            }
        }

        private void ClearPriceStorages()
        {
            // Tokens is null until the first CreatePriceStorages call, hence the null-conditional.
            Tokens?.Clear();
            if (PriceStorage == null) return;
            foreach (var priceStorage in PriceStorages)
            {
                Destroy(priceStorage.gameObject);
            }
        }

        public void OnReturnToPull()
        {
        }

        /// <summary>
        /// The base only logs an error; buying is handled in overrides such as the complex device
        /// card.
        /// </summary>
        public virtual void OnBuyAction()
        {
            Debug.LogError("Don't find override. Check. Maybe it's bug");
        }

        /// <summary>
        /// Subclasses that call base.Select get the selection frame and the OnItemSelected
        /// notification; without a listener only the frame changes.
        /// </summary>
        public virtual void Select()
        {
            if (CardSelection != null)
                CardSelection.SetActive(true);

            if (OnItemSelected == null) return;
            OnItemSelected.Invoke(this);
        }

        public void UnSelect()
        {
            if (CardSelection != null)
                CardSelection.SetActive(false);
        }

        public void SetWasRecommended()
        {
            IsRecommendedObject.SetActive(true);
        }

        public void SetWasUnRecommended()
        {
            if(IsRecommendedObject == null)
                return;
            
            IsRecommendedObject.SetActive(false);
        }

        /// <summary>
        /// Every click on the card goes through the virtual Select, so subclass overrides decide
        /// what a click does.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            Select();
        }
    }
}
