/*
 * Finds grid paths with a breadth-first wave over Game.Room.Level.Grid. GetScope returns the
 * passable neighbours of a cell. FindPath labels cells with their step distance from the start,
 * one wave at a time, until the target is labelled. CompilePath then walks back from the target
 * through neighbours one step lower and returns copies of the cells in order from start to target.
 * The cellFrom and cellTo fields carry the endpoints from FindPath into the helpers.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using BelvaTro;

public class PathFinder
{
    private Cell cellFrom, cellTo;
	
    private Coord[] scopeOffsets1 = new[] {
	    new Coord(0,-1),
	    new Coord(1,0),
	    new Coord(0,1),
	    new Coord(-1,0)
    };

    private Coord[] scopeOffsets2 = new[] {
	    new Coord(1,-1),
	    new Coord(1,1),
	    new Coord(-1,1),
	    new Coord(-1,-1)
    };
	
    public List<Cell> GetScope(Cell cell)
    {
	    var grid = Game.Room.Level.Grid;
	    var scope = new List<Cell>();
	    
	    foreach(var offset in scopeOffsets1)
	    {
		    var cellRes = grid.GetCell(cell.coord.x + offset.x, cell.coord.y + offset.y);
		    // Cells outside the grid or holding a device are never part of the scope.
		    if(cellRes == null || cellRes.HasDevice)
			    continue;
		    
		    scope.Add(cellRes);
	    }
	    
	    // Diagonal i lies between orthogonals i and (i+1)%4. For example, (1,-1) sits between
	    // (0,-1) and (1,0), and it is allowed only if at least one of these two is a free grid
	    // cell.
	    for(int i = 0; i < scopeOffsets2.Length; i++)
	    {
		    var cell1 = grid.GetCell(cell.coord.x + scopeOffsets1[i].x, cell.coord.y + scopeOffsets1[i].y);
		    var cell2 = grid.GetCell(cell.coord.x + scopeOffsets1[(i+1)%4].x, cell.coord.y + scopeOffsets1[(i+1)%4].y);
		    if((cell1 != null && !cell1.HasDevice) || (cell2 != null && !cell2.HasDevice))
		    {
			    var cellRes = grid.GetCell(cell.coord.x + scopeOffsets2[i].x, cell.coord.y + scopeOffsets2[i].y);
			    if(cellRes == null || cellRes.HasDevice)
				    continue;
		    
			    scope.Add(cellRes);
		    }
	    }
	    
	    return scope;
    }
	
    public List<Cell> FindPath(Coord from, Coord to)
    {
	    var grid = Game.Room.Level.Grid;
	    // RunWave treats negative Steps as unvisited, so the reset must leave every cell negative.
	    grid.ResetPathfinding();
	    
	    cellFrom = grid.GetCell(from.x, from.y);
	    cellTo = grid.GetCell(to.x, to.y);
	    if(cellFrom == null || cellTo == null)
		    return null;
	    
	    // A start equal to the target returns an empty list. A null result means an endpoint is
	    // off the grid or no path exists.
	    if(cellFrom == cellTo)
		    return new List<Cell>();
	    
	    cellFrom.Steps = 0;
	    
	    var result = RunWave(new List<Cell>() { cellFrom });
	    
	    if(result == PathfindResult.NotFound)
		    return null;
	    
	    return CompilePath();
    }
	
    private PathfindResult RunWave(List<Cell> marked)
    {
	    var markedNext = new List<Cell>();
	    
	    foreach(var m in marked)
	    {
		    var unvisited = GetScope(m).FindAll(n => n.Steps < 0);
		    
		    foreach(var c in unvisited)
			    c.Steps = m.Steps + 1;
		    
		    markedNext.AddRange(unvisited);
	    }
	    
	    // The check runs after a full wave, so the search stops at the first wave that reaches the
	    // target, giving a shortest path by step count.
	    if(cellTo.Steps >= 0)
		    return PathfindResult.Found;
	    
	    if(markedNext.Count == 0)
	    {
		    Debug.LogWarning("PATH_NOT_FOUND");
		    return PathfindResult.NotFound;
	    }
	    else
	    {
		    // Each wave is one recursive call, so the call depth equals the target's step count.
		    return RunWave(markedNext);
	    }
    }
	
    private List<Cell> CompilePath()
    {
	    var result = new List<Cell>();
	    var cell = cellTo;
	    
	    while(cell != cellFrom)
	    {
		    if(cell == null)
		    {
			    Debug.LogError("CELL_NOT_FOUND");
			    return null;
		    }
		    
		    // The copies carry only coord and position, not pathfinding state.
		    result.Add(new Cell() {coord = cell.coord, position = cell.position});
		    
		    // Ties go to the first neighbour in GetScope order, which puts orthogonal cells before
		    // diagonal ones.
		    cell = GetScope(cell).Find(n => n.Steps == cell.Steps - 1);
	    }
	    result.Add(new Cell() {coord = cell.coord, position = cell.position});

	    result.Reverse();
	    return result;
    }
}
