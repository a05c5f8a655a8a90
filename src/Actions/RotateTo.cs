/*
 * Rotates a Transform around a point and axis by angleTo degrees over `duration` seconds, adding a
 * share of the angle each frame.
 */
using UnityEngine;

namespace Actions
{
    public class RotateTo : BaseFunc.ActionSmooth
    {
        float elapsed;
        float angleAcc;
        float deltaAngle;
        float angle;

        float duration;

        Vector3 axis;
        Vector3 point;

        public RotateTo(Transform origin, Vector3 point, Vector3 axis, float angleTo, float duration)
        {
            target = origin;

            this.duration = duration;
            this.point = point;

            this.axis = axis;
            angle = angleTo;
        }

        public override bool IsDone()
        {
            // `elapsed` must strictly exceed duration, so the action finishes only after the step
            // that pushes it past.
            return elapsed > duration;
        }

        public override void Step()
        {
            if (elapsed <= duration)
            {
                // Each frame adds deltaTime / duration of the angle, clamped so the total never
                // passes the target. For example, 90° over 1 s with 0.1 s frames adds 9°. Max
                // handles negative angles the same way.
                deltaAngle = angle > 0
                    ? Mathf.Min(angle - angleAcc, Time.deltaTime / duration * angle)
                    : Mathf.Max(angle - angleAcc, Time.deltaTime / duration * angle);

                target.RotateAround(point, axis, deltaAngle);
                angleAcc += deltaAngle;
                elapsed += Time.deltaTime;
            }
        }
    }
}
