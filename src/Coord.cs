using System;

/// <summary>
/// A cell position on a kitchen grid. Compared by value, so two coords with the same x and y are
/// equal whether or not they are the same object.
/// </summary>
[Serializable]
public class Coord
{
    public int x;
    public int y;

    public Coord()
    {
    }

    public Coord(int x, int y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    /// A new (0, 0) each time, so a caller that changes it changes no one else's.
    /// </summary>
    public static Coord Zero => new Coord(0, 0);

    public static Coord operator +(Coord a, Coord b)
    {
        return new Coord(a.x + b.x, a.y + b.y);
    }

    public static Coord operator -(Coord a, Coord b)
    {
        return new Coord(a.x - b.x, a.y - b.y);
    }

    public static bool operator ==(Coord a, Coord b)
    {
        if (ReferenceEquals(a, b))
        {
            return true;
        }

        if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
        {
            return false;
        }

        return a.x == b.x && a.y == b.y;
    }

    public static bool operator !=(Coord a, Coord b)
    {
        return !(a == b);
    }

    public override bool Equals(object obj)
    {
        return this == obj as Coord;
    }

    public override int GetHashCode()
    {
        return x * 397 ^ y;
    }

    public override string ToString()
    {
        return string.Format("({0}, {1})", x, y);
    }
}
