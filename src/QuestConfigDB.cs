/*
 * A ScriptableObject asset holding two serialized lists that map quest type IDs and image types to
 * sprites. Each GetSprite overload searches its list in order and returns the first matching
 * entry's sprite, or null when nothing matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class QuestConfigDB : ScriptableObject
{
    [SerializeField]
    private List<QuestViewConfig> questViews;

    [SerializeField]
    private List<QuestAchievementsViewConfig> images;

    public Sprite GetSprite(BelvaTro.QuestTypeID id)
    {
        // List.Find stops at the first match, so if an ID appears twice, the earlier entry wins.
        var res = questViews.Find(i => i.quest == id);
        if (res != null)
        {
            return res.sprite;
        }
        return null;
    }

    public Sprite GetSprite(ImageType id)
    {
        var res = images.Find(i => i.imageType == id);
        if(res != null)
        {
            return res.sprite;
        }
        return null;
    }
}
