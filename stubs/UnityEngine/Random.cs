// Stands in for the Unity engine (UnityEngine.CoreModule): Random, the engine's shared random source.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random source = new System.Random();

        /// <summary>From min up to but not including max; min when they are equal.</summary>
        public static int Range(int min, int max)
        {
            if (min == max)
            {
                return min;
            }
            return min < max ? min + source.Next(max - min) : min - source.Next(min - max);
        }

        /// <summary>From min to max, both included.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * (float)source.NextDouble();
        }

        /// <summary>A colour of any hue, saturation and value, opaque.</summary>
        public static Color ColorHSV()
        {
            float h = Range(0f, 1f) * 6f, s = Range(0f, 1f), v = Range(0f, 1f);
            int sector = (int)h % 6;
            float f = h - (int)h;
            float p = v * (1f - s), q = v * (1f - s * f), t = v * (1f - s * (1f - f));
            switch (sector)
            {
                case 0: return new Color(v, t, p);
                case 1: return new Color(q, v, p);
                case 2: return new Color(p, v, t);
                case 3: return new Color(p, q, v);
                case 4: return new Color(t, p, v);
                default: return new Color(v, p, q);
            }
        }
    }
}
