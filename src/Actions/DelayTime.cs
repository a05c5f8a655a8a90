using UnityEngine;

namespace Actions
{
    /// <summary>
    /// Represents the delay action an action.
    /// </summary>
    /// <remarks>
    /// Delay percent in a action.
    /// </remarks>
    public class DelayTime : BaseFunc.BaseAction
    {
        private float originTime;
        private float time;

        /// <summary>
        /// Initializes a new instance of the <see cref="DelayTime"/> class.
        /// </summary>
        /// <param name="time">Seconds.</param>
        /// <remarks>Must transfer a seconds number that presents actions duration.</remarks>
        public DelayTime(float time)
        {
            this.time = time;
            originTime = time;
        }

        /// <exclude />
        public override bool IsDone()
        {
            // Zero or negative time is done at once, before any Step.
            return time <= 0;
        }

        /// <exclude />
        public override void Step()
        {
            // Overshoot is not carried over. A 0.5 s delay with 0.3 s frames ends after 0.6 s.
            time -= Time.deltaTime;
        }

        /// <exclude />
        public override BaseFunc.BaseAction Clone()
        {
            // Clone restarts from the full original delay, not the time left.
            return new DelayTime(originTime);
        }
    }
}
