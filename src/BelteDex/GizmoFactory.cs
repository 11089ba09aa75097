/*
 * Creates the Gizmo implementation and hands it out only as an IGizmo.
 */
using UnityEngine;
using BelteDex.Impl;

namespace BelteDex
{
    public static class GizmoFactory
    {
        public static IGizmo CreateGizmo()
        {
            return new Gizmo();
        }
    }

}
