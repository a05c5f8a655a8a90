/*
 * Moves a Transform in a straight line at a constant velocity fixed in the constructor, while
 * `elapsed` counts the remaining seconds down. For example, moving from (0,0,0) to (4,0,0) in 2 s
 * gives a speed of (2,0,0) per second. On the step where time runs out, the position snaps to the
 * target instead of adding a last partial move.
 */
using UnityEngine;

namespace Actions
{
    public class MoveTo : BaseFunc.ActionSmooth
    {
        private Vector3 speed;
        private Vector3 acc;
        private Vector3 toPosition;

        float elapsed;

        public MoveTo(Transform origin, Vector3 toPosition, float time)
        {
            target = origin;
            this.toPosition = toPosition;
            elapsed = time;

            // time = disp/speed
            if (time > 0)
            {
                speed = (toPosition - origin.position).normalized * Vector3.Distance(origin.position, toPosition) / time;
            }
            else
            {
                // With time ≤ 0, IsDone is already true, and speed serves only to mark which axes
                // move.
                speed = (toPosition - origin.position).normalized * Vector3.Distance(origin.position, toPosition);
            }
        }

        public override bool IsDone()
        {
            return elapsed <= 0;
        }

        public override void Step()
        {
            elapsed -= Time.deltaTime;

            if (elapsed > 0)
            {
                target.position += speed * Time.deltaTime;
            }
            else
            {
                // xac nhan lai vi tri -->> dich chinh loi do lam tron so thuc //
                Vector3 temp = target.position;
                // Only axes with nonzero velocity snap to the target. Axes that never moved keep
                // their current value, so other changes on those axes are not overwritten.
                temp.x = (speed.x != 0 ? toPosition.x : target.position.x);
                temp.y = (speed.y != 0 ? toPosition.y : target.position.y);
                temp.z = (speed.z != 0 ? toPosition.z : target.position.z);
                target.position = temp;
            }
        }
    }
}
