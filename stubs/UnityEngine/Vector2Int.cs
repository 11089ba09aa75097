// Stands in for the Unity engine (UnityEngine.CoreModule): Vector2Int, a 2D point with integer coordinates.
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Vector2Int
    {
        public int x;
        public int y;

        public Vector2Int(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public override string ToString() => string.Format("({0}, {1})", x, y);
    }
}
