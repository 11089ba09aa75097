using UnityEngine.UI;

/// <summary>
/// Puts an event task's picture, by its task type, on an image.
/// </summary>
public static class TaskIcon
{
    public static void Set(Image image, ZalvoNix.EventTask task)
    {
        image.sprite = Game.Configs.LevelConfigDB.GetTaskSprite(task.TaskTypeID);
    }
}
