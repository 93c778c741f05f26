// Stands in for the Unity engine's built-in components and assets the game touches: Collider, Animator, Camera, SpriteRenderer, Sprite.
using System.Collections.Generic;

namespace UnityEngine
{
    // Overlap is judged by distance between positions against the sum of the two radii (the engine's trigger check).
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public float radius = 0.5f;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> _parameters = new Dictionary<string, object>();

        public bool GetBool(string name) => _parameters.TryGetValue(name, out var v) && v is bool b && b;
        public void SetBool(string name, bool value) => _parameters[name] = value;
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    public class Sprite : Object
    {
    }
}
