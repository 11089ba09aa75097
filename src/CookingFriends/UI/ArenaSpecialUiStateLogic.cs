/*
 * Keeps world-anchored UI elements for an arena level on screen: customer orders, smiles, player
 * names, product progress bars and customer queue bars. Each element is taken from Game.UIPool,
 * stored in a dictionary keyed by the world view it follows, and placed by projecting that view's
 * position through GetUIPosition. LateUpdate re-projects smiles, product progresses, queue bars
 * and names every frame. Numeric product progresses are not returned to the pool when removed;
 * they wait in RemovedNumericProgress until they stop being visible. ReleaseElements returns
 * everything to the pool, and both ClearBeforeUse and OnClose call it, so a reused state starts
 * empty.
 */
using System.Collections.Generic;
using CookingFriends;
using UnityEngine;


namespace CookingFriends.UI {
    public abstract class ArenaSpecialUiStateLogic : SpecialUiStateLogic {
        /// <summary>
        /// Each dictionary maps a world view to the pooled UI it owns, so removal and bulk release
        /// can find the element again. A ProgressPack groups the rects that follow one view, so
        /// they can be moved together.
        /// </summary>
        protected Dictionary<CustomerView, CustomerStatus> CustomerOrders = new Dictionary<CustomerView, CustomerStatus>();
        protected Dictionary<CustomerView, CustomerSmile> CustomerSmiles = new Dictionary<CustomerView, CustomerSmile>();
        protected Dictionary<ProductViewAbstract, ProgressPack> ProductProgresses = new Dictionary<ProductViewAbstract, ProgressPack>();
        protected Dictionary<CustomerView, ProgressPack> CustomerQueueProgresses = new Dictionary<CustomerView, ProgressPack>();
        protected Dictionary<CharacterView, PlayerName> CharacterNames = new Dictionary<CharacterView, PlayerName>();
        /// <summary>
        /// Numeric progresses detached from their product stay here until IsVisible turns false,
        /// and only then are they released to the pool in LateUpdate.
        /// </summary>
        protected List<IProgress> RemovedNumericProgress = new List<IProgress>();

        [HideInInspector]
        public Transform OrderContainer;

        [HideInInspector]
        public Transform QueueProgressContainer;

        [HideInInspector]
        public Transform TimerProgressContainer;

        [HideInInspector]
        public Transform NumericProgressContainer;

        [HideInInspector]
        public Transform SmilesContainer;

        /// <summary>
        /// GetUIPosition converts screen points into this rect's local space, and the result is
        /// written to each element's anchoredPosition.
        /// </summary>
        [HideInInspector]
        public RectTransform ParentRect;

        public abstract GameWallet MoneyWallet { get; protected set; }
        public abstract GameWallet GoalWallet { get; protected set; }

        /// <summary>
        /// This is an empty hook that subclasses can override. Nothing in the shown code calls it.
        /// </summary>
        public virtual void Initialze() {
        }


        /// <summary>
        /// A second call for the same customer does nothing, so the existing order element and its
        /// input subscription are kept.
        /// </summary>
        public virtual void AddCustomerOrder(CustomerView customerView) {
            if (CustomerOrders.ContainsKey(customerView)) {
                return;
            }

            var customerStatus = Game.UIPool.GetElement<CustomerStatus>(nameof(CustomerStatus), OrderContainer);
            customerStatus.Init(customerView.Customer);
            // The input handler is unsubscribed in RemoveCustomerOrder and in the bulk release in
            // ReleaseElements.
            customerStatus.CustomerInputEvent += Game.Room.Level.GameInput.OnPlayerInput;

            Vector2 localPoint;
            // The order is placed 3 world units above the customer. If the projection fails, the
            // element keeps whatever position it came out of the pool with.
            if (GetUIPosition(customerView.transform.position + Vector3.up * 3f, out localPoint)) {
                customerStatus.rect.anchoredPosition = localPoint;
            }

            CustomerOrders.Add(customerView, customerStatus);
        }


        /// <summary>
        /// The handler is detached before the element goes back to the pool, so a reused
        /// CustomerStatus does not forward input to GameInput.
        /// </summary>
        public virtual void RemoveCustomerOrder(CustomerView customerView) {
            if (!CustomerOrders.ContainsKey(customerView)) {
                return;
            }

            CustomerOrders[customerView].CustomerInputEvent -= Game.Room.Level.GameInput.OnPlayerInput;
            Game.UIPool.ReleaseElement(CustomerOrders[customerView]);
            CustomerOrders.Remove(customerView);
        }


        public override void ClearBeforeUse() {
            ReleaseElements();
        }

