/*
 * Supplies two ordered tables of stage layouts, levelColor and levelBack, in which stage n sits at
 * list index n as a Level array holding exactly one Level. A reader picks a table, indexes the
 * stage, takes element [0] and reads its point array, so table[n][0].point gives that stage's
 * ItemIndex pairs in the order written. No member here looks anything up, clamps an index or
 * checks a pair, so every bound and value check is left to the code that reads the tables.
 */
using System.Collections.Generic;

/// <summary>
/// Holds the fixed stage layouts for the two modes as field initializers, so every new
/// SecondLevelData builds its own fresh copy of both lists. Nothing here is read from disk or from
/// the network; adding, removing or reordering a stage means editing this file and rebuilding.
/// Because the lists and the arrays inside them are public and mutable, any code holding an
/// instance can change a layout at runtime, and that change stays visible to every other reader of
/// that same instance until a new instance is created.
/// </summary>
public class SecondLevelData    
{
    /// <summary>
    /// Holds 25 stages, one Level each. Piece counts start at 5 in levelColor[0][0], then come four
    /// stages of 6, three of 8, seven of 10 and five of 15, and the last five stages have 17, 19,
    /// 21, 23 and 25, so levelColor[24][0].point.Length is 25. Both coordinates of every pair stay
    /// between 0 and 7. A stage may list the same pair twice: levelColor[6][0] has (4,3) at
    /// positions 0 and 6, so a reader should not assume unique points. Some later stages reuse
    /// earlier ones: levelColor[22][0] is levelColor[9][0], then levelColor[10][0], then (7,5).
    /// </summary>
    public List<Level[]> levelColor = new List<Level[]>()
    {
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,5),
                    new ItemIndex(6,4),
                    new ItemIndex(3,2),
                    new ItemIndex(3,7),
                    new ItemIndex(2,1)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(2,7),
                    new ItemIndex(4,6),
                    new ItemIndex(3,1),
                    new ItemIndex(0,3),
                    new ItemIndex(7,4),
                    new ItemIndex(2,6)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,1),
                    new ItemIndex(1,3),
                    new ItemIndex(5,0),
                    new ItemIndex(2,6),
                    new ItemIndex(3,5),
                    new ItemIndex(1,4)                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(5,1),
                    new ItemIndex(2,3),
                    new ItemIndex(1,6),
                    new ItemIndex(0,7),
                    new ItemIndex(3,5),
                    new ItemIndex(2,1)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(4,1),
                    new ItemIndex(3,3),
                    new ItemIndex(5,2),
                    new ItemIndex(2,0),
                    new ItemIndex(7,5),
                    new ItemIndex(4,4)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(2,1),
                    new ItemIndex(0,3),
                    new ItemIndex(6,2),
                    new ItemIndex(1,2),
                    new ItemIndex(2,3),
                    new ItemIndex(5,4),
                    new ItemIndex(3,6),
                    new ItemIndex(0,4)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(4,3),
                    new ItemIndex(5,2),
                    new ItemIndex(6,0),
                    new ItemIndex(7,2),
                    new ItemIndex(3,1),
                    new ItemIndex(5,6),
                    new ItemIndex(4,3),
                    new ItemIndex(2,6)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(2,7),
                    new ItemIndex(4,1),
                    new ItemIndex(6,3),
                    new ItemIndex(4,2),
                    new ItemIndex(3,5),
                    new ItemIndex(4,3),
                    new ItemIndex(7,2),
                    new ItemIndex(1,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(2,5),
                    new ItemIndex(3,4),
                    new ItemIndex(2,3),
                    new ItemIndex(4,1),
                    new ItemIndex(3,0),
                    new ItemIndex(6,2),
                    new ItemIndex(3,1),
                    new ItemIndex(6,5),
                    new ItemIndex(7,2),
                    new ItemIndex(4,6)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(1,3),
                    new ItemIndex(4,6),
                    new ItemIndex(3,7),
                    new ItemIndex(2,0),
                    new ItemIndex(4,1),
                    new ItemIndex(5,7),
                    new ItemIndex(3,2),
                    new ItemIndex(4,6),
                    new ItemIndex(5,2),
                    new ItemIndex(7,0)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,3),
                    new ItemIndex(5,6),
                    new ItemIndex(7,2),
                    new ItemIndex(3,1),
                    new ItemIndex(6,2),
                    new ItemIndex(4,1),
                    new ItemIndex(4,3),
                    new ItemIndex(5,2),
                    new ItemIndex(5,6),
                    new ItemIndex(7,3)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(4,7),
                    new ItemIndex(3,0),
                    new ItemIndex(2,5),
                    new ItemIndex(2,6),
                    new ItemIndex(1,3),
                    new ItemIndex(5,3),
                    new ItemIndex(0,2),
                    new ItemIndex(4,1),
                    new ItemIndex(2,7),
                    new ItemIndex(5,1)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(6,3),
                    new ItemIndex(1,7),
                    new ItemIndex(0,4),
                    new ItemIndex(2,5),
                    new ItemIndex(6,2),
                    new ItemIndex(5,5),
                    new ItemIndex(2,2),
                    new ItemIndex(7,6),
                    new ItemIndex(1,4),
                    new ItemIndex(1,7)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,7),
                    new ItemIndex(4,1),
                    new ItemIndex(1,5),
                    new ItemIndex(2,0),
                    new ItemIndex(3,7),
                    new ItemIndex(5,7),
                    new ItemIndex(3,0),
                    new ItemIndex(3,6),
                    new ItemIndex(1,5),
                    new ItemIndex(7,7)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(6,3),
                    new ItemIndex(2,1),
                    new ItemIndex(3,4),
                    new ItemIndex(2,3),
                    new ItemIndex(0,1),
                    new ItemIndex(5,3),
                    new ItemIndex(3,7),
                    new ItemIndex(4,6),
                    new ItemIndex(2,0),
                    new ItemIndex(6,2)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(5,2),
                    new ItemIndex(2,4),
                    new ItemIndex(7,5),
                    new ItemIndex(3,7),
                    new ItemIndex(4,3),
                    new ItemIndex(2,3),
                    new ItemIndex(0,6),
                    new ItemIndex(1,2),
                    new ItemIndex(3,4),
                    new ItemIndex(7,1),
                    new ItemIndex(5,1),
                    new ItemIndex(2,7),
                    new ItemIndex(5,6),
                    new ItemIndex(4,1),
                    new ItemIndex(6,3)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(6,4),
                    new ItemIndex(1,3),
                    new ItemIndex(2,5),
                    new ItemIndex(3,5),
                    new ItemIndex(0,1),
                    new ItemIndex(3,1),
                    new ItemIndex(4,6),
                    new ItemIndex(3,3),
                    new ItemIndex(2,2),
                    new ItemIndex(5,3),
                    new ItemIndex(4,3),
                    new ItemIndex(4,1),
                    new ItemIndex(4,7),
                    new ItemIndex(2,3),
                    new ItemIndex(1,6)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,5),
                    new ItemIndex(2,4),
                    new ItemIndex(3,0),
                    new ItemIndex(4,1),
                    new ItemIndex(6,5),
                    new ItemIndex(0,3),
                    new ItemIndex(3,1),
                    new ItemIndex(4,3),
                    new ItemIndex(5,4),
                    new ItemIndex(0,7),
                    new ItemIndex(2,1),
                    new ItemIndex(4,1),
                    new ItemIndex(7,6),
                    new ItemIndex(0,0),
                    new ItemIndex(3,4)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,3),
                    new ItemIndex(4,3),
                    new ItemIndex(1,7),
                    new ItemIndex(2,5),
                    new ItemIndex(4,1),
                    new ItemIndex(7,3),
                    new ItemIndex(5,6),
                    new ItemIndex(2,6),
                    new ItemIndex(1,5),
                    new ItemIndex(6,6),
                    new ItemIndex(3,1),
                    new ItemIndex(5,0),
                    new ItemIndex(2,6),
                    new ItemIndex(6,1),
                    new ItemIndex(7,6)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(4,3),
                    new ItemIndex(2,2),
                    new ItemIndex(0,4),
                    new ItemIndex(5,3),
                    new ItemIndex(4,4),
                    new ItemIndex(3,6),
                    new ItemIndex(3,3),
                    new ItemIndex(0,6),
                    new ItemIndex(5,3),
                    new ItemIndex(4,6),
                    new ItemIndex(5,2),
                    new ItemIndex(3,6),
                    new ItemIndex(1,4),
                    new ItemIndex(3,5),
                    new ItemIndex(1,4)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(5,3),
                    new ItemIndex(2,0),
                    new ItemIndex(2,6),
                    new ItemIndex(5,7),
                    new ItemIndex(1,2),
                    new ItemIndex(3,4),
                    new ItemIndex(5,5),
                    new ItemIndex(2,7),
                    new ItemIndex(5,1),
                    new ItemIndex(5,0),
                    new ItemIndex(3,4),
                    new ItemIndex(3,6),
                    new ItemIndex(2,2),
                    new ItemIndex(4,6),
                    new ItemIndex(3,0),
                    new ItemIndex(2,4),
                    new ItemIndex(5,7)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(2,7),
                    new ItemIndex(2,4),
                    new ItemIndex(3,5),
                    new ItemIndex(7,7),
                    new ItemIndex(5,6),
                    new ItemIndex(2,6),
                    new ItemIndex(3,7),
                    new ItemIndex(4,4),
                    new ItemIndex(3,1),
                    new ItemIndex(6,6),
                    new ItemIndex(5,4),
                    new ItemIndex(4,1),
                    new ItemIndex(2,7),
                    new ItemIndex(1,4),
                    new ItemIndex(2,6),
                    new ItemIndex(5,4),
                    new ItemIndex(5,0),
                    new ItemIndex(1,3),
                    new ItemIndex(3,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(1,3),
                    new ItemIndex(4,6),
                    new ItemIndex(3,7),
                    new ItemIndex(2,0),
                    new ItemIndex(4,1),
                    new ItemIndex(5,7),
                    new ItemIndex(3,2),
                    new ItemIndex(4,6),
                    new ItemIndex(5,2),
                    new ItemIndex(7,0),
                    new ItemIndex(3,3),
                    new ItemIndex(5,6),
                    new ItemIndex(7,2),
                    new ItemIndex(3,1),
                    new ItemIndex(6,2),
                    new ItemIndex(4,1),
                    new ItemIndex(4,3),
                    new ItemIndex(5,2),
                    new ItemIndex(5,6),
                    new ItemIndex(7,3),
                    new ItemIndex(7,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(4,7),
                    new ItemIndex(3,0),
                    new ItemIndex(2,5),
                    new ItemIndex(2,6),
                    new ItemIndex(1,3),
                    new ItemIndex(5,3),
                    new ItemIndex(0,2),
                    new ItemIndex(4,1),
                    new ItemIndex(2,7),
                    new ItemIndex(5,1),
                    new ItemIndex(6,3),
                    new ItemIndex(1,7),
                    new ItemIndex(0,4),
                    new ItemIndex(2,5),
                    new ItemIndex(6,2),
                    new ItemIndex(5,5),
                    new ItemIndex(2,2),
                    new ItemIndex(7,6),
                    new ItemIndex(1,4),
                    new ItemIndex(1,7),
                    new ItemIndex(7,4),
                    new ItemIndex(7,0),
                    new ItemIndex(6,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,7),
                    new ItemIndex(4,1),
                    new ItemIndex(1,5),
                    new ItemIndex(2,0),
                    new ItemIndex(3,7),
                    new ItemIndex(5,7),
                    new ItemIndex(3,0),
                    new ItemIndex(3,6),
                    new ItemIndex(1,5),
                    new ItemIndex(7,2),
                    new ItemIndex(6,3),
                    new ItemIndex(2,1),
                    new ItemIndex(3,4),
                    new ItemIndex(2,3),
                    new ItemIndex(0,1),
                    new ItemIndex(5,3),
                    new ItemIndex(3,5),
                    new ItemIndex(4,6),
                    new ItemIndex(2,1),
                    new ItemIndex(6,2),
                    new ItemIndex(0,4),
                    new ItemIndex(7,3),
                    new ItemIndex(6,4),
                    new ItemIndex(0,0),
                    new ItemIndex(6,6)
                }
            )
        }
    };

    /// <summary>
    /// Stage list for the FORWARD back tiles, 15 stages, built the same way as levelColor: one
    /// Level per array element, found by list position alone. Layouts here are smaller. The first
    /// stage has 2 pieces, and the count grows one at a time in steps of three or four stages: 2,
    /// then three stages of 3, four of 4, four of 5 and three of 6. The last stage,
    /// levelBack[14][0], therefore has 6 points. Coordinates again stay within 0 to 7 on both axes.
    /// Several initializers end with a trailing comma before the closing brace, which C# accepts in
    /// array initializers and which adds no empty element, so the counts above are exact. Both
    /// lists are independent: a stage number in one set says nothing about the same number in the
    /// other, and their lengths differ (25 against 15), so an index that is valid for levelColor
    /// can be out of range here. A caller that shares one counter across both sets must bound-check
    /// against the length of the list it actually reads.
    /// </summary>
    public List<Level[]> levelBack = new List<Level[]>()
    {
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,5),
                    new ItemIndex(2,4),
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(1,5),
                    new ItemIndex(2,1),
                    new ItemIndex(5,7),
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(7,1),
                    new ItemIndex(1,3),
                    new ItemIndex(5,0),
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(1,1),
                    new ItemIndex(3,3),
                    new ItemIndex(5,0),
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,1),
                    new ItemIndex(2,3),
                    new ItemIndex(5,4),
                    new ItemIndex(4,0)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,2),
                    new ItemIndex(1,5),
                    new ItemIndex(3,4),
                    new ItemIndex(0,0)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,7),
                    new ItemIndex(0,5),
                    new ItemIndex(5,4),
                    new ItemIndex(4,2)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,1),
                    new ItemIndex(2,5),
                    new ItemIndex(7,1),
                    new ItemIndex(3,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,5),
                    new ItemIndex(6,5),
                    new ItemIndex(7,1),
                    new ItemIndex(1,5),
                    new ItemIndex(0,5)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,0),
                    new ItemIndex(6,2),
                    new ItemIndex(7,0),
                    new ItemIndex(1,2),
                    new ItemIndex(2,7)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,7),
                    new ItemIndex(4,2),
                    new ItemIndex(2,4),
                    new ItemIndex(5,2),
                    new ItemIndex(4,7)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(0,7),
                    new ItemIndex(3,6),
                    new ItemIndex(4,4),
                    new ItemIndex(7,2),
                    new ItemIndex(1,2)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(0,7),
                    new ItemIndex(2,1),
                    new ItemIndex(7,4),
                    new ItemIndex(7,2),
                    new ItemIndex(0,2),
                    new ItemIndex(5,2)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(3,7),
                    new ItemIndex(2,5),
                    new ItemIndex(7,1),
                    new ItemIndex(0,2),
                    new ItemIndex(4,2),
                    new ItemIndex(6,3)
                }
            )
        },
        new Level[]
        {
            new Level(
                new ItemIndex[]
                {
                    new ItemIndex(1,2),
                    new ItemIndex(2,0),
                    new ItemIndex(5,4),
                    new ItemIndex(3,2),
                    new ItemIndex(3,2),
                    new ItemIndex(6,5)
                }
            )
        }
    };

    /// <summary>
    /// One stage layout: the ordered list of grid positions for its pieces. It is nested inside
    /// SecondLevelData, so outside code names it as SecondLevelData.Level. The class has no other
    /// state, so two Level objects with the same points are still distinct references and do not
    /// compare equal.
    /// </summary>
    public class Level
    {
        /// <summary>
        /// The array passed to the constructor, kept as is. Its length is the number of pieces in
        /// the stage, and the entry order is the order written in the tables above.
        /// </summary>
        public ItemIndex[] point;

        /// <summary>
        /// Takes the position array for one stage. The array may be of any length and its values
        /// are not checked. A null argument is accepted and simply stored, so a reader of point
        /// must handle null if layouts ever come from outside these tables. All layouts above pass
        /// a non-empty array.
        /// </summary>
        public Level (ItemIndex[] p)
        {
            // Stores the reference, not a copy: later writes to the caller's array, or to point
            // itself, change this stage's layout directly, and every holder of this Level sees the
            // change.
            point = p;
        }
    }
}
