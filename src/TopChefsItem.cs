using CookingFriends.UI;
using UnityEngine;
using UnityEngine.UI;
using ZalveRel;

/// <summary>
/// One row of the top chefs ladder: place, name and rating; the player's own row has its own
/// background.
/// </summary>
public class TopChefsItem : BaseSocialItem<GetRecordsResponse.Types.Entry, UiTopChefsTab>
{
    [SerializeField] private Text placeText;
    [SerializeField] private Text nameText;
    [SerializeField] private Text ratingText;
    [SerializeField] private GameObject playerBackground;

    private int chefPlace;

    public int ChefPlace
    {
        get { return chefPlace; }
        set
        {
            chefPlace = value;
            placeText.text = value.ToString();
        }
    }

    public bool IsPlayer
    {
        set { playerBackground.SetActive(value); }
    }

    public string UserId { get; set; }

    public override string GetTypeName()
    {
        return string.Empty;
    }

    public override void PostInitialize()
    {
        nameText.text = Data.Name;
        ratingText.text = Data.Rating.ToString();
    }
}
