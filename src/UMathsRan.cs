/*
 * Random helpers built on UnityEngine.Random, whose integer Range excludes its maximum, so the int
 * overloads add 1 where max should be inclusive. The except variants redraw until a value is
 * allowed, after first checking that one exists.
 */
using System.Collections.Generic;
using UnityEngine;

public class UMathsRan
{
        /// <summary>
        /// Range(0, 99) gives 0 to 98, so 50 of 99 values pass, slightly over half.
        /// </summary>
        public static bool Flag()
        {
                return Random.Range(0, 99) < 50;
        }

        public static bool InList(int[] list, int num) {
                for (int a = 0; a < list.Length; a++) {
                        if (num == list [a]) {
                                return true;
                        }
                }
                return false;
        }

        public static bool InList(List<int> list, int num) {
                for (int a = 0; a < list.Count; a++) {
                        if (num == list [a]) {
                                return true;
                        }
                }
                return false;
        }

        /// <summary>
        /// Returns 0 to 98, never 99.
        /// </summary>
        public static int Percent()
        {
                return Random.Range(0, 99);
        }

        public static int Num(int min, int max)
        {
                return Random.Range(min, max + 1);
        }

        public static int Num(int min, int max, params int[] except) {
                int num;
                // When every value is excepted, the first draw is returned, as with one value.
                bool free = false;
                // Without this scan, a range where every value is excepted would redraw forever.
                for (int v = min; v <= max && !free; v++) free = !InList(except, v);
                do {
                        num = Random.Range(min, max + 1);
                } while (free && InList(except, num));
                return num;
        }

        /// <summary>
        /// Draws an index between the clamped bounds and returns the list's value there, redrawing
        /// while it equals exceptValue if some index in range holds another value.
        /// </summary>
        public static int NumInList(int minIdx,int maxIdx,List<int> list,int exceptValue) {
                minIdx = Mathf.Clamp (minIdx,0,list.Count - 1);
                maxIdx = Mathf.Clamp (maxIdx,0,list.Count - 1);
                int num;
                bool free = false;
                for (int i = minIdx; i <= maxIdx && !free; i++) free = list[i] != exceptValue;
                do {
                        num = Random.Range(minIdx, maxIdx + 1);
                } while (free && list[num] == exceptValue);
                return list[num];
        }

        public static float Num(float min, float max)
        {
                return Random.Range(min, max);
        }

        /// <summary>
        /// With step above 1, picks one of step evenly spaced values from min to max inclusive: min
        /// 0, max 1, step 5 gives 0, 0.25, 0.5, 0.75 or 1. Otherwise draws from a continuous range.
        /// </summary>
        public static float Num(float min, float max,int step)
        {
                if (step > 1)
                        return min + Random.Range (0, step) * (max - min) / (step - 1);
                else 
                        return Random.Range (min,max);
        }
}