        /// <summary>
        /// If the customer has no order element yet, one is created first. This lets callers set a
        /// state without calling AddCustomerOrder beforehand.
        /// </summary>
        public virtual void SetCustomerOrderState(CustomerView customerView, CustomerStatus.StateType state) {
            if (!CustomerOrders.ContainsKey(customerView)) {
                AddCustomerOrder(customerView);
            }

            CustomerOrders[customerView].SetState(state);
        }

        /// <summary>
        /// There is no duplicate check here: Dictionary.Add throws if this customer already has a
        /// smile, so callers must remove the old one first.
        /// </summary>
        public virtual void AddCustomerSmile(CustomerView customerView) {
            var customerSmile = Game.UIPool.GetElement<CustomerSmile>(nameof(CustomerSmile), SmilesContainer);
            customerSmile.Init(customerView.Customer);

            Vector2 localPoint;
            if (GetUIPosition(customerView.transform.position + Vector3.up * 3f, out localPoint)) {
                customerSmile.rect.anchoredPosition = localPoint;
            }

            CustomerSmiles.Add(customerView, customerSmile);
        }

        public void UpdateCustomerSmilesView() {
            foreach (var smile in CustomerSmiles.Values) {
                smile.UpdateSmile();
            }
        }

        public virtual void RemoveCustomerSmile(CustomerView customerView) {
            if (!CustomerSmiles.ContainsKey(customerView)) {
                return;
            }

            Game.UIPool.ReleaseElement(CustomerSmiles[customerView]);
            CustomerSmiles.Remove(customerView);
        }

        /// <summary>
        /// Characters without Settings get no name tag, so RemoveCharacterName later finds no entry
        /// and does nothing.
        /// </summary>
        public virtual void AddCharacterName(CharacterView characterView) {
            if (characterView.Settings == null) {
                return;
            }

            var playerName = Game.UIPool.GetElement<PlayerName>(nameof(PlayerName), SmilesContainer);
            playerName.Init(characterView.Settings);

            Vector2 localPoint;
            if (GetUIPosition(characterView.transform.position + Vector3.up * 3f, out localPoint)) {
                playerName.rect.anchoredPosition = localPoint;
            }

            CharacterNames.Add(characterView, playerName);
        }

        public virtual void RemoveCharacterName(CharacterView characterView) {
            if (!CharacterNames.ContainsKey(characterView)) {
                return;
            }

            Game.UIPool.ReleaseElement(CharacterNames[characterView]);
            CharacterNames.Remove(characterView);
        }

        /// <summary>
        /// Each listed type creates one pooled progress, registers it on the product under its
        /// type, and adds its rect to a shared pack. For example, {Timer, Numeric} yields a pack of
        /// two rects that UpdateProductProgresses moves to the same point. None and unknown types
        /// add nothing, but the pack is still stored.
        /// </summary>
        public virtual void AddProductProgress(ProductViewAbstract product, ProgressType[] progressTypes) {
            var progressPack = new ProgressPack();

            foreach (var progressType in progressTypes) {
                switch (progressType) {
                    case ProgressType.None:
                        break;
                    case ProgressType.Numeric:
                        AddNumericProgressType(product, progressPack);
                        break;
                    case ProgressType.Timer:
                        AddTimerProgressType(product, progressPack);
                        break;
                    case ProgressType.TimerOver:
                        AddTimeOverProgressType(product, progressPack);
                        break;
                    default:
                        Debug.LogError("Don't find progress type! Type: " + progressType);
                        break;
                }
            }

            ProductProgresses.Add(product, progressPack);
        }
        
        /// <summary>
        /// The default goal is serving customers; subclasses override this for other goals.
        /// </summary>
        public virtual BelvaTro.LevelGoalTypeID GetGoalTypeId() {
            return BelvaTro.LevelGoalTypeID.LevelGoalTypeServeCustomers;
        }

        /// <summary>
        /// Timer and TimerOver progresses go back to the pool at once. A Numeric progress is only
        /// queued, so it can stay visible until it hides itself.
        /// </summary>
        public virtual void RemoveProductProgress(ProductViewAbstract product, ProgressType[] progressTypes) {
            foreach (var progressType in progressTypes) {
                switch (progressType) {
                    case ProgressType.None:
                        break;
                    case ProgressType.Numeric:
                        RemoveNumericProgressType(product);
                        break;
                    case ProgressType.Timer:
                        RemoveTimerProgressType(product);
                        break;
                    case ProgressType.TimerOver:
                        RemoveTimeOverProgressType(product);
                        break;
                    default:
                        Debug.LogError("Don't find progress type! Type: " + progressType);
                        break;
                }
            }

            ProductProgresses.Remove(product);
        }

