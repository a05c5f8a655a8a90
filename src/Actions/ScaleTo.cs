/*
 * Scales a Transform linearly from its starting localScale to a given scale over `time` seconds.
 * For example, going from 1 to 3 over 2 s changes the scale by 1 per second.
 */
using UnityEngine;

namespace Actions
{
    public class ScaleTo : BaseFunc.BaseAction
    {
        private Transform target;
        private Vector3 scaleOrigin;
        private Vector3 speed;

        float time;

        float elapsed;

        public ScaleTo(Transform transform, Vector3 scale, float time)
        {
            target = transform;
            scaleOrigin = target.localScale;
            this.time = time;

            elapsed = 0;

            speed = (scale - target.localScale) / time;
        }

        public override bool IsDone()
        {
            return elapsed >= time;
        }

        public override void Step()
        {
            // Clamping `elapsed` at `time` makes the last step set exactly the requested scale.
            elapsed = Mathf.Min(elapsed + Time.deltaTime, time);
            target.localScale = scaleOrigin + speed * elapsed;
        }
    }
}
