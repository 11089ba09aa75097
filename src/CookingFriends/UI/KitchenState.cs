using BelvaTro;
using JetBrains.Annotations;
using UnityEngine;

namespace CookingFriends.UI
{
    /// <summary>
    /// Marker over a kitchen of the restaurant in the lobby: play it, unlock it, or collect its
    /// recipes first. The active kitchen shows none.
    /// </summary>
    public class KitchenState : MonoBehaviour
    {
        public enum StateType
        {
            None,
            Play,
            Unlock,
            Collect
        }

        [SerializeField] [UsedImplicitly] private GameObject playObject;
        [SerializeField] [UsedImplicitly] private GameObject unlockObject;
        [SerializeField] [UsedImplicitly] private GameObject collectObject;

        private RectTransform rect;

        public KitchenTypeID KitchenTypeId { get; private set; }
        public StateType State { get; private set; }

        public void Init(KitchenTypeID kitchenTypeId)
        {
            KitchenTypeId = kitchenTypeId;
            rect = GetComponent<RectTransform>();
        }

        public void SetState(StateType state)
        {
            State = state;
            playObject.SetActive(state == StateType.Play);
            unlockObject.SetActive(state == StateType.Unlock);
            collectObject.SetActive(state == StateType.Collect);
        }

        public void UpdatePosition(Vector2 localPoint)
        {
            rect.anchoredPosition = localPoint;
        }

        /// <summary>
        /// Play makes the kitchen active, Unlock offers it for sale, Collect opens the collections.
        /// </summary>
        [UsedImplicitly]
        public void OnClick()
        {
            switch (State)
            {
                case StateType.Play:
                    Game.Windows.GetPopUp<SwitchKitchenWindow>().Initialize(KitchenTypeId, null);
                    Game.Windows.ShowPopUp<SwitchKitchenWindow>();
                    break;
                case StateType.Unlock:
                    Game.Windows.ShowPopUp<BuyKitchenWindow>();
                    break;
                case StateType.Collect:
                    Game.Windows.SetWindow<CollectionWindow>();
                    break;
            }
        }
    }
}
