using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level grid's cell views, laid out row by row from this transform, cellSize apart on x and z.
/// </summary>
public class GridView : MonoBehaviour
{
    [SerializeField] private float cellSize = 1f;

    public List<CellView> cells = new List<CellView>();

    private int width;

    /// <summary>
    /// Keeps the cells when the size is unchanged, so their listeners stay; another size rebuilds
    /// them.
    /// </summary>
    public void Init(int width, int height)
    {
        if (this.width == width && cells.Count == width * height)
        {
            return;
        }

        foreach (var cell in cells)
        {
            Destroy(cell.gameObject);
        }

        this.width = width;
        cells = new List<CellView>(width * height);
        for (var y = 0; y < height; y++)
        {
            for (var x = 0; x < width; x++)
            {
                var go = new GameObject(string.Format("Cell_{0}_{1}", x, y));
                go.transform.SetParent(transform);
                go.transform.localPosition = new Vector3(x * cellSize, 0f, y * cellSize);
                var cell = go.AddComponent<CellView>();
                cell.coord = new Coord(x, y);
                cells.Add(cell);
            }
        }
    }

    public CellView GetCell(Coord coord)
    {
        return cells.Find(i => i.coord == coord);
    }
}
