// Stands in for the Unity engine (UnityEngine.CoreModule): renderers and the art they draw. There is
// no renderer here: these hold what is set on them and draw nothing. Each art type can be made
// blank with its parameterless constructor.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Material[] assigned = new Material[0];

        public bool enabled { get; set; } = true;

        /// <summary>The first material; a blank one is made for a renderer that has none.</summary>
        public Material material
        {
            get
            {
                if (assigned.Length == 0)
                {
                    assigned = new[] { new Material() };
                }
                return assigned[0];
            }
            set
            {
                if (assigned.Length == 0)
                {
                    assigned = new Material[1];
                }
                assigned[0] = value;
            }
        }

        public Material[] materials => (Material[])assigned.Clone();
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SpriteRenderer : Renderer
    {
        public Vector2 size { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
    }

    public class Shader : Object
    {
        /// <summary>No shader is compiled here; any name gives a blank shader of that name.</summary>
        public static Shader Find(string name)
        {
            return new Shader { name = name };
        }
    }

    /// <summary>
    /// Holds the colours set by name, the only properties read back. A colour never set reads as
    /// white, the default of a shader's colour properties.
    /// </summary>
    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Shader shader { get; set; }

        /// <summary>The main colour, "_Color".</summary>
        public Color color
        {
            get => GetColor("_Color");
            set => SetColor("_Color", value);
        }

        public Color GetColor(string name) => colors.TryGetValue(name, out Color value) ? value : Color.white;
        public void SetColor(string name, Color value) => colors[name] = value;

        public void SetFloat(string name, float value)
        {
        }

        public void SetTexture(string name, Texture value)
        {
        }

        public void SetTextureOffset(string name, Vector2 value)
        {
        }
    }

    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public enum TextureFormat
    {
        ARGB32 = 5
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0
    }

    public class Texture2D : Texture
    {
        public Texture2D()
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
        }

        /// <summary>No pixels are kept: nothing here reads them back.</summary>
        public void SetPixel(int x, int y, Color color)
        {
        }

        public void Apply()
        {
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture()
        {
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width;
            this.height = height;
        }
    }
}
