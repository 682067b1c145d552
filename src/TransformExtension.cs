/*
 * Replaces a transform's local x and y, or just x, keeping the other coordinates.
 */
using UnityEngine;

public static class TransformExtension
{
    public static void localPositionXY(this Transform t, float x, float y) => t.localPosition = new Vector3(x, y, t.localPosition.z);
    public static void localPositionX(this Transform t, float x) => t.localPositionXY(x, t.localPosition.y);
}
