/*
 * Moves an object along a list of cells, blending its position and rotation every frame and
 * reporting changes through events. A caller sets the starting state with Init, starts a route
 * with either FollowPath overload, then calls Update each frame. Move advances the current
 * segment, and UpdateIndex records the cell reached and picks the next cell at a different
 * position. After the last cell, path is cleared, ArrivedEvent receives the stored input, and
 * SetPathEvent fires again. Directions within 30 degrees of world forward are turned 30 degrees to
 * a side chosen by GetSign.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class PathFollower
{
    private Vector3 position;
    private Quaternion rotation;
    private Cell cell;

    private List<Cell> path;
    private int indexPath;

    private Vector3 positionStart;
    private Vector3 positionTarget;
    private Quaternion rotationStart;
    private Quaternion rotationTarget;

    private float movingProgress;
    private float rotationProgress;
    private float movingDistance;

    private Cell targetCell;
    private GameInput.InputData inputData;

    private float linearSpeed = 1f;
    private float angularSpeed = 1f;

    private int characterId = -1;
    /// <summary>
    /// The fixed seed makes the random side choices in GetSign repeat the same sequence on every
    /// run.
    /// </summary>
    private System.Random random = new System.Random(345);

    public int CharacterId
    {
        set => characterId = value;
    }

    public Cell Cell => cell;
    /// <summary>
    /// Stays true from FollowPath until UpdateIndex clears path after the final cell.
    /// </summary>
    public bool IsMoving => path != null;

    public Cell TargetCell
    {
        set { this.targetCell = value; }
    }

    public event System.Action<List<Cell>> SetPathEvent;
    public event System.Action<GameInput.InputData> ArrivedEvent;
    public event System.Action<Cell> CellChangedEvent;
    public event System.Action<Vector3> PositionChanged;
    public event System.Action<Quaternion> RotationChanged;

    public void LookAt(Cell to)
    {
        // Asking to look at the same cell again does nothing and raises no event.
        if (targetCell == to) {
            return;
        }
        targetCell = to;
        // All three rotation fields are set together, so no interpolation toward an older target
        // remains.
        this.rotation = this.rotationStart = rotationTarget = GetRotation((to.position - position).normalized);
        RotationChanged?.Invoke(this.rotation);
    }

    public void Init(Cell cell, Vector3 position, Quaternion rotation, float linearSpeed, float angularSpeed)
    {
        this.cell = cell;
        this.position = position;
        this.rotation = rotation;
        this.linearSpeed = linearSpeed;
        this.angularSpeed = angularSpeed;
    }

    public void FollowPath(List<Cell> p, float time)
    {
        var pathLength = GetPathLenth(p);
        // Speed is path length over time, clamped to 1..50. For example, 12 units in 3 seconds
        // gives 4, while 0.1 seconds would give 120 and is clamped to 50.
        linearSpeed = Mathf.Clamp(pathLength / time, 1f, 50f);
        FollowPath(p, null);
    }

    public void FollowPath(List<Cell> p, GameInput.InputData input)
    {
        path = p;
        inputData = input;
        indexPath = 0;
        SetPathEvent?.Invoke(p);
        // The first cell counts as the starting cell, so UpdateIndex runs only when there is
        // somewhere to go.
        if (p != null && p.Count > 1) {
            UpdateIndex();
        }
    }

    public void Update(float dt)
    {
        if (path != null) {
            Move(dt);
        }
    }

    private void Move(float dt)
    {
        // Progress is distance covered divided by segment length. For example, speed 2, dt 0.5 and
        // a 4-unit segment add 0.25.
        movingProgress += dt * linearSpeed / movingDistance;
        // Only the last segment clamps, so the object stops exactly on the end. Earlier segments
        // may overshoot, and UpdateIndex starts the next segment from that overshot position.
        if (indexPath + 1 == path.Count) {
            position = Vector3.Lerp(positionStart, positionTarget, movingProgress);
        } else {
            position = Vector3.LerpUnclamped(positionStart, positionTarget, movingProgress);
        }

        // Turning progress is also divided by segment length, so turns on short segments finish
        // sooner.
        rotationProgress += dt * angularSpeed / movingDistance;
        rotation = Quaternion.Slerp(rotationStart, rotationTarget, rotationProgress);

        PositionChanged?.Invoke(position);
        RotationChanged?.Invoke(rotation);

        if (movingProgress >= 1f) {
            UpdateIndex();
        }
    }

    private void UpdateIndex()
    {
        cell = path[indexPath];
        CellChangedEvent?.Invoke(cell);
        // Skips later cells at the current position, which avoids a zero-length segment.
        do {
            indexPath++;
        } while (indexPath < path.Count && position == path[indexPath].position);

        if (indexPath >= path.Count) {
            path = null;
            rotation = rotationStart = rotationTarget;
            RotationChanged?.Invoke(rotation);
            if (ArrivedEvent != null) {
                // The input is taken and cleared before the handler runs, so a new FollowPath
                // called from the handler keeps its own input.
                var arrivedInput = inputData;
                inputData = null;
                ArrivedEvent.Invoke(arrivedInput);
            }
            SetPathEvent?.Invoke(path);
        } else {
            movingProgress = 0f;
            rotationProgress = 0f;

            positionStart = position;
            positionTarget = path[indexPath].position;

            // On a character's final segment, it faces targetCell, or the travel direction if the
            // path ends there. Both cases go through GetRotation and may get the side offset.
            if (characterId != -1 && indexPath == path.Count - 1) {
                if (targetCell.coord != path[indexPath].coord) {
                    rotationStart = rotation;
                    rotationTarget = GetRotation((targetCell.position - path[indexPath].position).normalized);
                } else {
                    rotationStart = rotation;
                    rotationTarget = GetRotation((path[indexPath].position - position).normalized);
                }
            } else {
                rotationStart = rotation;
                rotationTarget = Quaternion.LookRotation((positionTarget - positionStart).normalized, Vector3.up);
            }

            // Used as the divisor for both progress values in Move.
            movingDistance = Vector3.Distance(positionStart, positionTarget);
        }
    }

    private float GetPathLenth(List<Cell> p)
    {
        float s = 0f;
        // Adds the straight distances between neighbouring cells, so a list of zero or one cell
        // gives 0.
        for (int i = 1; i < p.Count; i++) {
            s += Vector3.Distance(p[i - 1].position, p[i].position);
        }
        return s;
    }

    /// <summary>
    /// Returns +1 or -1. Carrying a ware, Cola or Juice gives +1. Otherwise column 0 gives +1 and
    /// the last grid column gives -1, and any other column is a coin flip.
    /// </summary>
    private int GetSign()
    {
        BelvaTro.KitchenFormID kitchenType = Game.Profile.Session.ArenaKitchenFormId;
        var gs = ProfileEx.gridSize[(int) kitchenType];
        var character = Game.Room.Level.CharacterController.GetCharacter(characterId);

        if (character.Ware != null) {
            return 1;
        }
        var product = character.Product;
        if (product != null) {
            if (product.Config.Id == BelvaTro.ProductTypeID.Cola || product.Config.Id == BelvaTro.ProductTypeID.Juice) {
                return 1;
            }
        }

        if (cell.coord.x == 0) {
            return 1;
        }
        if (cell.coord.x == gs.x - 1) {
            return -1;
        }
        return random.Next(10) >= 5 ? 1 : -1;
    }

    private Quaternion GetRotation(Vector3 direction)
    {
        // Within 30 degrees of world forward, the facing is yawed 30 degrees to the side from
        // GetSign.
        var angle = Mathf.Abs(Vector3.Angle(Vector3.forward, direction));
        var rotation = Quaternion.LookRotation(direction, Vector3.up);
        if (angle < 30f) {
            return rotation * Quaternion.Euler(0f, 30f * GetSign(), 0f);
        }
        return rotation;
    }
}
