/*
 * Displays a hotdog bun. While taken from the pool, it registers its progress indicators with the
 * arena window and starts with the Timer and TimerOver indicators zeroed and hidden. On each
 * progress change, it moves a shader _Progress value between two serialized positions.
 */
using System.Collections.Generic;
using CookingFriends.UI.Arena;
using BelvaTro;
using UnityEngine;

public class BreadHotdogView : ProductViewAbstract
{
    [SerializeField] private MeshRenderer sousMesh;

    [SerializeField] private float progressStartPosition;

    [SerializeField] private float progressEndPosition = 1f;

    private Material sousMaterial;

    private void Awake()
    {
        if (this.sousMesh != null)
        {
            // The material is copied so that setting _Progress changes only this view's sauce
            // mesh.
            this.sousMesh.material = this.sousMaterial = Instantiate(this.sousMesh.material);
        }
    }

    public override void OnGetFromPool()
    {
        Game.Windows.GetWindow<ArenaWindow>().AddProductProgress(this, this.ProgressTypes);
        base.OnGetFromPool();
        this.progresses[ProgressType.Timer].Value = 0;
        this.progresses[ProgressType.TimerOver].Value = 0;
        this.progresses[ProgressType.Timer].IsVisible = false;
        this.progresses[ProgressType.TimerOver].IsVisible = false;
    }

    public override void OnReturnToPull()
    {
        base.OnReturnToPull();
        Game.Windows.GetWindow<ArenaWindow>().RemoveProductProgress(this, this.ProgressTypes);
    }

    public override void OnProgressChanged(ProgressType type, float progress, List<StageTypeID> processStages)
    {
        base.OnProgressChanged(type, progress, processStages);

        if (this.sousMaterial != null)
        {
            // Linear mapping of progress; with start 0.2, end 0.8 and progress 0.5, position is
            // 0.2 + 0.6 × 0.5 = 0.5.
            var position = this.progressStartPosition + (this.progressEndPosition - this.progressStartPosition) * progress;
            this.sousMaterial.SetFloat("_Progress", position);
        }
    }
}
