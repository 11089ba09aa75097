/*
 * A pooled UI effect that shows its child object for a set lifetime after being taken from the
 * pool, then releases itself back to Game.UIPool.
 */
using UnityEngine;

public class RapidEffect : MonoBehaviour, CookingFriends.UI.IPoolableElement
{
    [SerializeField] private float lifeTime;
    [SerializeField] private GameObject activator;
    private float timer;
    
    private RectTransform rect; public RectTransform Rect => rect;

    private void Awake()
    {
        rect = GetComponent<RectTransform>();
        // The child stays hidden until the element is taken from the pool.
        activator.SetActive(false);
    }

    private void Update()
    {
        timer -= Time.deltaTime;

        if (timer < 0)
        {
            Game.UIPool.ReleaseElement(this);
        }
    }

    public int PreLoadSize => 10;

    public GameObject GameObject => gameObject;
    public bool IsFree { get; set; }
    public void OnGetFromPool()
    {
        // Resetting the timer here restarts the lifetime on each reuse.
        timer = lifeTime;
        activator.SetActive(true);
    }

    public void OnReturnToPull()
    {
        activator.SetActive(false);
    }
    public string Key { get; set; }
}
