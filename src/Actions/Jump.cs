/*
 * Moves a Transform along a jump arc from Jump3D, which turns a horizontal-and-vertical jump into
 * per-frame world deltas along a normalized direction. Each Step adds the frame's delta. When the
 * jump finishes and fallForever is false, Step snaps the position to the start plus direction
 * times width. With fallForever set, IsDone never returns true and deltas keep being applied.
 */
using UnityEngine;

namespace Actions
{
    public class Jump : BaseFunc.ActionSmooth
    {
        Jump3D jump;

        Vector3 posOrigin;
        Vector3 direct;

        bool fallForever;
        float width;
        float height;
        float speed;

        public Jump(Transform origin, Vector3 direct, float width, float height, float speed, bool fallForever = false, float startWidth = 0)
        {
            target = origin;
            this.width = width;
            this.height = height;
            this.speed = speed;
            this.direct = direct.normalized;
            this.fallForever = fallForever;

            posOrigin = origin.position;

            jump = new Jump3D();
            jump.SetJumpSize(width, height);
            jump.SetSpeed(speed);
            jump.Start(direct);
            // startWidth is scaled by width here. For example, 0.5 with width 4 passes 2.
            jump.SetStartJumpWidth(width * startWidth);
        }

        public override bool IsDone()
        {
            return !fallForever && jump.IsDone();
        }

        public override void Step()
        {
            Vector3 deltaPos = jump.Step(Time.deltaTime);
            if (!fallForever && jump.IsDone())
            {
                target.position = posOrigin + direct * width;
            }
            else
            {
                target.position += deltaPos;
            }
        }

        public override BaseFunc.BaseAction Clone()
        {
            // The clone's origin is this jump's landing point, so its final snap lands one more
            // width further along. startWidth is not passed, so the clone uses the default 0.
            return new Jump(target, direct, width, height, speed, fallForever)
            {
                posOrigin = posOrigin + direct * width
            };
        }
    }
}
