// Stand-in for the Unity engine and NGUI's UISprite: only what FloorEdit and the example use.
using System.Linq;

namespace UnityEngine;

public class SerializeField : System.Attribute { }
public class ExecuteInEditMode : System.Attribute { }
public class RangeAttribute : System.Attribute { public RangeAttribute(float min, float max) { } }
public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
/// <summary>
/// transform is a settable field here; Unity's is a read-only property.
/// </summary>
public class MonoBehaviour { public Transform transform; }
public class BoxCollider2D { public Vector2 size, offset; }
public class UISprite { public int width; }

public class Transform(string name, params object[] parts)
{
    string name = name;
    public Vector3 localPosition;
    public Transform FindChild(string name) => parts.OfType<Transform>().FirstOrDefault(child => child.name == name);
    public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
}