        protected virtual void AddNumericProgressType(ProductViewAbstract product, ProgressPack pack) {
            NumericProgress progress = CreateProgress<NumericProgress>("NumericProgress", NumericProgressContainer);
            product.Progresses.Add(ProgressType.Numeric, progress);
            pack.progress.Add(progress.Rect);
        }

        protected virtual void AddTimeOverProgressType(ProductViewAbstract product, ProgressPack pack) {
            ScaleProgress progress = CreateProgress<ScaleProgress>("ProgressOver", TimerProgressContainer);
            product.Progresses.Add(ProgressType.TimerOver, progress);
            pack.progress.Add(progress.Rect);
        }

        protected virtual void AddTimerProgressType(ProductViewAbstract product, ProgressPack pack) {
            ScaleProgress progress = CreateProgress<ScaleProgress>("Progress", TimerProgressContainer);
            product.Progresses.Add(ProgressType.Timer, progress);
            pack.progress.Add(progress.Rect);
        }

        private void RemoveNumericProgressType(ProductViewAbstract product) {
            RemovedNumericProgress.Add(product.Progresses[ProgressType.Numeric]);
            product.Progresses.Remove(ProgressType.Numeric);
        }

        private void RemoveTimeOverProgressType(ProductViewAbstract product) {
            Game.UIPool.ReleaseElement(product.Progresses[ProgressType.TimerOver]);
            product.Progresses.Remove(ProgressType.TimerOver);
        }

        private void RemoveTimerProgressType(ProductViewAbstract product) {
            Game.UIPool.ReleaseElement(product.Progresses[ProgressType.Timer]);
            product.Progresses.Remove(ProgressType.Timer);
        }

        public virtual void AddQueueProgress(CustomerView customerView) {
            var pack = new ProgressPack();
            // The queue bar uses the same "ProgressOver" pooled element as the TimerOver product
            // bar, but it is parented under QueueProgressContainer.
            customerView.QueueProgressBar = CreateProgress<ScaleProgress>("ProgressOver", QueueProgressContainer);
            pack.progress.Add(customerView.QueueProgressBar.Rect);
            CustomerQueueProgresses.Add(customerView, pack);
        }

        public virtual void RemoveQueueProgress(CustomerView customerView) {
            Game.UIPool.ReleaseElement(customerView.QueueProgressBar);
            customerView.QueueProgressBar = null;
            CustomerQueueProgresses.Remove(customerView);
        }

        /// <summary>
        /// The world point goes through the main camera to screen pixels, then to viewport
        /// coordinates (0..1), then to the UI camera's screen pixels, and finally into ParentRect's
        /// local space. The viewport step matters when the two cameras cover different pixel areas:
        /// viewport (0.5, 0.5) always lands at the centre of the UI camera. The method returns
        /// false when the point cannot be mapped into ParentRect.
        /// </summary>
        public virtual bool GetUIPosition(Vector3 worldPosition, out Vector2 localPoint) {
            var mainCamera = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
            var uiCamera   = SingletonMonoBehaviour<GameCameraManager>.Instance.uiCamera;
            var screenPoint    = RectTransformUtility.WorldToScreenPoint(mainCamera, worldPosition);
            var viewportPoint  = mainCamera.ScreenToViewportPoint(screenPoint);
            var screenUiPoint  = uiCamera.ViewportToScreenPoint(viewportPoint);
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(ParentRect, screenUiPoint, uiCamera, out localPoint)) {
                return true;
            }

            return false;
        }

        protected virtual void UpdateCustomerSmiles() {
            foreach (var keyValuePair in CustomerSmiles) {
                Vector2 localPoint;
                if (GetUIPosition(keyValuePair.Key.Transform.position + Vector3.up * 3f, out localPoint)) {
                    keyValuePair.Value.rect.anchoredPosition = localPoint;
                }
            }
        }

        /// <summary>
        /// Removing a name changes CharacterNames during the foreach, so the method returns at
        /// once. The remaining names are repositioned on the next LateUpdate.
        /// </summary>
        protected virtual void UpdateCharacterNames() {
            foreach (var keyValuePair in CharacterNames) {
                if (!keyValuePair.Value.GameObject.activeSelf) {
                    RemoveCharacterName(keyValuePair.Key);
                    return;
                }

                Vector2 localPoint;
                if (GetUIPosition(keyValuePair.Key.Transform.position + Vector3.up * 3f, out localPoint)) {
                    keyValuePair.Value.rect.anchoredPosition = localPoint;
                }
            }
        }

