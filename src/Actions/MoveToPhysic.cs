/*
 * Each Step lerps the Transform from its current position, not its start, toward the target by a
 * fraction that grows by deltaTime / time. Movement therefore eases out and ends exactly on the
 * target when the fraction reaches 1. For example, with time 0.5 and 0.1 s frames, the fraction
 * goes 0.2, 0.4, and so on.
 */
using UnityEngine;

namespace Actions
{ 
    public class MoveToPhysic : BaseFunc.ActionSmooth
    {
        private Vector3 toPosition;

        float percent;
        float speed;

        Vector3 distance;

        public MoveToPhysic(Transform origin, Vector3 toPosition, float time)
        {
            target = origin;
            this.toPosition = toPosition;

            percent = 0;
            distance = toPosition - origin.position;

            // time = 1/(speedPercent/Time.deltatime)
            speed = 1 / time;
        }

        public override bool IsDone()
        {
            return percent >= 1;
        }

        public override void Step()
        {
            percent = Mathf.Min(percent + speed * Time.deltaTime, 1);

            // Axes with no displacement at construction follow the object's current coordinate, so
            // the lerp leaves them unchanged.
            if (distance.x == 0)
            {
                toPosition.x = target.position.x;
            }

            if (distance.y == 0)
            {
                toPosition.y = target.position.y;
            }

            if (distance.z == 0)
            {
                toPosition.z = target.position.z;
            }

            target.position = Vector3.Lerp(target.position, toPosition, percent);
        }
    }
}
