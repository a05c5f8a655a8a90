/*
 * Rotates a vector about the origin; the second overload scales an axis by the angle to form the
 * Euler angles.
 */
using UnityEngine;

public class UMathsGeometric
{
    public static Vector3 FindPoint(Vector3 origin,Vector3 angle) {
        return Quaternion.Euler (angle) * origin;
    }

    public static Vector3 FindPoint(Vector3 point,Vector3 axits,float angle) {
        return Quaternion.Euler(axits * angle) * point;
    }
}
