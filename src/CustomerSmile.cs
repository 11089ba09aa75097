/*
 * A pooled face icon that follows a customer's smile state. The sprite is picked by the SmileType
 * value, and the icon is hidden when that value is None.
 */
using System;
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class CustomerSmile : MonoBehaviour, IPoolableElement
{
    [SerializeField]
    private Image smileImage;
    [SerializeField]
    private List<Sprite> smileSprites;

    /// <summary>
    /// Cached in Awake so that positioning code can read the rect without calling GetComponent.
    /// </summary>
    [NonSerialized]
    public RectTransform rect;

    private Customer customer;

    private void Awake()
    {
        rect = GetComponent<RectTransform>();
        smileImage.gameObject.SetActive(false);
    }

    /// <summary>
    /// Must run before UpdateSmile, which reads the customer's Smile.
    /// </summary>
    public void Init(Customer customer)
    {
        this.customer = customer;
        UpdateSmile();
    }

    public void UpdateSmile()
    {
        smileImage.gameObject.SetActive(customer.Smile != SmileType.None);
        // The sprite list must follow the SmileType order, because the enum value is used as the
        // index. The None slot is still indexed even though the image is hidden.
        smileImage.sprite = smileSprites[(int)customer.Smile];
        smileImage.SetNativeSize();
    }

    public int PreLoadSize
    {
        get { return 4; }
    }

    public GameObject GameObject
    {
        get { return gameObject; }
    }

    public bool IsFree { get; set; }

    /// <summary>
    /// Makes the image visible again after OnReturnToPull hid it. The customer stays null until
    /// Init is called.
    /// </summary>
    public void OnGetFromPool()
    {
        customer = null;
        smileImage.gameObject.SetActive(true);
    }

    public void OnReturnToPull()
    {
        customer = null;
        smileImage.gameObject.SetActive(false);
    }

    public string Key { get; set; }
}
