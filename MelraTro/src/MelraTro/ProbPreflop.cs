/*
 * Turns a villain's preflop hand range into a probability for each cell of the 13x13 starting-hand
 * grid, given the hero's hand. The hero cell is found first. Each selected villain cell then gets
 * a combination-count weight, which shrinks when it shares a rank with the hero cell. A last pass
 * divides every cell by the sum of the weights, so the grid adds up to 1. Pairs lie on the
 * diagonal, suited hands above it and offsuit hands below it, the same layout Ranking builds.
 */
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace MelraTro
{
    public partial class ProbPreflop : AProbPreflop
    {
        /// <summary>
        /// ProbRange must already be a 13x13 array; every cell is overwritten, so what it held
        /// before does not matter.
        /// </summary>
        public override void CalcProbHand(bool[,] HeroHand, bool[,] VillainRange, ref double[,] ProbRange)
        {
            // HeroRow and HeroCol stay 0 when HeroHand has no true cell, so the loops below then
            // treat the top-left cell as the hero hand.
            int HeroRow = 0;
            int HeroCol = 0;
            double TotalProb = 0;

            for (int Row = 0; Row < 13; Row++)
            {
                for (int Col = 0; Col < 13; Col++)
                {
                    if (HeroHand[Row, Col])
                    {
                        HeroRow = Row;
                        HeroCol = Col;
                        // The break leaves only the inner loop and the outer loop keeps going, so
                        // the kept cell is the first true one in the last row that has any.
                        break;
                    }
                }
            }

            for (int Row = 0; Row < 13; Row++)
            {
                for (int Col = 0; Col < 13; Col++)
                {
                    ProbRange[Row, Col] = 0;

                    if (VillainRange[Row, Col])
                    {
                        //para os pares
                        if (Row == Col)
                        {
                            // No rank shared with the hero cell, so the pair keeps its full 6
                            // combinations.
                            if ((HeroRow != Row && HeroCol != Col && HeroRow != Col) && (HeroCol != Row))
                            {
                                ProbRange[Row, Col] = 6;
                            }
                            else if (HeroRow == Row && HeroCol == Col)
                            {
                                // The hero holds this same pair, which leaves 1 combination.
                                ProbRange[Row, Col] = 1;
                            }
                            else if (!(HeroRow != Row && HeroCol != Col && HeroRow != Col && HeroCol != Row))
                            {
                                ProbRange[Row, Col] = 3;
                            }
                        }
                        //para as cartas acima da diagonal principal -> sempre suited
                        else if (Row < Col)
                        {
                            if ((HeroRow != Row && HeroCol != Col && HeroRow != Col) && (HeroCol != Row))
                            {
                                // No shared rank, so the suited cell keeps its full 4
                                // combinations.
                                ProbRange[Row, Col] = 4;
                            }
                            else if ((HeroRow == Row && HeroCol == Row) || (HeroRow == Col && HeroCol == Col) || (HeroRow == Col && HeroCol == Row))
                            {
                                ProbRange[Row, Col] = 2;
                            }
                            else if ((HeroRow == Row && HeroCol == Col) || !(HeroRow != Row && HeroCol != Col && HeroRow != Col && HeroCol != Row))
                            {
                                ProbRange[Row, Col] = 3;
                            }
                        }
                        //para as cartas abaixo da diagonal principal -> sempre offsuited
                        else if (Row > Col)
                        {
                            if ((HeroRow != Row && HeroCol != Col && HeroRow != Col) && (HeroCol != Row))
                            {
                                // No shared rank, so the offsuit cell keeps its full 12
                                // combinations.
                                ProbRange[Row, Col] = 12;
                            }
                            else if (HeroRow == Row && HeroCol == Col)
                            {
                                ProbRange[Row, Col] = 7;
                            }
                            else if ((HeroRow == Col && HeroCol == Row) || (HeroRow == Col && HeroCol == Col) || (HeroRow == Row && HeroCol == Row))
                            {
                                ProbRange[Row, Col] = 6;
                            }
                            else if (!(HeroRow != Row && HeroCol != Col && HeroRow != Col && HeroCol != Row))
                            {
                                ProbRange[Row, Col] = 9;
                            }
                        }                  
                    }

                    // Cells outside the villain range add 0 to the total.
                    TotalProb += ProbRange[Row, Col];
                }
            }

            // Example: a range of only AA and AKs with no rank shared gives weights 6 and 4 and a
            // total of 10, so the cells become 0.6 and 0.4. An empty range leaves TotalProb at 0,
            // and each cell becomes 0/0, which is NaN.
            for (int Row = 0; Row < 13; Row++)
            {
                for (int Col = 0; Col < 13; Col++)
                {
                    ProbRange[Row, Col] = ProbRange[Row, Col] / TotalProb;
                }
            }
        }
    }
}
