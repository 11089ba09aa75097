/*
 * Pairs a recipe type with whether it is done; ToString prints both.
 */
using Newtonsoft.Json;
using BelvaTro;

public class RecipeState
{
    public RecipeTypeID type;

    public bool isDone;
    public RecipeState()
    {
    }

    public override string ToString()
    {
        return string.Format("{0}_isDone_{1}", type, isDone);
    }
}
