/*
 * Stretches a selection outline over a device's footprint. Init moves four edge markers and scales
 * a cell quad to cover a size.x by size.y block of cells, as seen from the piece at the given
 * offset. The first call saves the prefab's rest transforms, and every later call works from those
 * saved values, so repeated calls after a rotation do not add up. Enabled shows one list of
 * objects and hides the other.
 */
using System.Collections.Generic;
using UnityEngine;

public class DevicePreviewSelection : MonoBehaviour
{
    #region Serialized fields
    [SerializeField] private List<GameObject> enabled;
    [SerializeField] private List<GameObject> disabled;
    [SerializeField] private Transform left;
    [SerializeField] private Transform right;
    [SerializeField] private Transform top;
    [SerializeField] private Transform bottom;
    [SerializeField] private Transform cell;
    #endregion

    #region Non-serialized fields
    private Vector3 rightPosition;
    private Vector3 leftPosition;
    private Vector3 topPosition;
    private Vector3 bottomPosition;

    private Vector3 cellLocalScale;
    private Vector3 cellPosition;

    private bool isInitialized;
    #endregion

    #region Methods

    private void Awake()
    {
        // The outline starts in its enabled look.
        Enabled = true;
    }

    public bool Enabled
    {
        set
        {
            enabled.ForEach(i => i.SetActive(value));
            disabled.ForEach(i => i.SetActive(!value));
        }
    }

    public void Init(Coord size, Coord offset)
    {
        if (!isInitialized)
        {
            rightPosition = right.localPosition;
            leftPosition = left.localPosition;
            topPosition = top.localPosition;
            bottomPosition = bottom.localPosition;

            cellLocalScale = cell.localScale;
            cellPosition = cell.localPosition;

            isInitialized = true;
        }

        // Right and left edges move by the cells to each side of the piece. For size (2,1) and
        // offset (0,0), right moves one cell right and left stays; for offset (1,0), right stays
        // and left moves one cell left. The z term centres them on the footprint's rows.
        right.localPosition = rightPosition + new Vector3((ProfileEx.cellSizeX * (size.x - 1 - offset.x)), 0.0f, -ProfileEx.cellSizeY * (((size.y - 1) / 2.0f) - offset.y));
        left.localPosition = leftPosition - new Vector3((ProfileEx.cellSizeX * offset.x), 0.0f, ProfileEx.cellSizeY * (((size.y - 1) / 2.0f) - offset.y));

        // Top and bottom do the same along Y, centred across the footprint's columns.
        top.localPosition = topPosition + new Vector3(ProfileEx.cellSizeX * (((size.x - 1) / 2.0f) - offset.x), 0.0f, (ProfileEx.cellSizeY * offset.y));
        bottom.localPosition = bottomPosition - new Vector3(-ProfileEx.cellSizeX * (((size.x - 1) / 2.0f) - offset.x), 0.0f, ProfileEx.cellSizeY * (size.y - 1 - offset.y));

        // The quad grows to cover the whole footprint and is shifted by ((size - 1) / 2 - offset)
        // cells to its centre; for size 2 and offset 0 that is half a cell.
        cell.localScale = new Vector3(cellLocalScale.x * size.x, cellLocalScale.y * size.y, 1);
        cell.localPosition = cellPosition + new Vector3(ProfileEx.cellSizeX * (((size.x - 1) / 2.0f) - offset.x), 0.0f, -ProfileEx.cellSizeY * (((size.y - 1) / 2.0f) - offset.y));
    }
    #endregion
}
