/*
 * Coroutines that run BaseAction objects one Step per frame, yielding null between frames, plus
 * tweens that move, rotate or orbit a Transform over time. Sequence and Repeat step the next
 * action in the same frame the previous one reports done, so no idle frame falls between actions.
 * Repeat and RepeatForever replace each action with its Clone after every pass, because an action
 * that has finished keeps reporting done. The tweens advance by Time.deltaTime, so their length
 * follows real frame time.
 */
using System.Collections;
using UnityEngine;

namespace Actions {

public class Run {

public static IEnumerator RunAction (BaseFunc.BaseAction act) {
    while(!act.IsDone()) {
        act.Step ();
        yield return null;
    }
}

/// <summary>
/// The first Step of act2 happens in the frame act1 finishes, followed by an extra yield before the
/// second loop takes over.
/// </summary>
public static IEnumerator Sequence (BaseFunc.BaseAction act1,BaseFunc.BaseAction act2) {
    while(!act1.IsDone()) {
        act1.Step ();
        if(act1.IsDone()) {
            act2.Step ();
            yield return null;
        }
        yield return null;
    }
    while(!act2.IsDone()) {
        act2.Step ();
        yield return null;
    }
    yield return null;
}

/// <summary>
/// Hands off inside the inner loop by advancing i, so when the last action finishes the trailing
/// ++i pushes i to Length and ends the outer loop. An action already done on arrival is skipped
/// without being stepped.
/// </summary>
public static IEnumerator Sequence (params BaseFunc.BaseAction [] act1) {
    int i = 0;
    while(i < act1.Length) {
        BaseFunc.BaseAction act = act1 [i];
        while(!act.IsDone()) {
            act.Step ();
            if(act.IsDone() && i + 1 < act1.Length) {
                act = act1 [++i];
                act.Step ();
            }
            yield return null;
        }
        ++i;
    }
    yield return null;
}

/// <summary>
/// Both actions are stepped every frame until both report done, including one that has already
/// finished.
/// </summary>
public static IEnumerator Mix (BaseFunc.BaseAction act1,BaseFunc.BaseAction act2) {
    while(!act1.IsDone() || !act2.IsDone()) {
        act1.Step ();
        act2.Step ();
        yield return null;
    }
}

/// <summary>
/// A num of zero or less yields nothing. The clones are written back into the array passed in.
/// </summary>
public static IEnumerator Repeat (int num,params BaseFunc.BaseAction [] acList) {
    BaseFunc.BaseAction [] acQue = acList;
    while(num > 0) {
        {
            int i = 0;
            while(i < acQue.Length) {
                BaseFunc.BaseAction act = acQue [i];
                while(!act.IsDone()) {
                    act.Step ();
                    if(act.IsDone() && i + 1 < acQue.Length) {
                        act = acQue [++i];
                        act.Step ();
                    }
                    yield return null;
                }
                ++i;
            }
        }
        {
            int i = 0;
            while(i < acQue.Length) {
                acQue [i] = acQue [i].Clone ();
                ++i;
            }
        }
        --num;
        yield return null;
    }
}

public static IEnumerator RepeatForever (params BaseFunc.BaseAction [] acList) {
    BaseFunc.BaseAction [] acQue = acList;
    while(true) {
        {
            int i = 0;
            while(i < acQue.Length) {
                BaseFunc.BaseAction act = acQue [i];
                while(!act.IsDone()) {
                    act.Step ();
                    if(act.IsDone() && i + 1 < acQue.Length) {
                        act = acQue [++i];
                        act.Step ();
                    }
                    yield return null;
                }
                ++i;
            }
        }
        {
            int i = 0;
            while(i < acQue.Length) {
                acQue [i] = acQue [i].Clone ();
                ++i;
            }
        }
        yield return null;
    }
}

/// <summary>
/// Lerps from the current position, not the start, so motion eases out; Lerp clamps percent at 1,
/// landing exactly on toPosition. For time 2 and deltaTime 0.02, percent grows 0.01 per frame,
/// about 100 frames.
/// </summary>
public static IEnumerator MoveTo(Transform origin,Vector3 toPosition,float time) {
        float percent = 0;
        float speed = 1/time;
        while(percent < 1) {
            percent += speed * Time.deltaTime;
            origin.position = Vector3.Lerp(origin.position,toPosition,percent);
            yield return null;
        }
    }

    /// <summary>
    /// Like MoveTo, each frame lerps from the previous frame's angles, starting at fromAngle rather
    /// than the current rotation.
    /// </summary>
    public static IEnumerator RotateTo(Transform origin,Vector3 fromAngle,Vector3 toAngle,float time) {
        float percent = 0;
        float speed = 1/time;
        Vector3 deltaAngle = fromAngle;
        while(percent < 1) {
            percent += speed * Time.deltaTime;
            deltaAngle = Vector3.Lerp(deltaAngle,toAngle,percent);
            origin.localEulerAngles = deltaAngle;
            yield return null;
        }
    }

    /// <summary>
    /// Spreads angle evenly over duration, clamping each step so the total never overshoots; the
    /// Min or Max branch is chosen by the sign of angle. For angle 90, duration 1 and deltaTime
    /// 0.02, each frame turns 1.8 degrees and the last step takes only the remainder.
    /// </summary>
    public static IEnumerator RotateAround(Transform origin, Vector3 point, Vector3 axis, float angle, float duration) {
        float elapsed = 0;
        float angleAcc = 0;
        while (elapsed <= duration) {
            float da = angle > 0 ? Mathf.Min(angle - angleAcc, Time.deltaTime / duration* angle) : Mathf.Max(angle - angleAcc, Time.deltaTime / duration * angle);
            origin.RotateAround(point, axis, da);
            angleAcc += da;
            elapsed += Time.deltaTime;
            yield return null;
        }
    }
}
}
