/*
 * Stretches a floor piece to count times a fixed unit width, resizing the center sprite and
 * collider and moving the end collider and right piece to match. A resize happens through ReSet at
 * runtime or when count is edited in the Inspector.
 */
using UnityEngine;

[ExecuteInEditMode]
public class FloorEdit : MonoBehaviour
{
    [Range(1, 8)]
    [SerializeField]
    int count = 1;
    [SerializeField]
    float constWidth = 100;
    [SerializeField]
    Transform center;
    [SerializeField]
    Transform left;
    [SerializeField]
    Transform right;
    [SerializeField]
    UISprite sprite;
    [SerializeField]
    BoxCollider2D box;
    [SerializeField]
    BoxCollider2D end;
    [SerializeField]
    int preCount;
    [SerializeField]
    float setWidth;
    void Start()
    {
        // Child references are found by name here; end is not looked up, so it must be assigned in
        // the Inspector.
        center = transform.FindChild("Center");
        left = transform.FindChild("Left");
        right = transform.FindChild("Right");
        sprite = center.GetComponent<UISprite>();
        box = center.GetComponent<BoxCollider2D>();
    }

    public void ReSet(int size, float x, float y)
    {
        count = size;
        transform.localPositionXY(x, y);
        SetSize();
    }

    void SetSize()
    {
        // With count 3 and constWidth 100, setWidth is 300 and end_x is 290.
        setWidth = constWidth * count;
        float end_x = setWidth - 10;
        sprite.width = (int)setWidth;
        box.size = new Vector2(setWidth, 20);
        box.offset = new Vector2(setWidth / 2, 30);
        end.offset = new Vector2(end_x, -300);
        right.localPositionX(end_x);
    }

    void OnValidate()
    {
        // preCount holds the last applied count, so other Inspector edits skip the resize.
        if (count != preCount)
        {
            SetSize();
            preCount = count;
        }
    }
}
