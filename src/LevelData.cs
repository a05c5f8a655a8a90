/*
 * Holds fixed grid-coordinate puzzle data as three parallel tables that callers index first by
 * stage and then by variant, reading the chosen variant's point array. Each table is a list whose
 * position k holds the stage commented "Level k+1": levelLine has 25 stages, and levelNumber and
 * levelForward have 15 each. Every entry in a stage's array is a Level, a thin wrapper around an
 * ItemIndex array built from two integer arguments, and every value written in these tables lies
 * between 0 and 7. No method here picks a stage or variant, so callers must keep their indexes
 * within each table's own bounds.
 */
using System.Collections.Generic;

/// <summary>
/// Has no methods or constructor logic; all its state is the three public list fields, and each is
/// built by its field initializer. Every new LevelData therefore allocates its own lists, arrays
/// and Level objects, so changes made through one instance's lists do not show in another
/// instance's. The fields are public and not readonly, so any holder of an instance can replace or
/// edit a table, and later readers see that change.
/// </summary>
public class LevelData
{
    /// <summary>
    /// Holds 25 stages, and each stage array written here holds seven Level variants, so the valid
    /// indexes are levelLine[0..24][0..6]. For example, levelLine[0][0].point is (3,3), (3,4),
    /// (3,5), and point.Length is 3. Every variant in stage 1 has 3 points and every variant in
    /// stage 2 has 4. From stage 3 on, the count can differ between variants of one stage: stage 3
    /// has four variants of 5 points and three of 6. A caller must read point.Length per variant
    /// and not assume one size per stage. Many variants list neighbouring cells in sequence, such
    /// as (2,1), (2,2), (3,2).
    /// </summary>
    public List<Level[]> levelLine = new List<Level[]>() {
        // Level 1
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(3, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(0, 7), new ItemIndex(1, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(3, 5) })
        },
        // Level 2
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 2), new ItemIndex(3, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(3, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(5, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(3, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) })
        },
        // Level 3
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(2, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 0), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(5, 4), new ItemIndex(5, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 7), new ItemIndex(6, 7), new ItemIndex(7, 7), new ItemIndex(7, 6), new ItemIndex(7, 5), new ItemIndex(7, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(5, 2) })
        },
        // Level 4
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(5, 0), new ItemIndex(6, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) })
        },
        // Level 5
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 2), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(1, 6) })
        },
        // Level 6
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(3, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(0, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 5), new ItemIndex(6, 5), new ItemIndex(6, 3), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 0), new ItemIndex(4, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(6, 4), new ItemIndex(6, 1), new ItemIndex(6, 3), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) })
        },
        // Level 7
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(5, 0), new ItemIndex(6, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(4, 7), new ItemIndex(4, 6), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(6, 4), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(2, 6) })
        },
        // Level 8
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(3, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(0, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 5), new ItemIndex(6, 5), new ItemIndex(6, 3), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 0), new ItemIndex(4, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(6, 4), new ItemIndex(6, 1), new ItemIndex(6, 3), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) })
        },
        // Level 9
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(5, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(6, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(5, 1), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(6, 1), new ItemIndex(6, 0), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(1, 1), new ItemIndex(1, 0), new ItemIndex(5, 6), new ItemIndex(5, 5), new ItemIndex(6, 6), new ItemIndex(6, 5), new ItemIndex(6, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(3, 7), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(4, 5), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(4, 3), new ItemIndex(4, 1) })
        },
        // Level 10
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(4, 0), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(2, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(5, 7), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(2, 5), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(0, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(5, 5), new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2) })
        },
        // Level 11
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 7), new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(0, 4), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(5, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 5), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(7, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(4, 4), new ItemIndex(4, 2), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(5, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 4), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 3), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(5, 2), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 7), new ItemIndex(1, 7), new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 0), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(5, 4), new ItemIndex(5, 6) })
        },
        // Level 12
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(4, 3), new ItemIndex(6, 6), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(3, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 7), new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 2), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(7, 0), new ItemIndex(5, 0), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(2, 6), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(4, 7), new ItemIndex(4, 6), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4) })
        },
        // Level 13
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(3, 3), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(7, 4), new ItemIndex(6, 4), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(6, 2), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(5, 0), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(6, 3) })
        },
        // Level 14
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(6, 6), new ItemIndex(7, 6), new ItemIndex(7, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 1), new ItemIndex(5, 1), new ItemIndex(7, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(0, 1), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(2, 3), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 0), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 0), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(5, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(5, 3), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(2, 0), new ItemIndex(1, 0), new ItemIndex(1, 2), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(6, 5), new ItemIndex(6, 3), new ItemIndex(6, 4) })
        },
        // Level 15
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 7), new ItemIndex(5, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 3), new ItemIndex(6, 5), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(5, 2), new ItemIndex(4, 2), new ItemIndex(3, 2), new ItemIndex(3, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 7), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(4, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(4, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(1, 7), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(1, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(5, 5), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(7, 7), new ItemIndex(6, 7), new ItemIndex(5, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(2, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(6, 2) })
        },
        // Level 16
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(6, 7), new ItemIndex(7, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(1, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(3, 5), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(1, 0), new ItemIndex(1, 1), new ItemIndex(0, 1), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(1, 5), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(6, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(6, 3) })
        },
        // Level 17
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 7), new ItemIndex(1, 7), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(5, 1), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(7, 2), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 4), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(7, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(5, 2), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(1, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 2), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(3, 1), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 5), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 3), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(7, 6), new ItemIndex(7, 5), new ItemIndex(7, 4), new ItemIndex(7, 3), new ItemIndex(6, 3) })
        },
        // Level 18
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(4, 0), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(7, 4), new ItemIndex(7, 3), new ItemIndex(7, 2), new ItemIndex(6, 2), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(6, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(7, 1), new ItemIndex(6, 0), new ItemIndex(5, 0), new ItemIndex(5, 1), new ItemIndex(5, 3), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(1, 1), new ItemIndex(0, 1), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(1, 6), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(2, 0), new ItemIndex(0, 2), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 3), new ItemIndex(7, 2), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6) })
        },
        // Level 19
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(6, 5), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(4, 1), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(1, 7), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(2, 2), new ItemIndex(3, 1), new ItemIndex(4, 2), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(2, 6), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(6, 4), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(2, 0), new ItemIndex(1, 2), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(6, 7), new ItemIndex(5, 5), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(1, 3), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(5, 1), new ItemIndex(5, 0) })
        },
        // Level 20
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(2, 2), new ItemIndex(2, 4), new ItemIndex(2, 6), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(4, 7), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(6, 5), new ItemIndex(6, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(2, 2), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(6, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(6, 6), new ItemIndex(5, 6), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(7, 1), new ItemIndex(7, 2), new ItemIndex(6, 2), new ItemIndex(6, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(0, 2), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 3), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(3, 0), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(4, 5), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(0, 2), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(3, 0), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 2) })
        },
        // Level 21
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(7, 5), new ItemIndex(7, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(2, 7), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 6), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(5, 6), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(4, 0), new ItemIndex(6, 1), new ItemIndex(7, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 2), new ItemIndex(3, 2), new ItemIndex(6, 3), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(7, 7), new ItemIndex(6, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(1, 7), new ItemIndex(2, 7), new ItemIndex(3, 7), new ItemIndex(4, 7), new ItemIndex(5, 7), new ItemIndex(3, 6), new ItemIndex(5, 6), new ItemIndex(5, 5), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(5, 1), new ItemIndex(6, 0), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(1, 0), new ItemIndex(1, 2), new ItemIndex(3, 2), new ItemIndex(3, 0), new ItemIndex(2, 5), new ItemIndex(4, 5), new ItemIndex(3, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(4, 4), new ItemIndex(2, 6), new ItemIndex(4, 6), new ItemIndex(6, 6) })
        },
        // Level 22
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(6, 6), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(6, 0), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(0, 4), new ItemIndex(2, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(2, 7), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(0, 1), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(3, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(7, 3), new ItemIndex(3, 1), new ItemIndex(3, 0), new ItemIndex(2, 0), new ItemIndex(1, 0), new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(4, 7), new ItemIndex(3, 7), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(6, 7), new ItemIndex(7, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(1, 5), new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(5, 1), new ItemIndex(5, 0) })
        },
        // Level 23
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(7, 1), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(7, 3), new ItemIndex(7, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(6, 3), new ItemIndex(6, 5), new ItemIndex(6, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(2, 1), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(3, 1), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(6, 7), new ItemIndex(7, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 7), new ItemIndex(3, 4), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(2, 6), new ItemIndex(4, 1), new ItemIndex(6, 1), new ItemIndex(5, 1), new ItemIndex(7, 1), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(6, 3), new ItemIndex(7, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 2), new ItemIndex(0, 2), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(5, 5), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(4, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(1, 7), new ItemIndex(3, 5), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(0, 7), new ItemIndex(4, 7), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(5, 2), new ItemIndex(5, 3), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(7, 1), new ItemIndex(6, 2), new ItemIndex(7, 2) })
        },
        // Level 24
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(6, 6), new ItemIndex(5, 6), new ItemIndex(5, 7), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(6, 0), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(0, 4), new ItemIndex(2, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 4), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(2, 7), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(6, 4), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(0, 1), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(3, 6), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(2, 3), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 4), new ItemIndex(5, 3), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(7, 2), new ItemIndex(7, 3), new ItemIndex(3, 1), new ItemIndex(3, 0), new ItemIndex(2, 0), new ItemIndex(1, 0), new ItemIndex(1, 1), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(4, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 1), new ItemIndex(0, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(4, 6), new ItemIndex(4, 7), new ItemIndex(3, 7), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(6, 6), new ItemIndex(6, 7), new ItemIndex(7, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(3, 5), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(6, 6), new ItemIndex(2, 6), new ItemIndex(2, 5), new ItemIndex(1, 5), new ItemIndex(0, 5), new ItemIndex(0, 4), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(6, 2), new ItemIndex(6, 1), new ItemIndex(5, 1), new ItemIndex(5, 0) })
        },
        // Level 25
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(2, 5), new ItemIndex(1, 5), new ItemIndex(0, 5), new ItemIndex(0, 6), new ItemIndex(0, 7), new ItemIndex(1, 7), new ItemIndex(2, 7), new ItemIndex(1, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(6, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(7, 2), new ItemIndex(7, 1), new ItemIndex(7, 0), new ItemIndex(6, 0), new ItemIndex(1, 0), new ItemIndex(2, 0), new ItemIndex(3, 0), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 2), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(7, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(1, 2), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(5, 4), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(4, 6), new ItemIndex(3, 6), new ItemIndex(3, 7), new ItemIndex(2, 7), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(7, 1), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 4), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(4, 2), new ItemIndex(5, 2), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(4, 7), new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(3, 5), new ItemIndex(2, 5), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(3, 0), new ItemIndex(2, 0), new ItemIndex(1, 0), new ItemIndex(0, 0), new ItemIndex(0, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 0), new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(0, 2), new ItemIndex(0, 3), new ItemIndex(0, 4), new ItemIndex(1, 4), new ItemIndex(2, 4), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 5), new ItemIndex(5, 5), new ItemIndex(6, 5), new ItemIndex(7, 5), new ItemIndex(7, 6), new ItemIndex(7, 7), new ItemIndex(6, 7), new ItemIndex(4, 7), new ItemIndex(3, 7), new ItemIndex(3, 6), new ItemIndex(2, 6), new ItemIndex(1, 6), new ItemIndex(1, 5), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(2, 2), new ItemIndex(3, 2), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(5, 1), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 7), new ItemIndex(0, 7), new ItemIndex(0, 6), new ItemIndex(0, 5), new ItemIndex(1, 5), new ItemIndex(2, 5), new ItemIndex(3, 5), new ItemIndex(3, 4), new ItemIndex(4, 4), new ItemIndex(4, 3), new ItemIndex(5, 3), new ItemIndex(6, 3), new ItemIndex(7, 3), new ItemIndex(2, 3), new ItemIndex(1, 3), new ItemIndex(1, 2), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(3, 1), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(6, 4), new ItemIndex(6, 5), new ItemIndex(5, 5), new ItemIndex(5, 6), new ItemIndex(5, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 0), new ItemIndex(0, 1), new ItemIndex(1, 1), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(2, 3), new ItemIndex(2, 4), new ItemIndex(1, 4), new ItemIndex(1, 5), new ItemIndex(1, 6), new ItemIndex(2, 6), new ItemIndex(3, 6), new ItemIndex(4, 6), new ItemIndex(4, 5), new ItemIndex(4, 4), new ItemIndex(5, 4), new ItemIndex(6, 4), new ItemIndex(7, 4), new ItemIndex(0, 3), new ItemIndex(1, 3), new ItemIndex(2, 3), new ItemIndex(4, 3), new ItemIndex(4, 2), new ItemIndex(4, 1), new ItemIndex(4, 0), new ItemIndex(5, 0), new ItemIndex(6, 0), new ItemIndex(7, 0), new ItemIndex(7, 1), new ItemIndex(7, 2), new ItemIndex(6, 2), new ItemIndex(6, 3), new ItemIndex(6, 4), new ItemIndex(6, 5) })
        },
    };
    /// <summary>
    /// Holds 15 stages with five variants each, so the valid indexes are levelNumber[0..14][0..4];
    /// any index from 15 to 24 that fits levelLine is out of range here. Within each stage, every
    /// variant has the same point count, and the count grows by stage: 3, 4, 4, 5, 5, then 6
    /// through stage 10, 7 for stage 11, 8 for stages 12 and 13, and 9 for stages 14 and 15. Unlike
    /// many levelLine entries, these points are scattered across the grid. The first four variants
    /// of stage 4 repeat stage 3's first four variants and add one point at the end.
    /// </summary>
    public List<Level[]> levelNumber = new List<Level[]>() {
        // Level 1
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 3), new ItemIndex(5, 4), new ItemIndex(3, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(3, 2), new ItemIndex(4, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 3), new ItemIndex(4, 4), new ItemIndex(4, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 5), new ItemIndex(2, 2), new ItemIndex(4, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 3), new ItemIndex(2, 2), new ItemIndex(5, 5) })
        },
        // Level 2
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 3), new ItemIndex(2, 5), new ItemIndex(3, 4), new ItemIndex(4, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 4), new ItemIndex(2, 5), new ItemIndex(3, 3), new ItemIndex(4, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 2), new ItemIndex(1, 0), new ItemIndex(3, 3), new ItemIndex(5, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 1), new ItemIndex(5, 3), new ItemIndex(3, 4), new ItemIndex(2, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(5, 3), new ItemIndex(3, 6), new ItemIndex(2, 0) })
        },
        // Level 3
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 1), new ItemIndex(5, 3), new ItemIndex(3, 2), new ItemIndex(4, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(4, 4), new ItemIndex(3, 2), new ItemIndex(5, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(4, 3), new ItemIndex(5, 6), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 6), new ItemIndex(2, 4), new ItemIndex(1, 5), new ItemIndex(2, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(0, 6), new ItemIndex(2, 3), new ItemIndex(3, 5), new ItemIndex(2, 5) })
        },
        // Level 4
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 1), new ItemIndex(5, 3), new ItemIndex(3, 2), new ItemIndex(4, 6), new ItemIndex(6, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(4, 4), new ItemIndex(3, 2), new ItemIndex(5, 6), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(4, 3), new ItemIndex(5, 6), new ItemIndex(3, 4), new ItemIndex(2, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 6), new ItemIndex(2, 4), new ItemIndex(1, 5), new ItemIndex(2, 2), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(3, 4), new ItemIndex(1, 5), new ItemIndex(2, 7), new ItemIndex(4, 3) })
        },
        // Level 5
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(4, 1), new ItemIndex(5, 3), new ItemIndex(3, 2), new ItemIndex(2, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(3, 0), new ItemIndex(2, 3), new ItemIndex(1, 0), new ItemIndex(2, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 3), new ItemIndex(2, 5), new ItemIndex(4, 2), new ItemIndex(3, 5), new ItemIndex(2, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 5), new ItemIndex(4, 1), new ItemIndex(5, 2), new ItemIndex(6, 3), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 4), new ItemIndex(3, 2), new ItemIndex(4, 3), new ItemIndex(5, 4), new ItemIndex(6, 7) })
        },
        // Level 6
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 0), new ItemIndex(3, 0), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(3, 4), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(3, 1), new ItemIndex(3, 4), new ItemIndex(1, 1), new ItemIndex(3, 6), new ItemIndex(4, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(4, 5), new ItemIndex(4, 0), new ItemIndex(5, 4), new ItemIndex(3, 5), new ItemIndex(1, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 5), new ItemIndex(4, 2), new ItemIndex(3, 2), new ItemIndex(7, 3), new ItemIndex(4, 3), new ItemIndex(4, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 4), new ItemIndex(1, 3), new ItemIndex(3, 2), new ItemIndex(3, 3), new ItemIndex(4, 3), new ItemIndex(6, 2) })
        },
        // Level 7
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 0), new ItemIndex(3, 1), new ItemIndex(5, 2), new ItemIndex(3, 4), new ItemIndex(3, 2), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(2, 0), new ItemIndex(2, 5), new ItemIndex(1, 4), new ItemIndex(3, 7), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(3, 5), new ItemIndex(2, 7), new ItemIndex(1, 6), new ItemIndex(4, 7), new ItemIndex(6, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 5), new ItemIndex(3, 2), new ItemIndex(1, 4), new ItemIndex(6, 5), new ItemIndex(4, 7), new ItemIndex(2, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 4), new ItemIndex(1, 1), new ItemIndex(2, 2), new ItemIndex(4, 3), new ItemIndex(0, 4), new ItemIndex(7, 1) })
        },
        // Level 8
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(3, 4), new ItemIndex(4, 5), new ItemIndex(2, 4), new ItemIndex(1, 2), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(3, 3), new ItemIndex(4, 5), new ItemIndex(2, 1), new ItemIndex(2, 4), new ItemIndex(5, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(3, 2), new ItemIndex(2, 4), new ItemIndex(2, 6), new ItemIndex(0, 3), new ItemIndex(1, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(4, 4), new ItemIndex(6, 2), new ItemIndex(2, 2), new ItemIndex(6, 5), new ItemIndex(6, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(7, 2), new ItemIndex(5, 0), new ItemIndex(4, 2), new ItemIndex(6, 1), new ItemIndex(7, 3), new ItemIndex(3, 0) })
        },
        // Level 9
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(4, 4), new ItemIndex(4, 6), new ItemIndex(1, 4), new ItemIndex(2, 5), new ItemIndex(5, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(4, 5), new ItemIndex(6, 5), new ItemIndex(4, 3), new ItemIndex(2, 4), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(4, 3), new ItemIndex(2, 4), new ItemIndex(5, 2), new ItemIndex(4, 1), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 5), new ItemIndex(4, 4), new ItemIndex(5, 1), new ItemIndex(2, 2), new ItemIndex(4, 3), new ItemIndex(7, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(4, 5), new ItemIndex(2, 3), new ItemIndex(4, 4), new ItemIndex(5, 2), new ItemIndex(3, 2) })
        },
        // Level 10
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 1), new ItemIndex(4, 2), new ItemIndex(2, 2), new ItemIndex(3, 4), new ItemIndex(4, 3), new ItemIndex(1, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(3, 3), new ItemIndex(2, 1), new ItemIndex(4, 2), new ItemIndex(4, 4), new ItemIndex(4, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(5, 3), new ItemIndex(3, 5), new ItemIndex(1, 3), new ItemIndex(3, 3), new ItemIndex(4, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 6), new ItemIndex(2, 4), new ItemIndex(3, 2), new ItemIndex(4, 4), new ItemIndex(5, 5), new ItemIndex(3, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 2), new ItemIndex(4, 4), new ItemIndex(3, 5), new ItemIndex(6, 5), new ItemIndex(4, 2), new ItemIndex(5, 4) })
        },
        // Level 11
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 1), new ItemIndex(4, 2), new ItemIndex(4, 5), new ItemIndex(1, 3), new ItemIndex(3, 0), new ItemIndex(3, 3), new ItemIndex(1, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 1), new ItemIndex(4, 2), new ItemIndex(2, 4), new ItemIndex(3, 1), new ItemIndex(4, 3), new ItemIndex(5, 4), new ItemIndex(3, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 2), new ItemIndex(1, 0), new ItemIndex(2, 1), new ItemIndex(4, 4), new ItemIndex(4, 2), new ItemIndex(2, 3), new ItemIndex(6, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 5), new ItemIndex(4, 2), new ItemIndex(6, 3), new ItemIndex(3, 3), new ItemIndex(4, 0), new ItemIndex(6, 1), new ItemIndex(7, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(1, 2), new ItemIndex(2, 4), new ItemIndex(4, 3), new ItemIndex(4, 6), new ItemIndex(2, 5), new ItemIndex(0, 6), new ItemIndex(2, 3) })
        },
        // Level 12
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(2, 4), new ItemIndex(4, 3), new ItemIndex(5, 1), new ItemIndex(1, 2), new ItemIndex(2, 6), new ItemIndex(5, 4), new ItemIndex(4, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(3, 3), new ItemIndex(5, 6), new ItemIndex(5, 4), new ItemIndex(2, 5), new ItemIndex(3, 4), new ItemIndex(3, 1), new ItemIndex(6, 1) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 4), new ItemIndex(6, 1), new ItemIndex(4, 2), new ItemIndex(4, 4), new ItemIndex(2, 3), new ItemIndex(2, 1), new ItemIndex(4, 0), new ItemIndex(7, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 3), new ItemIndex(4, 5), new ItemIndex(3, 0), new ItemIndex(1, 1), new ItemIndex(5, 2), new ItemIndex(6, 0), new ItemIndex(4, 1), new ItemIndex(5, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(3, 1), new ItemIndex(2, 4), new ItemIndex(5, 4), new ItemIndex(6, 1), new ItemIndex(4, 0), new ItemIndex(2, 2), new ItemIndex(1, 3) })
        },
        // Level 13
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 5), new ItemIndex(3, 1), new ItemIndex(6, 3), new ItemIndex(5, 0), new ItemIndex(2, 1), new ItemIndex(3, 3), new ItemIndex(6, 4), new ItemIndex(7, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(2, 4), new ItemIndex(5, 1), new ItemIndex(2, 0), new ItemIndex(1, 2), new ItemIndex(5, 3), new ItemIndex(5, 5), new ItemIndex(3, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 2), new ItemIndex(3, 2), new ItemIndex(4, 3), new ItemIndex(2, 5), new ItemIndex(1, 2), new ItemIndex(3, 0), new ItemIndex(2, 1), new ItemIndex(3, 4) }),
            new Level (new ItemIndex[] { new ItemIndex(7, 0), new ItemIndex(5, 1), new ItemIndex(6, 5), new ItemIndex(6, 2), new ItemIndex(7, 3), new ItemIndex(3, 4), new ItemIndex(4, 2), new ItemIndex(6, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 3), new ItemIndex(1, 2), new ItemIndex(4, 1), new ItemIndex(6, 4), new ItemIndex(2, 4), new ItemIndex(3, 5), new ItemIndex(5, 2), new ItemIndex(4, 4) })
        },
        // Level 14
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(5, 4), new ItemIndex(6, 2), new ItemIndex(7, 3), new ItemIndex(5, 0), new ItemIndex(4, 2), new ItemIndex(2, 1), new ItemIndex(2, 0), new ItemIndex(2, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 4), new ItemIndex(4, 3), new ItemIndex(5, 1), new ItemIndex(3, 0), new ItemIndex(2, 2), new ItemIndex(5, 4), new ItemIndex(7, 2), new ItemIndex(6, 0), new ItemIndex(5, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(6, 5), new ItemIndex(7, 4), new ItemIndex(6, 2), new ItemIndex(4, 1), new ItemIndex(1, 2), new ItemIndex(3, 4), new ItemIndex(4, 5), new ItemIndex(1, 5) }),
            new Level (new ItemIndex[] { new ItemIndex(5, 1), new ItemIndex(2, 2), new ItemIndex(5, 4), new ItemIndex(4, 2), new ItemIndex(6, 3), new ItemIndex(4, 0), new ItemIndex(2, 1), new ItemIndex(0, 2), new ItemIndex(3, 6) }),
            new Level (new ItemIndex[] { new ItemIndex(2, 2), new ItemIndex(6, 3), new ItemIndex(4, 1), new ItemIndex(1, 1), new ItemIndex(2, 4), new ItemIndex(4, 3), new ItemIndex(6, 4), new ItemIndex(4, 4), new ItemIndex(0, 4) })
        },
        // Level 15
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 1), new ItemIndex(3, 4), new ItemIndex(4, 5), new ItemIndex(5, 2), new ItemIndex(3, 0), new ItemIndex(1, 2), new ItemIndex(5, 4), new ItemIndex(3, 6), new ItemIndex(2, 3) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 2), new ItemIndex(3, 2), new ItemIndex(2, 5), new ItemIndex(4, 7), new ItemIndex(5, 4), new ItemIndex(6, 0), new ItemIndex(0, 1), new ItemIndex(2, 3), new ItemIndex(3, 7) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 1), new ItemIndex(0, 3), new ItemIndex(1, 1), new ItemIndex(5, 2), new ItemIndex(3, 4), new ItemIndex(2, 6), new ItemIndex(5, 6), new ItemIndex(6, 4), new ItemIndex(5, 0) }),
            new Level (new ItemIndex[] { new ItemIndex(3, 2), new ItemIndex(2, 0), new ItemIndex(1, 6), new ItemIndex(4, 7), new ItemIndex(6, 4), new ItemIndex(5, 0), new ItemIndex(4, 4), new ItemIndex(2, 5), new ItemIndex(5, 2) }),
            new Level (new ItemIndex[] { new ItemIndex(6, 1), new ItemIndex(5, 5), new ItemIndex(7, 7), new ItemIndex(2, 6), new ItemIndex(4, 4), new ItemIndex(2, 4), new ItemIndex(1, 2), new ItemIndex(3, 1), new ItemIndex(6, 0) })
        },
    };
    /// <summary>
    /// Stages for the FORWARD paths. Each stage holds exactly one variant, so only index 0 is valid
    /// within a stage. levelForward[k][1] throws IndexOutOfRangeException for every k. There are 15
    /// stages. The point count rises by one every two stages after the first few: 3, 4, 5, 6, 6, 7,
    /// 7, 8, 8, 9, 9, 10, 10, 11, 11. Stage count matches levelNumber (15) but not levelLine (25),
    /// so a stage index valid for levelLine can be out of range here.
    /// </summary>
    public List<Level[]> levelForward = new List<Level[]>() {
        // Level 1
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 3), new ItemIndex(6, 4), new ItemIndex(0, 7) })
        },
        // Level 2
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 3), new ItemIndex(3, 4), new ItemIndex(1, 6), new ItemIndex(3, 5) })
        },
        // Level 3
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(0, 3), new ItemIndex(2, 1), new ItemIndex(2, 2), new ItemIndex(4, 2), new ItemIndex(5, 4) })
        },
        // Level 4
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 0), new ItemIndex(5, 4), new ItemIndex(0, 5), new ItemIndex(6, 1), new ItemIndex(6, 2), new ItemIndex(5, 2) })
        },
        // Level 5
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 3), new ItemIndex(1, 4), new ItemIndex(2, 5), new ItemIndex(6, 2), new ItemIndex(3, 4), new ItemIndex(5, 2) })
        },
        // Level 6
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 5), new ItemIndex(2, 3), new ItemIndex(5, 7), new ItemIndex(6, 0), new ItemIndex(2, 4), new ItemIndex(4, 6), new ItemIndex(7, 5) })
        },
        // Level 7
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(2, 6), new ItemIndex(2, 4), new ItemIndex(1, 7), new ItemIndex(6, 1), new ItemIndex(3, 5), new ItemIndex(1, 3), new ItemIndex(5, 2) })
        },
        // Level 8
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(1, 5), new ItemIndex(2, 3), new ItemIndex(5, 3), new ItemIndex(1, 6), new ItemIndex(2, 0), new ItemIndex(4, 5), new ItemIndex(6, 6), new ItemIndex(7, 4) })
        },
        // Level 9
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(7, 3), new ItemIndex(4, 2), new ItemIndex(4, 3), new ItemIndex(1, 6), new ItemIndex(0, 3), new ItemIndex(4, 7), new ItemIndex(2, 3), new ItemIndex(4, 5) })
        },
        // Level 10
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 2), new ItemIndex(1, 6), new ItemIndex(5, 7), new ItemIndex(2, 5), new ItemIndex(1, 4), new ItemIndex(3, 5), new ItemIndex(4, 0), new ItemIndex(3, 1), new ItemIndex(3, 6) })
        },
        // Level 11
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(4, 5), new ItemIndex(3, 6), new ItemIndex(1, 5), new ItemIndex(6, 4), new ItemIndex(0, 7), new ItemIndex(3, 2), new ItemIndex(4, 0), new ItemIndex(7, 4), new ItemIndex(2, 1) })
        },
        // Level 12
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 7), new ItemIndex(1, 5), new ItemIndex(2, 4), new ItemIndex(3, 1), new ItemIndex(0, 5), new ItemIndex(3, 0), new ItemIndex(4, 3), new ItemIndex(6, 7), new ItemIndex(1, 4), new ItemIndex(2, 0) })
        },
        // Level 13
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(3, 5), new ItemIndex(2, 6), new ItemIndex(4, 7), new ItemIndex(5, 3), new ItemIndex(1, 2), new ItemIndex(3, 4), new ItemIndex(5, 5), new ItemIndex(2, 4), new ItemIndex(3, 7), new ItemIndex(5, 1) })
        },
        // Level 14
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 7), new ItemIndex(2, 3), new ItemIndex(1, 2), new ItemIndex(3, 6), new ItemIndex(4, 3), new ItemIndex(3, 3), new ItemIndex(5, 5), new ItemIndex(0, 4), new ItemIndex(3, 5), new ItemIndex(1, 6), new ItemIndex(6, 6) })
        },
        // Level 15
        new Level[] {
            new Level (new ItemIndex[] { new ItemIndex(5, 5), new ItemIndex(2, 4), new ItemIndex(3, 7), new ItemIndex(1, 6), new ItemIndex(3, 0), new ItemIndex(4, 5), new ItemIndex(2, 7), new ItemIndex(6, 1), new ItemIndex(3, 5), new ItemIndex(4, 3), new ItemIndex(5, 2) })
        },
    };

    /// <summary>
    /// Pairs one stage variant with its list of cells, so that a stage can be stored as a plain
    /// Level[] inside the List&lt;Level[]&gt; tables. The class is nested and public, so code
    /// outside this class names it LevelData.Level. It adds no behaviour beyond holding the array.
    /// </summary>
    public class Level
    {
        /// <summary>
        /// Holds the variant's cells in table order, and callers index into it from 0 to Length -
        /// 1. It is a public, writable field, so code can replace it with another array or change
        /// its entries. Any such change affects every reader of the same LevelData instance.
        /// </summary>
        public ItemIndex[] point;

        /// <summary>
        /// Accepts any ItemIndex array, including an empty one or null, without checking it. A null
        /// argument leaves point null, and that only fails later, when a caller reads point.Length
        /// or indexes into it.
        /// </summary>
        public Level(ItemIndex[] p)
        {
            // Stores the caller's array reference and does not copy it. A later write to p's
            // elements shows up through point, and a write through point shows up in p. Every
            // Level built in this class's field initializers gets its own array expression, so no
            // two of them share an array.
            point = p;
        }
    }
}
