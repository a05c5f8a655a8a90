/*
 * Actions that lower a material's alpha to 0: FadeOut writes the material color, and FadeOutShader
 * writes the "_Alpha" shader property. Mathf.Max clamps each step at exactly 0, so the equality
 * checks in IsDone are reached.
 */
using UnityEngine;

namespace Actions
{
    public class FadeOut : BaseFunc.BaseAction
    {
        private Material target;
        private float speed;
        private Color color;
        private float time;

        public FadeOut(Material mat, float time)
        {
            this.time = time;
            target = mat;
            color = target.color;
            // The rate is scaled by the starting alpha, so the fade always lasts `time` seconds.
            // For example, alpha 0.8 over 2 s drops 0.4 per second.
            speed = color.a / time;
        }

        public override bool IsDone()
        {
            // This reads the material's current alpha rather than the stored color.
            return target.color.a == 0;
        }

        public override void Step()
        {
            color.a = Mathf.Max(color.a - Time.deltaTime * speed, 0);
            target.color = color;
        }

        public override BaseFunc.BaseAction Clone()
        {
            return new FadeOut(target, time);
        }
    }

    public class FadeOutShader : BaseFunc.BaseAction
    {
        private Material target;
        private float speed;
        private float alpha;

        public FadeOutShader(Material mat, float time)
        {
            // Unlike FadeOut, the rate ignores the starting alpha. For example, alpha 0.5 with
            // time 1 reaches 0 after 0.5 s.
            speed = 1f / time;
            target = mat;
            alpha = target.GetFloat("_Alpha");
            target.SetFloat("_Alpha", alpha);
        }

        public override bool IsDone()
        {
            return alpha == 0;
        }

        public override void Step()
        {
            alpha = Mathf.Max(alpha - Time.deltaTime * speed, 0);
            target.SetFloat("_Alpha", alpha);
        }
    }
}
