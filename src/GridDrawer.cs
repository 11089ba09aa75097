/*
 * Draws a kitchen placement grid. Init builds one sprite cell per coordinate from a prefab, sizes
 * and places a background grid sprite, then hides every cell. DrawSelection lights the row and
 * column that cross a coordinate, SetSelectionState recolours the lit cells, and HideSelection
 * turns them all off.
 */
using System.Collections.Generic;
using ZalvoNix;
using UnityEngine;

public class GridDrawer : MonoBehaviour {

	[SerializeField] private Color enabledColor;
	[SerializeField] private Color disabledColor;
	[SerializeField] private GameObject cellPrefab;
	[SerializeField] private SpriteRenderer grid;
	[SerializeField] private Transform container;

	private int width;
	private int height;
	
	/// <summary>
	/// Stored row-major, so a cell's index is x + y * width, matching GetCell.
	/// </summary>
	private List<SpriteRenderer> cells = new List<SpriteRenderer>();

	public bool IsGridEnabled => grid.enabled;
	
	public void Init(Coord size) {
		width = size.x;
		height = size.y;

		foreach (var cell in cells) {
			// Cells from an earlier Init are destroyed first, so Init can be called again with a
			// new size.
			Destroy(cell.gameObject);
		}
		cells.Clear();

		for (var y = 0; y < height; y++) {
			for (var x = 0; x < width; x++) {
				var cell = Instantiate(cellPrefab, container);
				cell.name = string.Format("({0};{1})", x, y);
				// Row y is placed at height - 1 - y, so row 0 sits at the far end. For example,
				// with height 6, y = 0 lands at 5 * cellSizeY.
				cell.transform.localPosition = new Vector3(x * ProfileEx.cellSizeX, (height - 1 - y) * ProfileEx.cellSizeY, 0);
				cell.transform.localRotation = Quaternion.identity;
				cells.Add(cell.GetComponent<SpriteRenderer>());
			}
		}
		
		// The background sprite spans only height - 2 rows, so two rows are left out of the drawn
		// grid.
		grid.size = new Vector2(width * ProfileEx.cellSizeX, (height-2) * ProfileEx.cellSizeY);
		grid.transform.localPosition = new Vector3(grid.size.x / 2 + ProfileEx.cellSizeX / 2, 0.02f, grid.size.y / 2 + ProfileEx.cellSizeY / 2);
		container.transform.localPosition = new Vector3(ProfileEx.cellSizeX, 0.03f, ProfileEx.cellSizeY);
		HideSelection();
	}

	public void DrawGrid(bool draw) {
		grid.enabled = draw;
	}

	public void DrawSelection(Coord coord) {
		var cellCenter = GetCell(coord);
		cellCenter.enabled = true;

		for (var x = 0; x < width; x++) {
			for (var y = 0; y < height; y++) {
				// Skips rows 0 and 1 and every cell off the coordinate's row and column. The
				// centre cell itself was enabled above whatever its row, and its colour is not set
				// there.
				if(y <= 1 || !(x == coord.x || y == coord.y)) continue;
				var cell = GetCell(new Coord(x, y));
				cell.color = enabledColor;
				cell.enabled = true;
			}
		}
	}

	public void SetSelectionState(bool enabled) {
		foreach (var cell in cells) {
			if (cell.enabled) {
				cell.color = enabled ? enabledColor : disabledColor;
			}
		}
	}
	
	public void HideSelection() {
		foreach (var cell in cells) {
			cell.enabled = false;
		}
	}

	private SpriteRenderer GetCell(Coord coord) {
		return GetCell(coord.x, coord.y);
	}
	
	private SpriteRenderer GetCell(int x, int y) {
		var index = x + y * width;
		return cells[index];
	}
}
