/*
 * Holds a set of starting hands as a 13x13 boolean grid with index 0 for the ace: pairs on the
 * diagonal, suited hands above it and offsuit hands below it. The grid is built from a Ranking by
 * taking hands in ranking order until a requested percentage of all combinations is covered.
 * RangeName turns either this grid or a probability grid back into text such as "88+, AJs+". Each
 * grid index is turned into a rank letter through the CardValue enum name.
 */
using System;
using System.Linq;
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace MelraTro
{
    public class Range
    {
        /// <summary>
        /// Share of all two-card combinations the selected hands cover, in percent, capped at 100.
        /// </summary>
        public double Percentage = 0;
        public string Names;
        public bool[,] Pairs = new bool[13, 13];

        public Range()
        {
            Percentage = 0;

            for (int row = 0; row < 13; row++)
            {
                for (int col = 0; col < 13; col++)
                {
                    Pairs[row, col] = false;
                }
            }

            Names = "";
        }

        /// <summary>
        /// Example with SklanskyChubukov and value 1: AA brings the total to 0.452 and KK to 0.905.
        /// Since 0.905 is still at most 1, AKs is added too, reaching 1.207, and the loop stops
        /// with three hands. The hand that crosses value is always included.
        /// </summary>
        public Range(RankName rank, double value)
        {
            Ranking r = new Ranking(rank);

            double percentage = 0;
            int count = 0;

            // With value 0 the loop condition 0.000001 <= 0 fails at once, so raising it to 0.1
            // makes the top hand get selected.
            if (value == 0)
            {
                value = 0.1;
            }

            // The 0.000001 margin stops a running total that equals value except for rounding from
            // pulling in one more hand.
            while (percentage + 0.000001 <= value)
            {
                Pairs[r.PocketRow[count], r.PocketCol[count]] = true;
                percentage += r.PocketPerc[count];
                count++;
            }

            // The cap matches the shares of all 169 hands, which add up to 100.
            Percentage = Math.Min(percentage + 0.000001, 100);

            // Walks the rest of the ranking in order, setting each cell to false, until the
            // running total reaches 100.
            while (percentage + 0.000001 < 100)
            {
                Pairs[r.PocketRow[count], r.PocketCol[count]] = false;
                percentage += r.PocketPerc[count];
                count++;
            }

            // Names is worked out once here, so later changes to Pairs don't update it.
            Names = RangeName(this);
        }

        /// <summary>
        /// Writes one "XX+" entry for the pairs and one entry per row for suited and for offsuit
        /// hands, each naming only the lowest selected hand of that group.
        /// </summary>
        public string RangeName(Range r)
        {
            string name = "";

            // Scans the diagonal from the deuces at index 12 upward, so the lowest selected pair
            // becomes an entry such as "55+".
            for (int row = 12; row >= 0; row--)
            {
                if (r.Pairs[row, row])
                {
                    // 13 - row turns the grid index into a CardValue; the second character of its
                    // name, uppercased, is used as the rank letter.
                    name = ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper();
                    name = name + name + "+";
                    break;
                }
            }

            for (int row = 0; row < 13; row++)
            {
                // Scans from the lowest kicker toward the row's own rank and stops at the first
                // selected cell; row 0 with AK, AQ and AJ set gives ", AJs+".
                for (int col = 12; col >= row + 1; col--)
                {
                    if (r.Pairs[row, col])
                    {
                        name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "s";
                        // No "+" when the kicker sits just below the row rank, as in AKs, because
                        // no hand lies above it in that row.
                        if (col >= row + 2) name += "+";
                        break;
                    }
                }
            }

            for (int row = 0; row < 13; row++)
            {
                for (int col = 12; col >= row + 1; col--)
                {
                    // Offsuit hands are read from the mirrored cell [col, row] below the diagonal.
                    if (r.Pairs[col, row])
                    {
                        name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "o";
                        if (col >= row + 2) name += "+";
                        break;
                    }

                }
            }

            return name;
        }

        /// <summary>
        /// Counts a cell of a probability grid, such as the one ProbPreflop fills, as selected when
        /// it is above 0, and also lists single hands that come after a gap.
        /// </summary>
        public string RangeName(double[,] r)
        {
            string name = "";

            for (int row = 0; row < 13; row++)
            {
                // A selected pair whose next lower pair is not selected ends the top run. It is
                // written as "XX+", later selected pairs are added one by one after a bare comma,
                // as in "QQ+,77", and the scan stops.
                if (row < 12 && r[row,row] > 0 && r[row+1, row+1] <= 0)
                {
                    name = ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper();
                    name = name + name + "+";
                    for (int row2 = row + 2; row2 < 13; row2++)
                    {
                        if (r[row2, row2] > 0)
                        {
                            name = name + "," + ((CardValue)(13 - row2)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - row2)).ToString().Substring(1, 1).ToUpper();
                        }
                    }
                    break;
                }
                else if (r[row,row] > 0)
                {
                    // Each selected pair inside a run overwrites name, so a run that reaches the
                    // deuces ends as "22+".
                    name = ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper();
                    name = name + name + "+";
                }
            }

            for (int row = 0; row < 13; row++)
            {
                for (int col = row+1; col < 13; col++)
                {
                    if (col < 12)
                    {
                        // The first selected kicker whose next lower kicker is not selected closes
                        // the run. Example: AK, AQ and AJ above 0 with AT at 0 gives ", AJs+", and
                        // a selected A5 further down is then added as ", A5s".
                        if (r[row,col] > 0 && r[row,col+1] <= 0)
                        {
                            name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "s";
                            if (col >= row + 2) name += "+";
                            for (int col2 = col+2; col2 < 13; col2++)
                            {
                                if (r[row, col2] > 0)
                                {
                                    name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col2)).ToString().Substring(1, 1).ToUpper() + "s";
                                }
                            }
                            break;
                        }
                    }
                    else if (r[row,col] > 0)
                    {
                        // At col 12 there is no lower kicker to compare, so a selected deuce is
                        // written directly.
                        name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "s";
                        if (col >= row + 2) name += "+";
                    }
                }
            }

            for (int row = 0; row < 13; row++)
            {
                for (int col = row + 1; col < 13; col++)
                {
                    if (col < 12)
                    {
                        // Same scan for offsuit hands, using the mirrored cells below the
                        // diagonal.
                        if (r[col, row] > 0 && r[col+1, row] <= 0)
                        {
                            name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "o";
                            if (col >= row + 2) name += "+";
                            for (int col2 = col + 2; col2 < 13; col2++)
                            {
                                if (r[col2, row] > 0)
                                {
                                    name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col2)).ToString().Substring(1, 1).ToUpper() + "o";
                                }
                            }
                            break;
                        }
                    }
                    else if (r[col,row] > 0)
                    {
                        name += ", " + ((CardValue)(13 - row)).ToString().Substring(1, 1).ToUpper() + ((CardValue)(13 - col)).ToString().Substring(1, 1).ToUpper() + "o";
                        if (col >= row + 2) name += "+";
                    }
                }
            }
            return name;
        }
    }
}
