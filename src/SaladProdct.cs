/*
 * A salad product that becomes fully done after any stage is added.
 */
using BelvaTro;

public class SaladProdct : BaseProduct
{
    public override void AddProcessStage(StageTypeID stage)
    {
        base.AddProcessStage(stage);
        this.Progress = 1;
    }
}
