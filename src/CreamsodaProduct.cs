/*
 * A cream soda product that becomes fully done after any stage is added.
 */
using BelvaTro;

public class CreamsodaProduct : BaseProduct
{
    public override void AddProcessStage(StageTypeID stage)
    {
        base.AddProcessStage(stage);
        this.Progress = 1;
    }
}
