using System.Collections.Generic;

/// <summary>
/// The level's cells, row by row, each placed where its cell view stands.
/// </summary>
public class Grid
{
    public List<Cell> cells = new List<Cell>();

    private int width;
    private int height;

    /// <summary>
    /// Lays out the grid view for the size first, so every cell takes its view's position.
    /// </summary>
    public void Init(int width, int height, GridView gridView)
    {
        this.width = width;
        this.height = height;
        gridView.Init(width, height);

        cells = new List<Cell>(width * height);
        for (var y = 0; y < height; y++)
        {
            for (var x = 0; x < width; x++)
            {
                var coord = new Coord(x, y);
                cells.Add(new Cell
                {
                    coord = coord,
                    position = gridView.GetCell(coord).transform.position
                });
            }
        }
    }

    /// <summary>
    /// Null off the grid.
    /// </summary>
    public Cell GetCell(int x, int y)
    {
        if (x < 0 || y < 0 || x >= width || y >= height)
        {
            return null;
        }

        return cells[y * width + x];
    }

    public Cell GetCell(Coord coord)
    {
        return coord == null ? null : GetCell(coord.x, coord.y);
    }

    /// <summary>
    /// The first cell without a device, searching from the back row, where a character can stand;
    /// null when every cell holds a device.
    /// </summary>
    public Cell GetFreeCell()
    {
        for (var i = cells.Count - 1; i >= 0; i--)
        {
            if (!cells[i].HasDevice)
            {
                return cells[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Marks every cell unvisited before a new wave.
    /// </summary>
    public void ResetPathfinding()
    {
        foreach (var cell in cells)
        {
            cell.Steps = -1;
        }
    }
}
