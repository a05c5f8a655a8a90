/*
 * Calls the game's helper code directly, without a player: timed actions, Run routines that
 * combine them, object pools, the event manager, and random and geometric maths. Rules.Frames
 * drives a routine frame by frame, counting the MoveNext calls that went on, and can advance a
 * shared Clock before each call. Probe reads that Clock on each Step, so tests can assert in which
 * frame each action stepped. EventManager state is static and shared by these tests, so each test
 * uses event names of its own.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Actions;
using BaseFunc;
using UnityEngine;
using Xunit;

/// <summary>The game's helper code on the engine stand-in. One frame is 1/60 s, so 0.04 s takes 3 frames.</summary>
static class Rules
{
    /// <summary>
    /// Each call makes a new GameObject, so no two tests share a transform.
    /// </summary>
    public static Transform At(float x, float y = 0, float z = 0)
    {
        Transform t = new GameObject("t").transform;
        t.position = new Vector3(x, y, z);
        return t;
    }

    /// <summary>Drives a routine to its end; returns how many frames it ran (MoveNext calls that went on).</summary>
    public static int Frames(IEnumerator run, Clock clock = null)
    {
        // The cap of 1000 lets endless routines return, with 1000 as the result. For a routine
        // that yields twice, MoveNext returns true, true, false and the result is 2. The clock is
        // advanced before each call, so the first frame reads 1.
        int n = 0;
        while (n < 1000)
        {
            if (clock != null) clock.Now++;
            if (!run.MoveNext()) return n;
            n++;
        }
        return n;
    }

    public static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True((expected - actual).magnitude < 1e-4f, $"expected {expected}, got {actual}");
    }
}

sealed class Clock { public int Now; }

/// <summary>Done after a given number of steps; notes the frame of each step.</summary>
sealed class Probe : BaseAction
{
    readonly int length;
    readonly Clock clock;
    public readonly List<int> At = new List<int>();
    public Probe(int length, Clock clock) { this.length = length; this.clock = clock; }
    /// <summary>
    /// Done once it has stepped length times.
    /// </summary>
    public override bool IsDone() => At.Count >= length;
    public override void Step() => At.Add(clock.Now);
}

public class ActionTests
{
    [Fact]
    public void MoveToStepsAtDisplacementOverTimeAndSnapsOnTheLastFrame()
    {
        Transform t = Rules.At(0);
        var move = new Actions.MoveTo(t, new Vector3(10, 0, 0), 0.04f);
        // The step size is 10 / 0.04 / 60 ≈ 4.17 units. After 8.33 the next step would pass 10, so
        // it snaps to 10, leaving two frames after this manual step.
        move.Step();
        Assert.Equal(250f / 60f, t.position.x, 4);
        Assert.Equal(2, Rules.Frames(Run.RunAction(move)));
        Assert.Equal(10f, t.position.x);
    }

    [Fact]
    public void MoveToSnapLeavesStillAxesAndZeroTimeSnapsOnItsOnlyStep()
    {
        Transform t = Rules.At(0, 5);
        var move = new Actions.MoveTo(t, new Vector3(10, 5, 0), 0.04f);
        move.Step();
        // The target's y equals the start's, so the final snap sets only x and leaves the hand-set
        // y of 7.
        t.position = new Vector3(t.position.x, 7, 0);
        Rules.Frames(Run.RunAction(move));
        Rules.Near(new Vector3(10, 7, 0), t.position);

        // With zero time the action is done before any step, and its one step puts the transform
        // on the target.
        var now = new Actions.MoveTo(t, new Vector3(3, 7, 0), 0);
        Assert.True(now.IsDone());
        now.Step();
        Rules.Near(new Vector3(3, 7, 0), t.position);
    }

    [Fact]
    public void MoveToPhysicEasesOutLandsWhenTimeIsUpAndLeavesStillAxesAlone()
    {
        Transform t = Rules.At(0);
        var move = new MoveToPhysic(t, new Vector3(0, 0, 6), 0.04f);
        // The first step covers 2.5 of the 6 units, easing out. The x set by hand next is kept
        // because the target does not move along x.
        move.Step();
        Assert.Equal(2.5f, t.position.z, 4);
        t.position = new Vector3(3, 0, t.position.z);
        Assert.Equal(2, Rules.Frames(Run.RunAction(move)));
        Assert.Equal(3f, t.position.x);
        Assert.Equal(6f, t.position.z);
    }

    [Fact]
    public void ScaleToReachesTheScaleOnTheFrameTimeRunsOut()
    {
        Transform t = Rules.At(0);
        Assert.Equal(3, Rules.Frames(Run.RunAction(new ScaleTo(t, new Vector3(2, 2, 2), 0.04f))));
        Rules.Near(new Vector3(2, 2, 2), t.localScale);
    }

    [Fact]
    public void RotateToTurnsExactlyTheAngleAboutThePointEitherWay()
    {
        Transform left = Rules.At(2), right = Rules.At(2);
        // The point (2,0,0) lies 1 along x from the pivot. Turning 90 degrees about up carries
        // that offset to (0,0,-1), so left ends at (1,0,-1), and -90 gives (1,0,1).
        Assert.Equal(3, Rules.Frames(Run.RunAction(new RotateTo(left, new Vector3(1, 0, 0), Vector3.up, 90, 0.04f))));
        Assert.Equal(3, Rules.Frames(Run.RunAction(new RotateTo(right, new Vector3(1, 0, 0), Vector3.up, -90, 0.04f))));
        Rules.Near(new Vector3(1, 0, -1), left.position);
        Rules.Near(new Vector3(1, 0, 1), right.position);
        Rules.Near(new Vector3(0, 0, -1), left.rotation * new Vector3(1, 0, 0));
    }

    [Fact]
    public void JumpPeaksMidwayAndLandsAtStartPlusDirectionTimesWidth()
    {
        Transform t = Rules.At(1);
        // Here each step advances one unit: two steps reach the peak (3,2,0) halfway, and two
        // frames more land at 1 + 4 = 5. The direction's length of 2 does not scale the width.
        var jump = new Jump(t, new Vector3(2, 0, 0), 4, 2, 60);
        jump.Step();
        jump.Step();
        Rules.Near(new Vector3(3, 2, 0), t.position);
        Assert.Equal(2, Rules.Frames(Run.RunAction(jump)));
        Assert.Equal(new Vector3(5, 0, 0).ToString(), t.position.ToString());
    }

    [Fact]
    public void JumpFromAStartWidthSkipsThatFractionOfTheArc()
    {
        Transform t = Rules.At(0);
        // A start of 0.25 skips 2 of the 8 units, so 6 one-unit steps finish the arc, which still
        // lands 8 from the start.
        Assert.Equal(6, Rules.Frames(Run.RunAction(new Jump(t, new Vector3(0, 0, 1), 8, 2, 60, false, 0.25f))));
        Rules.Near(new Vector3(0, 0, 8), t.position);
    }

    [Fact]
    public void JumpFallingForeverNeverEndsAndKeepsGoingDown()
    {
        Transform t = Rules.At(0);
        var jump = new Jump(t, new Vector3(1, 0, 0), 4, 2, 60, true);
        // The arc goes on past the landing at x 4. At x 6 the parabola of width 4 and height 2
        // gives 2 - (6-2)²/2 = -6.
        for (int i = 0; i < 6; i++) jump.Step();
        Assert.False(jump.IsDone());
        Rules.Near(new Vector3(6, -6, 0), t.position);
    }

    [Fact]
    public void Jump2DStepsGiveDisplacementsAlongTheParabola()
    {
        var jump = new Jump2D();
        jump.SetJumpSize(4, 2);
        jump.SetSpeed(1);
        // Step returns the displacement, not the position. From x 0 to 1 the height rises from 0
        // to 1.5, then from 1 to 2 it rises by 0.5 to the peak.
        Assert.Equal("(1.00, 1.50)", jump.Step(1).ToString());
        Assert.Equal("(1.00, 0.50)", jump.Step(1).ToString());
        Assert.False(jump.IsJumpDown());
        jump.Step(1);
        Assert.True(jump.IsJumpDown());
        Assert.False(jump.IsDone());

        // The point is moved to width 3, height 1.5. One more unit reaches width 4 and height 0,
        // where the jump is done.
        jump.SetStartJumpWidth(3);
        Assert.Equal("(3.00, 1.50)", jump.getJumpPoint().ToString());
        Assert.Equal("(1.00, -1.50)", jump.Step(1).ToString());
        Assert.True(jump.IsDone());
    }

    [Fact]
    public void Jump3DCarriesTheStepAlongTheNormalizedDirectionWithTheArcAsY()
    {
        var jump = new Jump3D();
        jump.SetJumpSize(4, 2);
        jump.SetSpeed(1);
        // The direction (3,0,4) normalizes to (0.6,0,0.8). The unit of width is carried along it,
        // and the arc height 1.5 becomes y.
        jump.Start(new Vector3(3, 0, 4));
        Rules.Near(new Vector3(0.6f, 1.5f, 0.8f), jump.Step(1));
    }

    [Fact]
    public void FadeInStartsTransparentAndIsOpaqueWhenTimeIsUp()
    {
        var mat = new Material("m");
        mat.SetFloat("_Alpha", 0.7f);
        var fade = new FadeIn(mat, 0.04f);
        var shader = new FadeInShader(mat, 0.04f);
        // Both constructors set alpha to zero at once, before any step.
        Assert.Equal(0f, mat.color.a);
        Assert.Equal(0f, mat.GetFloat("_Alpha"));
        Assert.Equal(3, Rules.Frames(Run.Mix(fade, shader)));
        Assert.Equal(1f, mat.color.a);
        Assert.Equal(1f, mat.GetFloat("_Alpha"));
    }

    [Fact]
    public void FadeOutLastsItsTimeFromAnyStartAlphaAndEndsWhenAlphaIsZero()
    {
        var mat = new Material("m") { color = new Color(1, 1, 1, 0.5f) };
        var fade = new FadeOut(mat, 0.04f);
        // Starting from alpha 0.5, the fade still takes three steps, so it lasts its time whatever
        // alpha it starts at.
        fade.Step();
        fade.Step();
        Assert.False(fade.IsDone());
        fade.Step();
        Assert.True(fade.IsDone());

        var other = new Material("o");
        var cut = new FadeOut(other, 1);
        // Clearing the colour from outside makes the fade done with no step, because done is
        // judged from the alpha.
        other.color = Color.clear;
        Assert.True(cut.IsDone());
    }

    [Fact]
    public void FadeOutShaderFadesAtOneOverTimeFromTheCurrentAlpha()
    {
        var mat = new Material("m");
        mat.SetFloat("_Alpha", 0.5f);
        // 0.08 s gives about 0.208 per frame: 0.5 falls to 0.29, then 0.08, and the third frame
        // stops at 0 rather than below.
        Assert.Equal(3, Rules.Frames(Run.RunAction(new FadeOutShader(mat, 0.08f))));
        Assert.Equal(0f, mat.GetFloat("_Alpha"));
    }

    [Fact]
    public void DelayTimeEndsOnTheFirstFrameThatCoversItAndItsCloneRestartsInFull()
    {
        Assert.True(new DelayTime(0).IsDone());
        var delay = new DelayTime(0.04f);
        // One manual step plus two frames cover the three frames of 0.04 s. The clone starts from
        // the full time and needs all three.
        delay.Step();
        Assert.Equal(2, Rules.Frames(Run.RunAction(delay)));
        Assert.Equal(3, Rules.Frames(Run.RunAction(delay.Clone())));
    }

    [Fact]
    public void FunctionRunsOnEachStepAndItsCloneSharesTheCallButStartsNotDone()
    {
        int calls = 0;
        var call = new Function(() => calls++);
        Assert.False(call.IsDone());
        call.Step();
        Assert.True(call.IsDone());
        // The clone shares the delegate, so stepping it makes a second call, yet it starts not
        // done.
        BaseAction again = call.Clone();
        Assert.False(again.IsDone());
        again.Step();
        Assert.Equal(2, calls);
    }
}

public class RunTests
{
    [Fact]
    public void SequenceRunsTheFunctionInTheFrameTheDelayEnds()
    {
        var clock = new Clock();
        int calledAt = 0;
        Rules.Frames(Run.Sequence(new DelayTime(0.04f), new Function(() => calledAt = clock.Now)), clock);
        // The delay ends in frame 3, and the function runs in that same frame.
        Assert.Equal(3, calledAt);
    }

    [Fact]
    public void SequenceOfTwoStepsTheSecondAgainTwoFramesAfterTheHandover()
    {
        var clock = new Clock();
        Probe first = new Probe(2, clock), second = new Probe(2, clock);
        Rules.Frames(Run.Sequence(first, second), clock);
        // The second probe steps first in frame 2, the frame in which the first finishes, and
        // steps next in frame 4.
        Assert.Equal(new[] { 1, 2 }, first.At);
        Assert.Equal(new[] { 2, 4 }, second.At);
    }

    [Fact]
    public void SequenceOfManyHandsOverWithinTheFrameAtEveryFinish()
    {
        var clock = new Clock();
        Probe a = new Probe(2, clock), b = new Probe(2, clock), c = new Probe(1, clock);
        // With three actions, each finish hands over within the frame: b steps in frame 2 after a
        // ends, and c steps in frame 3 after b ends.
        Rules.Frames(Run.Sequence(a, b, c), clock);
        Assert.Equal(new[] { 1, 2 }, a.At);
        Assert.Equal(new[] { 3 }, c.At);
        Assert.Equal(new[] { 2, 3 }, b.At);
    }

    [Fact]
    public void MixStepsBothEveryFrameUntilBothAreDone()
    {
        int calls = 0;
        // The function is done after one step, yet it is called in each of the three frames the
        // delay runs.
        Assert.Equal(3, Rules.Frames(Run.Mix(new Function(() => calls++), new DelayTime(0.04f))));
        Assert.Equal(3, calls);
    }

    [Fact]
    public void RepeatRunsItsPassesFromClonesLeftInTheCallersArray()
    {
        Transform t = Rules.At(1);
        var jump = new Jump(t, new Vector3(1, 0, 0), 4, 2, 60);
        BaseAction[] list = { jump };
        // Each pass jumps 4 from x 1, so two passes end at 9. list[0] now holds a clone, not the
        // original.
        Rules.Frames(Run.Repeat(2, list));
        Rules.Near(new Vector3(9, 0, 0), t.position);
        Assert.NotSame(jump, list[0]);

        var clock = new Clock();
        var probe = new Probe(1, clock);
        // Zero passes end at once, without stepping the action.
        Assert.Equal(0, Rules.Frames(Run.Repeat(0, probe)));
        Assert.Empty(probe.At);
    }

    [Fact]
    public void RepeatForeverKeepsRunningFreshPasses()
    {
        int calls = 0;
        IEnumerator run = Run.RepeatForever(new Function(() => calls++), new DelayTime(0.04f));
        // Frames stops at its cap. 250 calls in 1000 frames is one pass every four frames.
        Assert.Equal(1000, Rules.Frames(run));
        Assert.Equal(250, calls);
    }

    [Fact]
    public void RunMoveToEasesOutAndLandsOnTheTarget()
    {
        Transform t = Rules.At(0);
        IEnumerator run = Run.MoveTo(t, new Vector3(6, 0, 0), 0.04f);
        run.MoveNext();
        // The first frame covers 2.5 of the 6 units, and two more frames land on 6 exactly.
        Assert.Equal(2.5f, t.position.x, 4);
        Assert.Equal(2, Rules.Frames(run));
        Assert.Equal(6f, t.position.x);
    }

    [Fact]
    public void RunRotateToEndsAtTheTargetAngles()
    {
        Transform t = Rules.At(0);
        Assert.Equal(3, Rules.Frames(Run.RotateTo(t, Vector3.zero, new Vector3(0, 90, 0), 0.04f)));
        Rules.Near(new Vector3(0, 0, -1), t.rotation * new Vector3(1, 0, 0));
    }

    [Fact]
    public void RunRotateAroundTurnsExactlyTheAngle()
    {
        Transform t = Rules.At(1);
        Assert.Equal(3, Rules.Frames(Run.RotateAround(t, Vector3.zero, Vector3.up, 90, 0.04f)));
        Rules.Near(new Vector3(0, 0, -1), t.position);
    }
}

public class PoolTests
{
    [Fact]
    public void PoolGrowsWhenEmptyAndReusesTheLastReleased()
    {
        var prefab = new GameObject("tile");
        prefab.transform.position = new Vector3(5, 5, 5);
        var pool = new PoolDict();
        pool.CreatePool(EntityType.Board, prefab, 1, null);
        // The pool holds one object, so the second request grows it. Both come active, and the
        // first is at the origin, not at the prefab's (5,5,5).
        GameObject a = pool.GetObject(EntityType.Board), b = pool.GetObject(EntityType.Board);
        Assert.NotSame(a, b);
        Assert.True(a.activeSelf && b.activeSelf);
        Assert.Equal(Vector3.zero.ToString(), a.transform.position.ToString());
        pool.ReleaseObject(a);
        pool.ReleaseObject(b);
        Assert.False(a.activeSelf);
        // The next request returns b, the last released. A type with no pool gives null.
        Assert.Same(b, pool.GetObject(EntityType.Board));
        Assert.Null(pool.GetObject(EntityType.Number));
    }

    [Fact]
    public void ReleaseIgnoresObjectsNotOfAPooledType()
    {
        var pool = new PoolDict();
        pool.CreatePool(EntityType.Board, new GameObject("tile"), 0, null);
        var plain = new GameObject("plain");
        var other = new GameObject("other");
        other.AddComponent<PoolEntityCtrl>().EntityType = EntityType.Number;
        // An object with no PoolEntityCtrl, or one whose type has no pool, is left active.
        pool.ReleaseObject(plain);
        pool.ReleaseObject(other);
        Assert.True(plain.activeSelf && other.activeSelf);
    }

    [Fact]
    public void PoolCtrlBuildsItsPoolsOnAwakeAndBecomesTheInstance()
    {
        var host = new GameObject("pools");
        // The host stays inactive, so Awake runs only at SetActive(true), after poolDataArray is
        // set.
        host.SetActive(false);
        var ctrl = host.AddComponent<PoolCtrl>();
        ctrl.poolDataArray = new[] { new PoolData { entityType = EntityType.Number, prefObject = new GameObject("num"), initCount = 2 } };
        host.SetActive(true);
        Assert.Same(ctrl, PoolCtrl.Instance);
        GameObject got = ctrl.GetObject(EntityType.Number);
        Assert.Equal(EntityType.Number, got.GetComponent<PoolEntityCtrl>().EntityType);
        ctrl.ReleaseObject(got);
        Assert.False(got.activeSelf);
    }
}

public class EventTests
{
    [Fact]
    public void ListenerGetsTheParamsUntilStopListening()
    {
        EventManager.Initialize();
        var got = new List<EventManager.EventParams>();
        void OnEvent(EventManager.EventParams p) => got.Add(p);
        var param = new EventManager.NativeMessageEventParams("hi");
        EventManager.StartListening("rules-stop", OnEvent);
        EventManager.TriggerEvent("rules-stop", param);
        EventManager.StopListening("rules-stop", OnEvent);
        // After StopListening this trigger reaches no one, so only the first params are recorded.
        EventManager.TriggerEvent("rules-stop", param);
        Assert.Same(param, Assert.Single(got));
    }

    [Fact]
    public void InitializeAgainKeepsListenersAndUnheardNamesAreIgnored()
    {
        EventManager.Initialize();
        int calls = 0;
        EventManager.StartListening("rules-keep", p => calls++);
        // A second Initialize keeps the listener. A name nobody listens to is ignored.
        EventManager.Initialize();
        EventManager.TriggerEvent("rules-keep", null);
        EventManager.TriggerEvent("rules-nobody", null);
        Assert.Equal(1, calls);
    }
}

public class MathsTests
{
    /// <summary>
    /// Each draw is made 600 times into a list, so Contains can find both ends of a small range.
    /// </summary>
    static IEnumerable<T> Draws<T>(System.Func<T> draw) => Enumerable.Range(0, 600).Select(_ => draw()).ToList();

    [Fact]
    public void NumIncludesBothEnds()
    {
        var seen = Draws(() => UMathsRan.Num(1, 3));
        Assert.All(seen, n => Assert.InRange(n, 1, 3));
        Assert.Contains(3, seen);
        Assert.Contains(1, seen);
    }

    [Fact]
    public void NumWithExceptNeverReturnsAnExceptedValue()
    {
        // 0, 2 and 4 are excepted, leaving 1 and 3. The next check asserts only that the call
        // returns within two seconds when every value is excepted.
        Assert.All(Draws(() => UMathsRan.Num(0, 4, 0, 2, 4)), n => Assert.True(n == 1 || n == 3, n.ToString()));
        Assert.True(System.Threading.Tasks.Task.Run(() => UMathsRan.Num(0, 1, 0, 1)).Wait(2000), "every value excepted");
    }

    [Fact]
    public void NumInListClampsTheIndexesAndSkipsTheExceptValue()
    {
        var list = new List<int> { 7, 8, 9 };
        // Indexes -5 and 10 are clamped to the list's range, and 8 is excepted, leaving 7 and 9.
        var seen = Draws(() => UMathsRan.NumInList(-5, 10, list, 8));
        Assert.Equal(new[] { 7, 9 }, seen.Distinct().OrderBy(n => n));
        Assert.True(System.Threading.Tasks.Task.Run(() => UMathsRan.NumInList(0, 1, new List<int> { 8, 8 }, 8)).Wait(2000), "every value excepted");
    }

    [Fact]
    public void SteppedNumPicksEvenlySpacedValuesWithBothEnds()
    {
        var seen = Draws(() => UMathsRan.Num(0f, 1f, 5));
        // Five values from 0 to 1 are spaced 0.25 apart, with both ends included.
        Assert.Equal(new[] { 0f, 0.25f, 0.5f, 0.75f, 1f }, seen.Distinct().OrderBy(n => n));
    }

    [Fact]
    public void FindPointTurnsByEulerAnglesOrByAxisTimesAngle()
    {
        Rules.Near(new Vector3(0, 0, -1), UMathsGeometric.FindPoint(new Vector3(1, 0, 0), new Vector3(0, 90, 0)));
        // Euler angles (0,90,0) and axis (0,2,0) times 45 both give 90 degrees about y, turning
        // (1,0,0) to (0,0,-1).
        Rules.Near(new Vector3(0, 0, -1), UMathsGeometric.FindPoint(new Vector3(1, 0, 0), new Vector3(0, 2, 0), 45));
    }
}
