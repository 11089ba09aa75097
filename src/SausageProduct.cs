/*
 * A sausage product. The Fryed stage marks it fully cooked and switches it to the TimerOver
 * indicator, and Burned fills its over-cook progress.
 */
using BelvaTro;

public class SausageProduct : BaseProduct
{
    public override void AddProcessStage(StageTypeID stage)
    {
        base.AddProcessStage(stage);

        if (stage == StageTypeID.Fryed)
        {
            Progress = 1;
            ProgressType = ProgressType.TimerOver;
        }
        else if (stage == StageTypeID.Burned)
        {
            OverCookProgress = 1;
        }
    }

    public override string ToString()
    {
        return base.ToString() + $"_ProgressOver_{OverCookProgress}";
    }
}