        protected virtual void UpdateProductProgresses() {
            foreach (var product in ProductProgresses) {
                foreach (var progress in product.Value.progress) {
                    Vector2 localPoint;
                    // Product bars sit at the product's Position with no vertical offset. Queue
                    // bars further down are raised by 1 unit, and smiles and names by 3.
                    if (GetUIPosition(product.Key.Position, out localPoint)) {
                        progress.anchoredPosition = localPoint;
                    }
                }
            }
        }

        protected virtual void UpdateQueueProgresses() {
            foreach (var queueProgress in CustomerQueueProgresses) {
                foreach (var progress in queueProgress.Value.progress) {
                    Vector2 localPoint;
                    if (GetUIPosition(queueProgress.Key.Transform.position + Vector3.up, out localPoint)) {
                        progress.anchoredPosition = localPoint;
                    }
                }
            }
        }

        public virtual void LateUpdate() {
            UpdateCustomerSmiles();
            UpdateProductProgresses();
            UpdateQueueProgresses();
            UpdateCharacterNames();

            // After RemoveAt, i-- makes the loop check the same index again. For example, with
            // three entries where entry 0 is hidden, entry 0 is released and removed, i goes back
            // to 0, and the former entry 1 is checked next.
            for (int i = 0; i < RemovedNumericProgress.Count; i++) {
                if (RemovedNumericProgress[i].IsVisible == true) {
                    continue;
                }

                Game.UIPool.ReleaseElement(RemovedNumericProgress[i]);
                RemovedNumericProgress.RemoveAt(i--);
            }
        }

        /// <summary>
        /// When no parent is given, the element is parented under this component's own transform.
        /// </summary>
        public virtual T CreateProgress<T>(string name, Transform parent = null) where T : IProgress {
            return Game.UIPool.GetElement<T>(name, parent ?? transform);
        }

        /// <summary>
        /// The customer must already have an order element; otherwise the dictionary indexer
        /// throws.
        /// </summary>
        public virtual void UpdateRecipe(CustomerView customerView) {
            CustomerOrders[customerView].UpdateGotRecipe();
        }

        public override void OnOpen() {
            SingletonMonoBehaviour<AudioManager>.Instance.PlayMusic("Butternut-Squash-Jam--Production-Music", true);

            // Only the timer and queue containers follow this profile setting; numeric progresses
            // stay visible either way.
            bool hideProgressBars = Game.Profile.Local.HideProductProgress;
            TimerProgressContainer.gameObject.SetActive(!hideProgressBars);
            QueueProgressContainer.gameObject.SetActive(!hideProgressBars);
        }

        public override void OnClose() {
            ReleaseElements();
            SingletonMonoBehaviour<AudioManager>.Instance.StopMusic();
            SingletonMonoBehaviour<AudioManager>.Instance.StopAllSound();
        }

        /// <summary>
        /// Order elements are unsubscribed from GameInput before they are released. Each collection
        /// is released first and then cleared, so no stale keys point at pooled elements.
        /// </summary>
        private void ReleaseElements() {
            foreach (var orderPair in CustomerOrders) {
                orderPair.Value.CustomerInputEvent -= Game.Room.Level.GameInput.OnPlayerInput;
                Game.UIPool.ReleaseElement(orderPair.Value);
            }

            CustomerOrders.Clear();

            foreach (var smilePair in CustomerSmiles) {
                Game.UIPool.ReleaseElement(smilePair.Value);
            }

            CustomerSmiles.Clear();

            foreach (var characterName in CharacterNames) {
                Game.UIPool.ReleaseElement(characterName.Value);
            }

            CharacterNames.Clear();

            foreach (var productPackPair in ProductProgresses) {
                foreach (var progress in productPackPair.Value.progress) {
                    Game.UIPool.ReleaseElement(progress.GetComponent<IPoolableElement>());
                }
            }

            ProductProgresses.Clear();

            foreach (var queueProgressPack in CustomerQueueProgresses) {
                foreach (var progress in queueProgressPack.Value.progress) {
                    Game.UIPool.ReleaseElement(progress.GetComponent<IPoolableElement>());
                }
            }

            CustomerQueueProgresses.Clear();

            // Only numeric progresses that are no longer visible are released in this loop; the
            // list is emptied right after.
            for (int i = 0; i < RemovedNumericProgress.Count; i++) {
                if (RemovedNumericProgress[i].IsVisible == true) {
                    continue;
                }

                Game.UIPool.ReleaseElement(RemovedNumericProgress[i]);
                RemovedNumericProgress.RemoveAt(i--);
            }

            RemovedNumericProgress.Clear();
        }
    }
}
