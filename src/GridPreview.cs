/*
 * Holds the metagame placement grid of CellPreview objects and finds places for devices. AddCell
 * stores cells row-major, but lookups by coordinate use a linear search. GetFreeCell tries a
 * clamped preferred cell first, then runs a breadth-first wave outward over the eight neighbours,
 * using each cell's IsMarked flag as the visited set, until a fitting cell is found. Row 0 takes
 * only customer seats, and rows 0 and 1 are closed to other devices and to multi-cell shapes.
 */
using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

public class GridPreview : MonoBehaviour {
	public int width;
	public int height;
	public List<CellPreview> cells;

	public GridPreview() {}
	
	public CellPreview this[int index] => cells[index];
	
	/// <summary>
	/// Four edge offsets come first, then four diagonals; this order decides which neighbour the
	/// wave tests first.
	/// </summary>
	private Vector2[] scopeOffsets = {
		new Vector2(-1,0), 
		new Vector2(0,1), 
		new Vector2(1,0),
		new Vector2(0,-1),
		new Vector2(-1,1),
		new Vector2(1,1),
		new Vector2(1,-1),
		new Vector2(-1,-1)
	};
	
	public void Init(int width, int height) {
		this.width = width;
		this.height = height;
		// The list is filled with nulls. AddCell must fill every slot before any lookup, because
		// the lookups read coord from each entry.
		cells = new List<CellPreview>(width * height);

		for (var y = 0; y < height; y++) {
			for (var x = 0; x < width; x++) {
				cells.Add(null);
			}
		}
	}

	public void AddCell(CellPreview cell) {
		// The slot index is y * width + x; for example, with width 5, coordinate (2, 3) goes to
		// index 17.
		cells[cell.coord.y * width + cell.coord.x] = cell;
	}
	
	public CellPreview GetCell(int x, int y) {
		// Linear search that returns null when no cell has the coordinate; GetScope and IsFit
		// depend on this at the grid edges.
		return cells.Find(i => i.coord.x == x && i.coord.y == y);
	}
	
	public CellPreview GetCell(Coord coord) {
		return cells.Find(i => i.coord.x == coord.x && i.coord.y == coord.y);
	}

	public CellPreview GetNearestCell(Vector3 position, DeviceTypeID deviceType) {
		CellPreview result = null;
		var distance = Mathf.Infinity;
		foreach (var cell in cells) {
			// Customer seats consider only row 0, and other devices only rows above 1. It returns
			// null when no cell qualifies.
			if((deviceType == DeviceTypeID.CustomerSeat && cell.coord.y != 0) || (deviceType != DeviceTypeID.CustomerSeat && cell.coord.y <= 1)) continue;
			var currentDistance = Vector3.Distance(cell.transform.position, position);
			if (distance > currentDistance) {
				result = cell;
				distance = currentDistance;
			}
		}
		return result;
	}
	
	public CellPreview GetNearestCell(Vector3 position, Coord offset, List<ComplexDevicePosition> positions) {
		CellPreview result = null;
		var distance = Mathf.Infinity;
		foreach (var cell in cells) {
			
			// A cell qualifies only if every shape position, shifted by minus offset, lands on an
			// existing cell above row 1. Occupancy is not checked here.
			if(!positions.All(p => {
				var currentCell = GetCell(cell.coord + p.Position.ToCoord() - offset);
				return currentCell != null && currentCell.coord.y > 1;
			})) continue;
			
			var currentDistance = Vector3.Distance(cell.transform.position, position);
			if (distance > currentDistance) {
				result = cell;
				distance = currentDistance;
			}
		}
		return result;
	}

