// Stand-in for the engine (Unity is not available here): camera, renderers, materials, textures,
// sprites and text meshes. Nothing is drawn; the console player prints what they hold.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor { get; set; }

        /// <summary>The first camera of the scene that is active.</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.objects)
                {
                    Camera camera = o.activeInHierarchy ? o.GetComponent<Camera>() : null;
                    if (camera != null) return camera;
                }
                return null;
            }
        }

        /// <summary>One world unit is one screen unit.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position) => position;
    }

    public class Renderer : Component
    {
        public Material material { get; set; }

        /// <summary>A unit square scaled by localScale, centred on the position.</summary>
        public Bounds bounds => new Bounds(transform.position, new Vector3(transform.localScale.x, transform.localScale.y, 0));
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material(string name)
        {
            this.name = name;
        }

        public Color color { get; set; } = Color.white;

        public void SetTexture(string property, Texture texture) => textures[property] = texture;

        public Texture GetTexture(string property) => textures.TryGetValue(property, out Texture texture) ? texture : null;

        public void SetFloat(string property, float value) => floats[property] = value;

        public float GetFloat(string property) => floats.TryGetValue(property, out float value) ? value : 0f;
    }

    public class Texture : Object
    {
        public Texture(string name)
        {
            this.name = name;
        }
    }

    public class Sprite : Object
    {
        public Sprite(string name, Texture texture)
        {
            this.name = name;
            this.texture = texture;
        }

        public Texture texture { get; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";

        public Color color { get; set; } = Color.white;
    }
}
