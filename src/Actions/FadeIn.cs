/*
 * Two actions raise a material's alpha from 0 to 1 over a given number of seconds: FadeIn writes
 * the material color, and FadeInShader writes the shader float property "_Alpha". Each constructor
 * sets alpha to 0 at once, so the object is invisible before the first Step. Step clamps alpha at
 * 1, so the exact comparison in IsDone is reached.
 */
using UnityEngine;

namespace Actions
{
    public class FadeIn : BaseFunc.BaseAction
    {
        private Material target;
        private float speed;
        private Color color;

        public FadeIn(Material mat, float time)
        {
            target = mat;
            color = target.color;
            color.a = 0;
            target.color = color;
            // Speed is alpha gained per second. For example, time 0.5 gives 2, so a 0.1 s frame
            // adds 0.2.
            speed = 1 / time;
        }

        public override bool IsDone()
        {
            return color.a == 1;
        }

        public override void Step()
        {
            color.a = Mathf.Min(color.a + Time.deltaTime * speed, 1);
            target.color = color;
        }

        public override BaseFunc.BaseAction Clone()
        {
            // 1 / speed recovers the original time. The clone's constructor again sets the shared
            // material's alpha to 0.
            return new FadeIn(target, 1 / speed);
        }
    }

    public class FadeInShader : BaseFunc.BaseAction
    {
        private Material target;
        private float speed;
        private float alpha;

        public FadeInShader(Material mat, float time)
        {
            target = mat;
            alpha = 0;
            target.SetFloat("_Alpha", alpha);
            speed = 1f / time;
        }

        public override bool IsDone()
        {
            return alpha == 1;
        }

        public override void Step()
        {
            alpha = Mathf.Min(alpha + Time.deltaTime * speed, 1);
            target.SetFloat("_Alpha", alpha);
        }

        public override BaseFunc.BaseAction Clone()
        {
            return new FadeInShader(target, 1 / speed);
        }
    }
}
