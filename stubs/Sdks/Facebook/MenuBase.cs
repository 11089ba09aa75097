// Stands in for the Facebook SDK for Unity's example scene (namespace Facebook.Unity.Example):
// MenuBase, the base of its IMGUI menus such as Pay. Nothing is drawn here, so no button is ever
// pressed; a result handed to HandleResult is written to the log.
using UnityEngine;

namespace Facebook.Unity.Example
{
    public abstract class MenuBase : MonoBehaviour
    {
        protected abstract void GetGui();

        protected bool Button(string label)
        {
            return false;
        }

        protected void LabelAndTextField(string label, ref string text)
        {
        }

        protected void HandleResult(IResult result)
        {
            Debug.Log(result == null ? "Facebook: null result" : "Facebook: result cancelled=" + result.Cancelled + " error=" + result.Error);
        }
    }
}
