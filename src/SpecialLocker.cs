/*
 * Shows a name and a required count on two text fields; SpecialCoopItemLockedState fills one per
 * trophy requirement.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpecialLocker : MonoBehaviour
{
    [SerializeField] private Text nameText;
    [SerializeField] private Text countText;

    public void Init(string name, uint count)
    {
        nameText.text = name;
        countText.text = count.ToString();
    }
}
