/*
 * A pooled rarity badge that shows a count with the background and cover sprites for one rarity.
 * Returning it to the pool blanks its text and both sprites.
 */
using System.Collections.Generic;
using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;

public class CardRarity : MonoBehaviour, IPoolableElement
{
    [SerializeField]
    private List<Sprite> rarityBackground;

    [SerializeField]
    private List<Sprite> rarityCover;

    [SerializeField]
    private Text countText;

    [SerializeField]
    private Image backgroundImage;

    [SerializeField]
    private Image coverImage;

    #region IPoolable

    public void Init(int count, BelvaTro.RarityTypeID rarityType)
    {
        this.countText.text = count.ToString();
        // The rarity enum's numeric value indexes both sprite lists directly, so each list needs
        // an entry at every rarity value passed in.
        this.backgroundImage.sprite = this.rarityBackground[(int)rarityType];
        this.coverImage.sprite = this.rarityCover[(int)rarityType];
    }

    /// <summary>
    /// The number of instances the pool creates in advance.
    /// </summary>
    public int PreLoadSize { get { return 2; } }

    public GameObject GameObject { get { return this.gameObject; } }

    public string Key { get; set; }

    public bool IsFree { get; set; }

    public void OnGetFromPool()
    {
    }

    public virtual void OnReturnToPull()
    {
        this.countText.text = string.Empty;
        this.backgroundImage.sprite = null;
        this.coverImage.sprite = null;
    }

    #endregion
}
