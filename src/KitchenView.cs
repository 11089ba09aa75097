/*
 * Holds the alternative forms and size previews of one kitchen. SetForm shows only the form that
 * matches the given id and makes it CurrentForm. Awake picks the Small form with the Metagame
 * grid, so CurrentForm is set early. ShowPreview and HidePreview swap between the current form's
 * size view and a named preview object.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

public class KitchenView : MonoBehaviour
{
    [SerializeField] [UsedImplicitly] private BelvaTro.KitchenTypeID kitchenTypeId = default;

    [SerializeField] [UsedImplicitly] private List<KitchenFormView> kitchenFormViews = default;

    [SerializeField] [UsedImplicitly] private GameObject enteranceCustomer;

    [SerializeField] [UsedImplicitly] private GameObject exitCustomer;
    [SerializeField] [UsedImplicitly] private List<GameObject> previews;

    /// <summary>
    /// Starts empty and is exposed through Devices; nothing in this class adds to it.
    /// </summary>
    private List<DevicePreview> devices = new List<DevicePreview>();

    private KitchenFormView currentForm;

    public List<DevicePreview> Devices => devices;
    public BelvaTro.KitchenTypeID KitchenTypeId => kitchenTypeId;
    public KitchenFormView CurrentForm => currentForm;
    public GameObject EnteranceCustomer => enteranceCustomer;
    public GameObject ExitCustomer => exitCustomer;

    private void Awake()
    {
        SetForm(BelvaTro.KitchenFormID.Small, KitchenFormView.GridType.Metagame);
    }

    public void SetForm(BelvaTro.KitchenFormID kitchenFormId, KitchenFormView.GridType gridType)
    {
        // Every form gets LazyInitialize, inactive ones too. If several forms share the id, the
        // last one becomes CurrentForm. If none match, CurrentForm keeps its old value, which is
        // null right after creation.
        foreach (KitchenFormView formView in kitchenFormViews)
        {
            if (formView.KitchenFormID == kitchenFormId)
            {
                currentForm = formView;
                currentForm.SetGridType(gridType);
            }

            formView.gameObject.SetActive(formView.KitchenFormID == kitchenFormId);
            formView.LazyInitialize();
        }
    }
    public void ShowPreview(BelvaTro.KitchenFormID formId)
    {
        currentForm.SizeView.SetActive(false);
        // A preview is shown only if its GameObject name equals the enum name; for
        // KitchenFormID.Small, that is an object named Small.
        previews.ForEach(i => i.SetActive(i.name == formId.ToString()));
    }

    public void HidePreview()
    {
        currentForm.SizeView.SetActive(true);
        previews.ForEach(i => i.SetActive(false));
    }

    public GameObject GetPreview()
    {
        // Returns the first active preview in list order, or null when none is shown, as after
        // HidePreview.
        foreach (GameObject preview in previews)
        {
            if (preview.activeSelf)
            {
                return preview;
            }
        }

        return null;
    }
}