	public Coord GetFreeCell(DeviceTypeID deviceType, Coord prefered) {
		ResetWaves();
		
		// Coord can be returned as null, so it is a reference type, and this clamping changes the
		// caller's object.
		prefered.x = Mathf.Clamp(prefered.x, 0, width - 1);
		prefered.y = Mathf.Clamp(prefered.y, 0, height - 1);
		
		var first = GetCell(prefered);
		if (IsFit(first, deviceType)) {
			return first.coord;
		}

		// The start cell is marked before the wave so it is never tested again.
		first.IsMarked = true;
		first = RunWave(new List<CellPreview> {first}, deviceType);
		// Null means the whole reachable grid was searched without finding a fit.
		return first != null ? first.coord : null;
	}

	public Coord GetFreeCell(Coord prefered, List<Coord> positions) {
		ResetWaves();
		
		prefered.x = Mathf.Clamp(prefered.x, 0, width - 1);
		prefered.y = Mathf.Clamp(prefered.y, 0, height - 1);
		
		var first = GetCell(prefered);
		if (IsFit(first, positions)) {
			return first.coord;
		}

		first.IsMarked = true;
		first = RunWave(new List<CellPreview> {first}, positions);
		return first != null ? first.coord : null;
	}

	public List<DevicePreview> GetDevices(DeviceTypeID deviceType) {
		return cells.FindAll(i => i.GetDevice(deviceType) != null).Select(i => i.GetDevice(deviceType)).ToList();
	}
	
	/// <summary>
	/// A fit is a free cell in row 0 for customer seats, or a free cell above row 1 for any other
	/// device type.
	/// </summary>
	private bool IsFit(CellPreview cell, DeviceTypeID deviceType) {
		return 
			!cell.HasDevice 
			&& ((deviceType == DeviceTypeID.CustomerSeat && cell.coord.y == 0) 
			|| deviceType != DeviceTypeID.CustomerSeat && cell.coord.y > 1);
	}
	
	private bool IsFit(CellPreview cell, List<Coord> positions) {
		return positions.All(i =>
		{
			var neaboor = GetCell(cell.coord + i);
			// Multi-cell placements reject rows 0 and 1 and any occupied cell.
			return neaboor != null && !neaboor.HasDevice && neaboor.coord.y > 1;
		});
	}

	/// <summary>
	/// Each call handles one ring. Unmarked neighbours of the frontier are marked and tested in
	/// order, and the first fit is returned at once. Otherwise all of them become the next
	/// frontier, and the recursion depth grows with the distance searched.
	/// </summary>
	private CellPreview RunWave(List<CellPreview> marked, DeviceTypeID deviceType) {
		var nextStep = new List<CellPreview>();
		foreach (var cell in marked) {
			var scop = GetScope(cell).FindAll(n => !n.IsMarked);
			foreach (var currentCell in scop) {
				currentCell.IsMarked = true;
				if (IsFit(currentCell, deviceType)) {
					return currentCell;
				}
			}
			nextStep.AddRange(scop);
		}
		if (nextStep.Count > 0) {
			return RunWave(nextStep, deviceType);
		}
		return null;
	}

	private CellPreview RunWave(List<CellPreview> marked, List<Coord> positions) {
		var nextStep = new List<CellPreview>();
		foreach (var cell in marked) {
			var scop = GetScope(cell).FindAll(n => !n.IsMarked);
			foreach (var currentCell in scop) {
				currentCell.IsMarked = true;
				if (IsFit(currentCell, positions)) {
					return currentCell;
				}
			}
			nextStep.AddRange(scop);
		}
		if (nextStep.Count > 0) {
			return RunWave(nextStep, positions);
		}
		return null;
	}

	/// <summary>
	/// Marks stay on the cells, so they must be cleared before every search.
	/// </summary>
	public void ResetWaves() {
		foreach (var cell in cells) {
			cell.IsMarked = false;
		}
	}

	public List<CellPreview> GetScope(CellPreview cell) {
		List<CellPreview> result = new List<CellPreview>();
		foreach (var offset in scopeOffsets) {
			var next = GetCell(cell.coord.x + (int)offset.x, cell.coord.y + (int)offset.y);
			if (next == null) {
				continue;
			}
			result.Add(next);
		}

		return result;
	}
}
