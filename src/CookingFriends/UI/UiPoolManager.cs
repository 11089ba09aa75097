/*
 * Pool of reusable UI elements keyed by prefab name. On Awake it registers itself as Game's UI
 * pool and makes PreLoadSize inactive copies of each listed prefab under the pool container.
 * GetElement pops a free copy, creating one more when the stack is empty, and places it under the
 * caller's container with a reset local transform. ReleaseElement deactivates the element and
 * pushes it back under the key stored on it. Each element's Key must match a registered prefab
 * name, which is why every copy made here has Key set.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CookingFriends.UI
{
    public class UiPoolManager : MonoBehaviour
    {

        [SerializeField]
        private Transform poolContainer;
        [SerializeField]
        private List<GameObject> poolPrefabs;

        private readonly Dictionary<string, Stack<IPoolableElement>> elements = new Dictionary<string, Stack<IPoolableElement>>();
        private readonly Dictionary<string, GameObject> prototypes = new Dictionary<string, GameObject>();

        private void Awake()
        {
            Game.SetUiPool(this);
            PreparePoolObjects();
        }

        private void PreparePoolObjects()
        {
            foreach (var poolPrefab in poolPrefabs)
            {
                var poolableScript = poolPrefab.GetComponent<IPoolableElement>();
                CreateElements(poolableScript, poolPrefab);
                prototypes.Add(poolPrefab.name, poolPrefab);
            }
        }

        /// <summary>
        /// A name that was never registered logs an error and returns default(T). So does a prefab
        /// whose root lacks an IPoolableElement component, because CreateElements skips it before
        /// adding a stack.
        /// </summary>
        public T GetElement<T>(string name, Transform container, bool setFirstFromContainer = false, bool worldPositionStays = true)
         where T : IPoolableElement
        {
            if (!elements.ContainsKey(name))
            {
                Debug.LogError("Don't find " + name + " to pool manager");
                return default(T);
            }

            var freeElements = elements[name];

            // An empty stack is grown by one fresh instance, so the Pop below succeeds for any
            // registered name.
            if (freeElements.Count == 0)
            {
                Debug.LogWarning("CREATE_POOLABLE_ELMENT_" + name);
                var elementPrefab = prototypes[name];
                var element = Instantiate(elementPrefab);
                var uiElement = element.GetComponent<IPoolableElement>();
                uiElement.Key = elementPrefab.name;
                freeElements.Push(uiElement);
                element.SetActive(false);
            }

            var uiItem = elements[name].Pop();

            var instance = uiItem.GameObject;
            // Local position, rotation and scale are reset after parenting, so a reused element
            // does not keep the placement it had before.
            instance.transform.SetParent(container, worldPositionStays);
            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.transform.localScale = Vector3.one;
            if (setFirstFromContainer)
            {
                instance.transform.SetAsFirstSibling();
            }

            instance.SetActive(true);

            uiItem.IsFree = false;
            uiItem.OnGetFromPool();

            return (T)uiItem;
        }

        public void ReleaseElement(IPoolableElement element)
        {
            element.GameObject.SetActive(false);
            element.GameObject.transform.SetParent(poolContainer);
            element.GameObject.transform.localPosition = Vector3.zero;
            // The stack is chosen by the element's Key, and Key is set only on copies made by this
            // pool.
            elements[element.Key].Push(element);

            element.IsFree = true;
            element.OnReturnToPull();
        }

        private void CreateElements(IPoolableElement uiElement, GameObject elementPrefab)
        {
            if (uiElement == null)
            {
                Debug.LogError("Check prefab " + elementPrefab.name + " to contains IPoolableElement script");
                return;
            }

            if (elements.ContainsKey(elementPrefab.name))
            {
                Debug.LogError("You try dublicated key to ui poolElement");
                return;
            }


            var container = new Stack<IPoolableElement>();
            elements.Add(elementPrefab.name, container);

            for (var i = 0; i < uiElement.PreLoadSize; i++)
            {
                var element = Instantiate(elementPrefab);
                var uiItem = element.GetComponent<IPoolableElement>();
                uiItem.Key = elementPrefab.name;
                element.SetActive(false);
                element.transform.SetParent(poolContainer);
                container.Push(uiItem);
            }

        }

    }
}
