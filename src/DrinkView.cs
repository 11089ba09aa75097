/*
 * Displays a drink. While taken from the pool, it registers progress indicators with the arena
 * window and shows a zeroed Timer indicator. Each progress change updates the matching indicator
 * and interpolates a fill object's local height and horizontal scale between serialized bounds.
 * Assigning a holder chooses between a closed model and the kitchen view.
 */
using System.Collections.Generic;
using CookingFriends;
using CookingFriends.UI.Arena;
using BelvaTro;
using UnityEngine;

public class DrinkView : ProductViewAbstract
{
    [SerializeField] private GameObject closed;
    
    [SerializeField] private float fromY;
    [SerializeField] private float toY;

    [SerializeField] private float fromScale;
    [SerializeField] private float toScale;

    [SerializeField] private Transform progressObject;

    public override void OnGetFromPool()
    {
        Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, this.ProgressTypes);
        base.OnGetFromPool();
        this.progresses[ProgressType.Timer].Value = 0;
        this.progresses[ProgressType.Timer].IsVisible = true;
    }

    public override void OnReturnToPull()
    {
        base.OnReturnToPull();
        Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, this.ProgressTypes);
    }

    public override IView CurrentHolder
    {
        get
        {
            return base.CurrentHolder;
        }

        set
        {
            base.CurrentHolder = value;

            // The open kitchen view shows while the drink sits in a dispenser or its Timer
            // indicator is visible; otherwise the closed model replaces it.
            if (this.CurrentHolder is DispenserView || this.progresses[ProgressType.Timer].IsVisible)
            {
                this.closed.SetActive(false);
                this.currentKitchenView.KitchenView.SetActive(true);
            }
            else
            {
                this.closed.SetActive(true);
                this.currentKitchenView.KitchenView.SetActive(false);
            }
        }
    }

    public override void OnProgressChanged(ProgressType type, float progress, List<StageTypeID> processStages)
    {
        if (type == ProgressType.None)
            return;
        
        this.progresses[type].Value = progress;
            
        // When progress reaches 1 with the Filled stage recorded, this type's indicator hides; for
        // Timer, that makes later holder assignments outside a dispenser show the closed model.
        if (Mathf.Approximately(progress, 1) && processStages.Count > 0 && processStages.Contains(StageTypeID.Filled))
        {
            this.progresses[type].IsVisible = false;
        }

        var position = this.progressObject.transform.localPosition;
        // For example, fromY 0, toY 2 and progress 0.25 give a height of 0.5; scale x and z follow
        // the same lerp.
        position.y = Mathf.Lerp(this.fromY, this.toY, progress);
        this.progressObject.transform.localPosition = position;

        var scale = this.progressObject.transform.localScale;
        scale.x = Mathf.Lerp(this.fromScale, this.toScale, progress);
        scale.z =  Mathf.Lerp(this.fromScale, this.toScale, progress);
        this.progressObject.transform.localScale = scale;
    }
}
