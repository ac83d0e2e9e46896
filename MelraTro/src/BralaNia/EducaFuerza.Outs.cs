/*
 * Estimates how many outs two hole cards have on a flop or turn, adding a readable line for each
 * project to result.Outs.Text. It reads made-hand and texture fields already stored in
 * result.Hand, result.BoardHand and result.BoardType. A hand with no made straight or better and
 * no set of its own goes through three passes in order: overcard and pair or full-house projects,
 * a scan of five-value straight windows, then a per-suit flush count that also takes back cards
 * counted in both straight and flush. A hand whose straight beats the board's straight, with a
 * flush project on board, gets only the flush pass, and anything else gets a message and no outs.
 * Counts can be fractional, and a negative total is clamped to zero.
 */
using System;
using System.Linq;
using QInterfaces;
using QInterfaces.Enums;
using QInterfaces.Abstract;



namespace BralaNia
{
    public partial class EducaFuerza : AEducaFuerza
    {
        
        /// <summary>
        /// CalcEf calls this before Calc_PER, which turns Outs.Value into hit probabilities, so
        /// fractional counts carry straight into those figures.
        /// </summary>
        private void Calc_Outs(EFParams param, ref EFResult result)
        {
            // Grids are [suit, value] with an ace at 13. Aces are mirrored into index 0 during
            // sorting so the lowest straight window can see them. complete_suite is the union of
            // hole and board cards.
            bool[,] player_suite = new bool[4, 14];
            bool[,] board_suite = new bool[4, 14];
            bool[,] complete_suite = new bool[4, 14];


            // After sorting, player_values and board_values are ascending. player_values[1] is the
            // higher hole card, board_values[NBoard-1] the top board card and
            // board_values[NBoard-2] the second. This relies on two hole cards and at least three
            // board cards, which CalcEf guarantees.
            int[] player_values = new int[param.NHole];
            int[] board_values = new int[param.NBoard];

            int[] comple_values = new int[param.NHole + param.NBoard];
            int k = 0;

            //Here I save the cards in my tables

            for (k = 0; k < param.NHole + param.NBoard; k++)
            {
                // The first NHole indices are hole cards, and the rest index into Board.
                if (k < param.NHole)
                {
                    player_suite[(int)param.Hole[k].Color, (int)param.Hole[k].Value] = true;
                    complete_suite[(int)param.Hole[k].Color, (int)param.Hole[k].Value] = true;
                }
                else
                {
                    board_suite[(int)param.Board[k - param.NHole].Color, (int)param.Board[k - param.NHole].Value] = true;
                    complete_suite[(int)param.Board[k - param.NHole].Color, (int)param.Board[k - param.NHole].Value] = true;

                }
            }
            //Local variables
            int CPlayer = 0;
            int CBoard = 0;
            int j = 0;
            int i;
            int player_count = 0;
            int board_count = 0;
            int comple_count = 0;

            //Here I sort the card values, the Ace is also counted as the lowest card
            for (i = 0; i < 14; i++)
            {
                // Suits are scanned inside each value and values go upward. The mirror at index 0
                // is written after index 0 was already passed, so each ace enters the value lists
                // once, as 13.
                for (k = 0; k < 4; k++)
                {
                    if (player_suite[k, i])
                    {
                        if (i == 13)
                        {
                            player_suite[k, 0] = true;
                            player_values[player_count] = 13;
                            complete_suite[k, 0] = true;
                            comple_values[comple_count] = 13;
                        }
                        else
                        {
                            player_values[player_count] = i;
                            comple_values[comple_count] = i;
                        }
                        player_count++;
                        comple_count++;
                    }
                    if (board_suite[k, i])
                    {
                        if (i == 13)
                        {
                            board_suite[k, 0] = true;
                            board_values[board_count] = 13;
                            complete_suite[k, 0] = true;
                            comple_values[comple_count] = 13;
                        }
                        else
                        {
                            board_values[board_count] = i;
                            comple_values[comple_count] = i;
                        }
                        board_count++;
                        comple_count++;
                    }
                }
            }

            // Value and Text are rebuilt from scratch on each call; every rule below adds to them.
            result.Outs.Value = 0f;
            result.Outs.Text = "";

            // A five-card board skips everything, leaving 0 outs and empty text, because the No
            // projects message is also inside this branch.
            if (param.NBoard < 5)
            {
                // Remaining is scratch with several roles. [0] tallies straight projects already
                // scored (usually 2 for open, 1 for closed), [1] holds how many lower windows to
                // skip, and [12] and [13] count suits in one branch. The flush pass then refills
                // the whole array as a value ranking.
                int[] Remaining = new int[14];

                // Extra_Oks receives the straight tally, so the flush pass can subtract cards that
                // a straight and a flush project both counted.
                int Extra_Oks = 0;
                // Only hands with no straight flush, quads (PokerValue), full house, flush or
                // straight get the full treatment. A set qualifies only when BoardEqual is Set;
                // every other set goes to the branch at the end.
                if
                (result.Hand.StraightFlushValue == 0 && result.Hand.PokerValue == 0 && result.Hand.FullSetValue == 0 && result.Hand.FlushValue == 0 && result.Hand.StraightValue == 0 &&
                    (result.Hand.SetValue == 0 || (result.Hand.SetValue > 0 && result.BoardType.BoardEqualValue == BoardEqual.Set)))
                {
                    // Overcards, pair and full projects
                    if (player_values[0] != player_values[1])
                    {
                        // Overcard projects apply when there is no pair on an unpaired board, or
                        // no two-pair high value on a paired board.
                        if ((result.Hand.PairValue == 0 && result.BoardType.BoardEqualValue == BoardEqual.Dry) ||
                            (result.Hand.DPHighValue == 0 && result.BoardType.BoardEqualValue == BoardEqual.Pair))
                        {
                            // Because player_values is ascending, two overcards means
                            // player_values[0] beats the top board card, and one overcard only
                            // needs player_values[1]. Holding K,Q on a 9-6-2 board rated Dry gives
                            // 4, and on a Coor board 2. A board rated above Coor adds nothing
                            // here.
                            if (player_values[0] > board_values[param.NBoard - 1] && player_values[1] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue == BoardCoor.Dry)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "2 Overcards and dry board (4 Outs)" + '\n';
                            }
                            else if (player_values[1] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue == BoardCoor.Dry)
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "1 Overcard and dry board (2 Outs)" + '\n';
                            }
                            else if (player_values[0] > board_values[param.NBoard - 1] && player_values[1] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue == BoardCoor.Coor)
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "2 Overcards and coordinated board (2 Outs)" + '\n';
                            }
                            else if (player_values[1] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue == BoardCoor.Coor)
                            {
                                result.Outs.Value += 1;
                                result.Outs.Text += "1 Overcard and coordinated board (1 Outs)" + '\n';
                            }
                        }
                        else if (result.Hand.FullSetValue == 0 && result.BoardType.BoardEqualValue == BoardEqual.Set)
                        {
                            // With trips on board and no full house, overcards count 4 or 2
                            // whatever the coordination.
                            if (player_values[0] > board_values[param.NBoard - 1] && player_values[1] > board_values[param.NBoard - 1])
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "2 Overcards and set on board (4 Outs)" + '\n';
                            }
                            else if (player_values[1] > board_values[param.NBoard - 1])
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "1 Overcard and set on board (2 Outs)" + '\n';
                            }
                        }

                        // This chain is separate from the overcard block above. On an unpaired
                        // board the two cannot both fire, since the overcard rule needs PairValue
                        // 0 and this one needs a pair. A single pair is scored as a set or
                        // two-pair project at 4, 3 or 1 by coordination.
                        if (result.BoardType.BoardEqualValue == BoardEqual.Dry && result.Hand.PairValue > 0 && result.Hand.DPHighValue == 0)
                        {
                            if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "Set or DP project and dry board (4 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardCoorValue == BoardCoor.Coor)
                            {
                                result.Outs.Value += 3;
                                result.Outs.Text += "Set or DP project and coordinated board (3 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardCoorValue >= BoardCoor.ExtrCoor)
                            {
                                result.Outs.Value += 1;
                                result.Outs.Text += "Set or DP project and extremely coordinated board (1 Out)" + '\n';
                            }
                        }
                        else if (result.BoardType.BoardEqualValue == BoardEqual.Dry && result.Hand.DPHighValue > 0)
                        {
                            // Two pair on an unpaired board is a full-house project, worth 4 at
                            // every coordination level.
                            if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "Full project and dry board (4 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardCoorValue == BoardCoor.Coor)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "Full project and coordinated board (4 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardCoorValue >= BoardCoor.ExtrCoor)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "Full project and extremely coordinated board (4 Outs)" + '\n';
                            }
                        }
                        else if (result.BoardType.BoardEqualValue == BoardEqual.Pair && result.Hand.DPHighValue > result.BoardHand.PairValue && result.Hand.SetValue == 0)
                        {
                            // The player's card that is not the low pair
                            k = (result.Hand.DPLowValue == player_values[0]) ? 1 : 0;
                            // k picks the hole card that is not DPLowValue. It is compared with
                            // the second-highest board card, and when it is higher the count
                            // depends on coordination (4, 3 or 3). Otherwise a flat 2 applies.
                            if (player_values[k] > board_values[param.NBoard - 2])
                            {
                                if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
                                {
                                    result.Outs.Value += 4;
                                    result.Outs.Text += "Full project or higher double pair project and dry board (4 Outs)" + '\n';
                                }
                                else if (result.BoardType.BoardCoorValue == BoardCoor.Coor)
                                {
                                    result.Outs.Value += 3;
                                    result.Outs.Text += "Full project or higher double pair and coordinated board (3 Out)" + '\n';
                                }
                                else if (result.BoardType.BoardCoorValue >= BoardCoor.ExtrCoor)
                                {
                                    result.Outs.Value += 3;
                                    result.Outs.Text += "Full project or higher double pair and extremely coordinated board (3 Out)" + '\n';
                                }
                            }
                            else
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "Full project (2 Outs)" + '\n';
                            }
                        }
                        else if (result.BoardType.BoardEqualValue == BoardEqual.Pair && result.Hand.DPHighValue == result.BoardHand.PairValue && result.Hand.SetValue == 0)
                        {
                            // The hand's high pair equals the board pair. On a dry board the other
                            // hole card earns 2 when it beats the top board card and 1 otherwise,
                            // while coordinated boards give 1.
                            k = (result.Hand.DPLowValue == player_values[0]) ? 1 : 0;
                            if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
                            {
                                if (player_values[k] > board_values[param.NBoard - 1])
                                {
                                    result.Outs.Value += 2;
                                    result.Outs.Text += "Full project or higher double pair project and dry board (2 Out)" + '\n';
                                }
                                else
                                {
                                    result.Outs.Value += 1;
                                    result.Outs.Text += "Full project and dry board (1 Outs)" + '\n';
                                }
                            }
                            else if (result.BoardType.BoardCoorValue == BoardCoor.Coor)
                            {
                                result.Outs.Value += 1;
                                result.Outs.Text += "Full project and coordinated board (1 Out)" + '\n';
                            }
                            else if (result.BoardType.BoardCoorValue >= BoardCoor.ExtrCoor)
                            {
                                result.Outs.Value += 1;
                                result.Outs.Text += "Full project and extremely coordinated board (1 Out)" + '\n';
                            }
                        }
                    }
                    else
                    {
                        // Pocket pair
                        if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
                        {
                            // Pocket pairs are split by BoardCoorValue first, then
                            // BoardEqualValue. Combinations not listed, such as a DP board under
                            // Coor, or a DP board whose low pair is not below the pocket pair, add
                            // nothing.
                            if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "Pocket pair and pair on board. Full project (2 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardEqualValue == BoardEqual.DP)
                            {
                                if (player_values[0] > result.BoardHand.DPLowValue)
                                {
                                    result.Outs.Value += 2;
                                    result.Outs.Text += "Pocket pair. Full project (2 Outs)" + '\n';
                                }
                            }
                            else if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "Pocket pair. Set project (2 Outs)" + '\n';
                            }
                        }
                        else if (result.BoardType.BoardCoorValue == BoardCoor.Coor)
                        {
                            if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                            {
                                // Both arms add 2; only the text differs by whether the pocket
                                // pair is above the board pair.
                                if (player_values[0] > result.BoardHand.PairValue)
                                {
                                    result.Outs.Value += 2;
                                    result.Outs.Text += "Pocket pair and pair on board. Full project (2 Outs)" + '\n';
                                }
                                else
                                {
                                    result.Outs.Value += 2;
                                    result.Outs.Text += "Low pocket pair and pair on board. Full project (2 Out)" + '\n';
                                }
                            }
                            else if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                            {
                                result.Outs.Value += 1;
                                result.Outs.Text += "Pocket pair and coordinated board. Set project (1 Outs)" + '\n';
                            }
                        }
                        else if (result.BoardType.BoardCoorValue >= BoardCoor.ExtrCoor)
                        {
                            // On an extremely coordinated board only a pocket pair above the board
                            // pair scores.
                            if (result.BoardType.BoardEqualValue == BoardEqual.Pair && player_values[0] > result.BoardHand.PairValue)
                            {
                                result.Outs.Value += 2;
                                result.Outs.Text += "Pocket pair and pair on board. Full project (2 Outs)" + '\n';
                            }
                        }
                    }

                    // Reset once before the straight scan. Idiot, Higher_Closed and Remaining[0]
                    // carry from one window to the next.
                    CPlayer = 0;
                    CBoard = 0;
                    bool BoardCard = false;
                    bool PlayerCard = false;
                    bool Idiot = false;
                    bool Higher_Closed = false;
                    Remaining[0] = 0;
                    // i is the lowest value of the window i..i+4. The scan runs from the window
                    // ending at the ace (9..13) down to the window 0..4 that uses the ace mirrored
                    // at 0. Higher windows are scored first, which is why lower ones score less or
                    // not at all.
                    for (i = 9; i >= 0; i--) //For every straight, from the highest one down
                    {
                        int Str_Count = 0;
                        Remaining[1] = 0;
                        // CBoard counts edge slots and CPlayer inner slots, one per value. Each
                        // present value removes one, so after the scan their sum is the number of
                        // missing values. The end windows have a single edge, the ace at 13 for i
                        // = 9 and the mirrored ace at 0 for i = 0.
                        if (i == 9 || i == 0)
                        {
                            CBoard = 1;
                            CPlayer = 4;
                        }
                        else
                        {
                            CBoard = 2;
                            CPlayer = 3;
                        }
                        // Values are walked downward, so Starting ends as the lowest missing value
                        // of the window.
                        int Starting = 0;
                        BoardCard = false;
                        PlayerCard = false;

                        // Iterator over the card values of the straight
                        for (int iterator = (i + 4); iterator >= i; iterator--)
                        {
                            BoardCard = false;
                            PlayerCard = false;

                            // Evaluating Board proyection on straights
                            for (j = 0; j < 4; j++)
                            {
                                if (board_suite[j, iterator])
                                {
                                    BoardCard = true;
                                }
                            }

                            //Evaluating Player proyection on straights
                            for (j = 0; j < 4; j++)
                            {
                                // A hole card counts only for a value the board lacks, so board
                                // cards are never credited to the hand. After the walk, PlayerCard
                                // holds the flag of the window's lowest value i, which later tests
                                // read.
                                if (player_suite[j, iterator] && !BoardCard)
                                {
                                    PlayerCard = true;
                                }

                            }

                            if (!BoardCard && !PlayerCard)
                            {
                                Starting = iterator;
                            }
                            else // Possible straight, sum on iterator;
                            {
                                // A missing edge leaves CBoard 1 and CPlayer 0, which is scored as
                                // open; a missing inner value leaves CPlayer 1 and CBoard 0,
                                // scored as closed. In window 4..8 with 5..8 present, 4 is
                                // missing, so CBoard ends at 1 (open). With 6 missing instead,
                                // CPlayer ends at 1 (closed).
                                if ((iterator == i && i != 9) || (iterator == (i + 4) && i != 0))
                                {
                                    CBoard--;
                                }
                                else
                                {
                                    CPlayer--;
                                }

                                // Str_Count counts the window values that only the hole cards
                                // supply: 0, 1 or 2.
                                if (PlayerCard)
                                {
                                    Str_Count++;
                                }
                            }
                        }
                        // With exactly one value missing and a hole-card contribution,
                        // Remaining[1] becomes i+4-Starting, the number of window values above the
                        // gap; the chain below gives the same numbers. For i = 5 with 7 missing it
                        // is 2, so the next window tried is 2.
                        if (CPlayer + CBoard == 1 && Str_Count > 0)
                        {
                            Remaining[1] = i + 4 - Starting;

                            if (Starting == i + 4)
                            {
                                Remaining[1] = 0;
                            }
                            else if (Starting == i + 3)
                            {
                                Remaining[1] = 1;
                            }
                            else if (Starting == i + 2)
                            {
                                Remaining[1] = 2;
                            }
                            else if (Starting == i + 1)
                            {
                                Remaining[1] = 3;
                            }
                            else if (Starting == i)
                            {
                                Remaining[1] = 4;

                            }
                        }

                        // A possible idiot end: four values present, one of them only from the
                        // hand and that one the window's lowest, below the top window, on a board
                        // whose straight coordination is at least Coor. Later scoring can clear
                        // the flag; if it survives, 2 outs are taken off at the end.
                        if (CPlayer + CBoard == 1 && PlayerCard && i < 9 && result.BoardType.BoardStraightCoorValue >= BoardCoor.Coor && Str_Count == 1)
                        {
                            Idiot = true;
                        }

                        //Higher idiot straight with 1 card on board
                        if (CPlayer == 1 && CBoard == 0 && PlayerCard == false && result.BoardType.BoardStraightCoorValue >= BoardCoor.ExtrCoor && Str_Count == 0)
                        {
                            // All present values come from the board with a closed gap, on an
                            // extremely straight-coordinated board. It scores 0, but sets
                            // Higher_Closed and tallies 1, so lower windows can still add one more
                            // project.
                            result.Outs.Value += 0;
                            result.Outs.Text += "Higher closed straight project with 1 card on board (0 Outs)" + '\n';

                            Higher_Closed = true;
                            Remaining[0] += 1;
                        }
                        //Higher open idiot straight project
                        else if (CPlayer == 0 && CBoard == 1 && PlayerCard == false && result.BoardType.BoardStraightCoorValue >= BoardCoor.ExtrCoor && Str_Count == 0)
                        {
                            // The open version with every value from the board scores 0 and ends
                            // the straight scan.
                            result.Outs.Value += 0;
                            result.Outs.Text += "Higher open straight project with 1 card on board (0 Outs)" + '\n';

                            break;
                        }
                        else if (Str_Count > 0 && (CPlayer + CBoard == 1))
                        {
                            //With 2 cards on hand
                            if (Str_Count == 2)
                            {
                                //No board flush nor pair projections
                                if (result.BoardType.BoardEqualValue == BoardEqual.Dry && result.BoardType.ProjFlush == 0 && result.BoardType.BoardFlushCoorValue == BoardCoor.Dry)
                                {
                                    //Open Flush or closed projection

                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        // Two hole cards in the window. Texture tiers are tried in
                                        // order and the first match wins, so a DP board with flush
                                        // coordination Coor scores in the third tier, not the
                                        // Set/DP one. In this first tier an open project with
                                        // nothing tallied gives 8, tally 2, and stops the scan;
                                        // with one closed project already tallied, the lower open
                                        // one gets half, 4.
                                        if (Remaining[0] == 0)
                                        {
                                            result.Outs.Value += 8;
                                            result.Outs.Text += "Open straight project with 2 cards on hand and no pair or flush project on board (8 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 4;
                                            result.Outs.Text += "Lower open straight project with 2 cards on hand and no pair or flush project on board (4 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        //Idiot?
                                        if (Remaining[0] < 2)
                                        {
                                            // Closed with two hole cards gives 4 and tally +1
                                            // without breaking, so one more lower window can still
                                            // score before the tally reaches 2.
                                            result.Outs.Value += 4;
                                            result.Outs.Text += "Closed straight project with 2 cards on hand and no pair or flush project on board (4 Outs)" + '\n';
                                            Remaining[0] += 1;
                                        }
                                    }
                                }

                                //Pair projection or board flush

                                else if (((result.BoardType.BoardEqualValue == BoardEqual.Pair) ^ (result.BoardType.ProjFlush >= 1))
                                    && result.BoardType.BoardEqualValue <= BoardEqual.Pair
                                    && result.BoardType.BoardFlushCoorValue == BoardCoor.Dry)
                                {
                                    //Open
                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        // Second tier: exactly one of a board pair or a flush
                                        // project, with flush coordination Dry. Open gives 6
                                        // (lower 3) and closed gives 3.
                                        if (Remaining[0] == 0)
                                        {
                                            result.Outs.Value += 6;
                                            result.Outs.Text += "Open straight project with 2 cards on hand and pair or flush project on board (6 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 3;
                                            result.Outs.Text += "Lower open straight project with 2 cards on hand and pair or flush project on board (3 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        // Closed
                                        if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 3;
                                            result.Outs.Text += "Closed straight project with 2 cards on hand and pair or flush project on board (3 Outs)" + '\n';
                                            Remaining[0] += 1;
                                        }
                                    }

                                }
                                else if ((result.BoardType.BoardEqualValue == BoardEqual.Pair && result.BoardType.ProjFlush >= 1) ||
                                    result.BoardType.BoardFlushCoorValue == BoardCoor.Coor)
                                {
                                    //Open
                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        // Third tier: a board pair plus a flush project, or flush
                                        // coordination Coor. Open gives 4 (lower 2) and closed
                                        // gives 2.
                                        if (Remaining[0] == 0)
                                        {
                                            result.Outs.Value += 4;
                                            result.Outs.Text += "Open straight project with 2 cards on hand and pair and flush project or 3 suited cards on board (4 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 2;
                                            result.Outs.Text += "Lower open straight project with 2 cards on hand and pair and flush project or 3 suited cards on board (2 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        // Closed
                                        if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 2;
                                            result.Outs.Text += "Closed straight project with 2 cards on hand and pair and flush project or 3 suited cards on board (2 Outs)" + '\n';
                                            Remaining[0] += 1;
                                        }
                                    }

                                }
                                else if (result.BoardType.BoardEqualValue == BoardEqual.Set || result.BoardType.BoardEqualValue == BoardEqual.DP)
                                {
                                    //Open
                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        // Trips or two pair on board: open gives 3, lower open
                                        // 1.5.
                                        if (Remaining[0] == 0)
                                        {
                                            result.Outs.Value += 3;
                                            result.Outs.Text += "Open straight project with 2 cards on hand and pair and double pair or three of a kind on board (3 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 1.5f;
                                            result.Outs.Text += "Lower open straight project with 2 cards on hand and double pair or three of a kind on board (1.5 Outs)" + '\n';
                                            // A lower open project here clears a pending Idiot, so
                                            // the final -2 does not apply.
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                            }
                                            Remaining[0] += 2;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        // Closed
                                        if (Remaining[0] < 2)
                                        {
                                            // A closed project with Idiot pending scores 0 and
                                            // clears the flag, taking the place of the later -2.
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                result.Outs.Value += 0;
                                                result.Outs.Text += "Closed straight project with 2 cards on hand and double pair or set on board and idiot straight(0 Outs)" + '\n';

                                            }
                                            else
                                            {
                                                result.Outs.Value += 1.5f;
                                                result.Outs.Text += "Closed straight project with 2 cards on hand and and double pair or set on board on board (1.5 Outs)" + '\n';
                                            }

                                            Remaining[0] += 1;
                                        }
                                    }

                                }
                                // Straight project and flush coordinated board
                                else if (result.BoardType.BoardFlushCoorValue >= BoardCoor.ExtrCoor)
                                {
                                    // A flush-coordinated board at ExtrCoor or above gives 0 and
                                    // ends the scan.
                                    result.Outs.Value += 0;
                                    result.Outs.Text += "Straight project and extremely coordinated flush board(0 Outs)" + '\n';
                                    break;
                                }
                            }
                            // With 1 cards on hand
                            else if (Str_Count == 1)
                            {
                                //If the board has no pair neither flush proyection
                                if (result.BoardType.BoardEqualValue == BoardEqual.Dry && result.BoardType.ProjFlush == 0 && result.BoardType.BoardFlushCoorValue == BoardCoor.Dry)
                                {
                                    //Open

                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        // One hole card in the window. The tiers repeat with
                                        // smaller counts: open gives 6, lower open 3. Lower open
                                        // here raises the tally by only 1.
                                        if (Remaining[0] == 0)
                                        {
                                            result.Outs.Value += 6f;
                                            result.Outs.Text += "Open straight project with 1 card on hand and no pair or flush project on board (6 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            result.Outs.Value += 3f;
                                            result.Outs.Text += "Lower open straight project with 1 card on hand and no pair or flush project on board (3 Outs)" + '\n';
                                            Remaining[0]++;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        //Closed
                                        if (Remaining[0] < 2)
                                        {
                                            // Closed gives 3 and tally +1. Once two projects are
                                            // tallied, a pending Idiot is cleared and the scan
                                            // stops.
                                            result.Outs.Value += 3;
                                            result.Outs.Text += "Closed straight project with 1 card on hand and no pair or flush project on board (3 Outs)" + '\n';
                                            Remaining[0] += 1;
                                        }
                                        else if (Remaining[0] == 2)
                                        {
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                break;


                                            }
                                        }


                                    }
                                }
                                //Pair projection or board flush
                                else if (((result.BoardType.BoardEqualValue == BoardEqual.Pair) ^ (result.BoardType.ProjFlush >= 1))
                                        && result.BoardType.BoardEqualValue <= BoardEqual.Pair
                                        && result.BoardType.BoardFlushCoorValue == BoardCoor.Dry)
                                {
                                    //Open
                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        if (Remaining[0] == 0)
                                        {
                                            // Second tier with one hole card: open gives 5, tally
                                            // 2, and the scan stops.
                                            result.Outs.Value += 5f;
                                            result.Outs.Text += "Open straight project with 1 card on hand and pair or flush project on board (5 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            // Lower open gives 0 and clears a pending Idiot,
                                            // otherwise 2.5. Either way the tally rises by 1 and
                                            // the scan stops.
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                result.Outs.Value += 0f;
                                                result.Outs.Text += "Lower open straight project with 1 card on hand and pair or flush project on board and idiot straight (0 Outs)" + '\n';
                                                Remaining[0]++;

                                            }
                                            else
                                            {
                                                result.Outs.Value += 2.5f;
                                                result.Outs.Text += "Lower open straight project with 1 card on hand and pair or flush project on board (2.5 Outs)" + '\n';
                                                Remaining[0]++;
                                            }
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        // Closed

                                        if (Remaining[0] < 2)
                                        {
                                            // Counting the suits with 4 cards
                                            Remaining[12] = 0;
                                            // Counts the suits that hold exactly four of the known
                                            // cards, over values 1..13 so an ace counts once.
                                            // Remaining[12] is the per-suit counter and
                                            // Remaining[13] the number of such suits.
                                            Remaining[13] = 0;

                                            for (int suit = 0; suit < 4; suit++)
                                            {
                                                for (int card = 1; card < 14; card++)
                                                {
                                                    if (complete_suite[suit, card])
                                                        Remaining[12]++;
                                                }
                                                if (Remaining[12] == 4)
                                                {
                                                    Remaining[13]++;
                                                }
                                                Remaining[12] = 0;
                                            }



                                            // Scores unless the board has more than one flush
                                            // project and there is not exactly one four-card suit.
                                            // For example, ProjFlush 2 with no four-card suit
                                            // drops to the 1.5 branch, and ProjFlush 3 with none
                                            // scores nothing.
                                            if (!(result.BoardType.ProjFlush > 1 && Remaining[13] != 1))
                                            {
                                                if (Idiot)
                                                {
                                                    result.Outs.Value += 0f;
                                                    result.Outs.Text += "Closed straight project with 1 card on hand and pair or flush project on board and idiot straight (0 Outs)" + '\n';
                                                    Idiot = false;
                                                    Remaining[0]++;
                                                }
                                                else
                                                {
                                                    result.Outs.Value += 2.5f;
                                                    result.Outs.Text += "Closed straight project with 1 card on hand and pair or flush project on board (2.5 Outs)" + '\n';
                                                    Remaining[0]++;
                                                }
                                            }
                                            else if (result.BoardType.ProjFlush == 2)
                                            {
                                                result.Outs.Value += 1.5f;
                                                result.Outs.Text += "Closed straight project with 1 card on hand and pair or 2 flush projects on board (1.5 Outs)" + '\n';
                                                Remaining[0]++;
                                            }
                                        }
                                        else if (Remaining[0] == 2)
                                        {
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                break;


                                            }
                                        }
                                    }
                                }
                                else if (((result.BoardType.BoardEqualValue == BoardEqual.Pair && result.BoardType.ProjFlush >= 1) || (result.BoardType.BoardFlushCoorValue == BoardCoor.Coor)))
                                {
                                    //Open
                                    if (CBoard == 1 && CPlayer == 0)
                                    {
                                        if (Remaining[0] == 0)
                                        {
                                            // Third tier with one hole card: open gives 3, and
                                            // lower open gives 0 with a pending Idiot (clearing
                                            // it) or 1.5 otherwise.
                                            result.Outs.Value += 3;
                                            result.Outs.Text += "Open straight project with 1 card on hand and pair and flush project or 3 suited cards on board (3 Outs)" + '\n';
                                            Remaining[0] += 2;
                                            break;
                                        }
                                        else if (Remaining[0] < 2)
                                        {
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                result.Outs.Value += 0;
                                                result.Outs.Text += "Lower open straight project with 1 card on hand and pair and flush project or 3 suited cards on board and idiot straight(0 Outs)" + '\n';
                                            }
                                            else
                                            {
                                                result.Outs.Value += 1.5f;
                                                result.Outs.Text += "Lower open straight project with 1 card on hand and pair and flush project or 3 suited cards on board (1.5 Outs)" + '\n';
                                            }
                                            Remaining[0]++;
                                            break;
                                        }

                                    }
                                    else if (CPlayer == 1 && CBoard == 0)
                                    {
                                        // Closed

                                        if (Remaining[0] < 2)
                                        {
                                            // Closed gives 0 and clears a pending Idiot, otherwise
                                            // 1.5, and tally +1.
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                result.Outs.Value += 0;
                                                result.Outs.Text += "Closed straight project with 1 card on hand and pair and flush project or 3 suited cards on board and idiot straight(0 Outs)" + '\n';

                                            }
                                            else
                                            {
                                                result.Outs.Value += 1.5f;
                                                result.Outs.Text += "Closed straight project with 1 card on hand and pair and flush project or 3 suited cards on board (1.5 Outs)" + '\n';
                                            }

                                            Remaining[0] += 1;
                                        }
                                        else if (Remaining[0] == 2)
                                        {
                                            if (Idiot)
                                            {
                                                Idiot = false;
                                                break;


                                            }
                                        }

                                    }


                                }

                                //ONLY FLUSH BENCH

                                else if (result.BoardType.BoardFlushCoorValue >= BoardCoor.ExtrCoor)
                                {
                                    // A flush-coordinated board at ExtrCoor or above gives 0 and
                                    // ends the scan.
                                    result.Outs.Value += 0;
                                    result.Outs.Text += "Straight project and extremely coordinated flush board(0 Outs)" + '\n';
                                    break;
                                }
                            }
                        } // Sum Remaining
                        // Skips the lower windows that share this gap. Together with the loop's
                        // own decrement, i = 5 with Remaining[1] = 2 continues at 2.
                        i -= Remaining[1];
                    } // Next Remaining
                    // Extra_Oks is 2 after an open project and 1 after a single closed one.
                    Extra_Oks += Remaining[0];
                    // When the only tallied project is the zero-out higher closed one, it is
                    // dropped, so no flush overlap is taken off for it.
                    if (Extra_Oks == 1 && Higher_Closed)
                        Extra_Oks = 0;
                    // An idiot end that no scoring branch cleared costs 2 outs in total.
                    if (Idiot)
                    {
                        result.Outs.Value -= 2;
                        result.Outs.Text += "Idiot straight (-2 Outs)" + '\n';
                    }

                    // Continuety of public cards
                    // Sums up the rest of Remaining values so we can check if a flush is probabled

                    for (i = 0; i < 4; i++) // For each suit
                    {
                        // For each suit: Remaining2[0] counts hole cards of that suit and
                        // Remaining2[1] board cards.
                        int[] Remaining2 = new int[2];
                        // Refilled as 14, 13, ..., 1, so Remaining[j] for j ≥ 1 is the j-th
                        // highest value. Each board card of the suit found below is removed by
                        // shifting every later entry down one. Afterwards, a hole card found at
                        // Remaining[j] has j-1 higher values of its suit that are not on the
                        // board.
                        for (j = 0; j < 14; j++)
                            Remaining[j] = 14 - j;

                        // Evaluating how many cards have in total the player and the board the player's suit, and how many cards in total has the board
                        for (int iterator = 13; iterator > 0; iterator--)
                        {
                            if (player_suite[i, iterator])
                                Remaining2[0] += 1;
                            if (board_suite[i, iterator])
                            {
                                Remaining2[1]++;
                                // For each element of Remaining. Checking if there is any value between the Straight projection value and 13

                                for (j = 0; j < 14; j++)
                                {
                                    // After the shift, no later entry can equal the same value, so
                                    // each board card is removed once.
                                    if (iterator == Remaining[j])
                                    {
                                        for (int k2 = j; k2 < 14; k2++)
                                        {
                                            Remaining[k2]--;
                                        }
                                    }

                                }

                            }
                        }

                        // Two suited hole cards with two board cards of the suit score 9 on an
                        // unpaired board, 7 on a paired one, and 4 with two pair or trips on
                        // board.
                        if (Remaining2[0] == 2 && Remaining2[1] == 2)
                        {
                            if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                            {
                                result.Outs.Value += 9;
                                result.Outs.Text += "Flush project with 2 cards on hand and no pair on board (9 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                            {
                                result.Outs.Value += 7;
                                result.Outs.Text += "Flush project with 2 cards on hand and pair on board (7 Outs)" + '\n';
                            }
                            else if (result.BoardType.BoardEqualValue == BoardEqual.Set || result.BoardType.BoardEqualValue == BoardEqual.DP)
                            {
                                result.Outs.Value += 4;
                                result.Outs.Text += "Flush project with 2 cards on hand and DP or set on board (4 Outs)" + '\n';
                            }


                        }
                        else if (Remaining2[0] == 1 && Remaining2[1] == 3)
                        {
                            // One hole card with three board cards of the suit. Each value 1..13
                            // is tested; only the suited hole card's value passes player_suite, so
                            // only the other hole card can trigger the -1 below, and at most once.
                            int value = 1;
                            //Evaluating if a higher card is outter, and counting it as a non-out 

                            while (value != 14)
                            {

                                for (j = 0; j < 2; j++)
                                {
                                    // Takes 1 off when the other hole card tops the board and
                                    // board coordination is at most Coor. A pocket pair never
                                    // triggers it, since both values match.
                                    if (player_suite[i, value] && player_values[j] != value && player_values[j] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue <= BoardCoor.Coor)
                                    {
                                        result.Outs.Value += -1;
                                        result.Outs.Text += "1 Flush card counted as overcard (-1 Out)" + '\n';
                                    }

                                }
                                if (player_suite[i, value])
                                {
                                    for (j = 0; j < 14; j++)
                                    {
                                        if (value == Remaining[j])
                                        {
                                            //Open
                                            if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                                            {

                                                // Nine outs less the higher cards of the suit not on
                                                // board. A hole Q with the K on board sits at
                                                // Remaining[2], so j-1 = 1 and 8 outs; a hole ace
                                                // gives 9, and the count never goes below 0. A
                                                // paired board starts from 7, and other board types
                                                // add nothing.
                                                result.Outs.Value += Math.Max(9 - (j - 1), 0);
                                                result.Outs.Text += "Flush project with one card on hand (9 outs - " + Convert.ToString(j - 1) + " higher cards = " + Convert.ToString(Math.Max(9 - (j - 1), 0)) + " Outs)" + '\n';
                                            }
                                            else if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                                            {

                                                result.Outs.Value += Math.Max(7 - (j - 1), 0);
                                                result.Outs.Text += "Flush project with one card on hand and pair on board (7 outs - " + Convert.ToString(j - 1) + " higher cards = " + Convert.ToString(Math.Max(7 - (j - 1), 0)) + " Outs)" + '\n';
                                            }

                                        }
                                    }
                                }

                                value++;
                            }

                        }

                        // Re-evaluateing the Idiot straight and flush
                        if (Extra_Oks == 2 && Remaining2[0] + Remaining2[1] == 4 && result.BoardType.ProjFlush == 2)
                        {
                            // The flush correction runs per suit. With an open straight tallied,
                            // four cards of this suit among hole and board, and ProjFlush 2, it
                            // takes off 2; a single closed project takes off 1.
                            result.Outs.Value += -2;
                            result.Outs.Text += "Flush cards counted as straight cards in an open straight project (-2 outs)" + '\n';
                        }
                        if (Extra_Oks == 1 && Remaining2[0] + Remaining2[1] == 4 && result.BoardType.ProjFlush == 2)
                        {
                            result.Outs.Value += -1;
                            result.Outs.Text += "Flush card counted as straight card in an closed straight project (-1 outs)" + '\n';
                        }
                    }
                }
                else
                {
                    // A made straight better than the board's straight, with no flush, quads, full
                    // house or set and a flush project on board, scores only flush draws, by the
                    // same per-suit rules as above.
                    if
                    (result.Hand.StraightFlushValue == 0 && result.Hand.PokerValue == 0 && result.Hand.FullSetValue == 0 && result.Hand.FlushValue == 0 &&
                        result.Hand.StraightValue > result.BoardHand.StraightValue && result.Hand.SetValue == 0 && result.BoardType.ProjFlush > 0)
                    {

                        for (i = 0; i < 4; i++)
                        {
                            int[] Remaining2 = new int[2];
                            for (j = 0; j < 14; j++)
                                Remaining[j] = 14 - j;

                            // Evaluating how many cards have in total the player and the board the player's suit, and how many cards in total has the board
                            for (int iterator = 13; iterator > 0; iterator--)
                            {
                                if (player_suite[i, iterator])
                                    Remaining2[0] += 1;
                                if (board_suite[i, iterator])
                                {
                                    Remaining2[1]++;
                                    // For each element of Remaining. Checking if there is any value between the Straight projection value and 13

                                    for (j = 0; j < 14; j++)
                                    {
                                        if (iterator == Remaining[j])
                                        {
                                            for (int k2 = j; k2 < 14; k2++)
                                            {
                                                Remaining[k2]--;
                                            }
                                        }

                                    }

                                }

                            }

                            if (Remaining2[0] == 2 && Remaining2[1] == 2)
                            {
                                if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                                {
                                    result.Outs.Value += 9;
                                    result.Outs.Text += "Flush project with 2 cards on hand and no pair on board (9 Outs)" + '\n';
                                }
                                else if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                                {
                                    result.Outs.Value += 7;
                                    result.Outs.Text += "Flush project with 2 cards on hand and pair on board (7 Outs)" + '\n';
                                }
                                else if (result.BoardType.BoardEqualValue == BoardEqual.Set || result.BoardType.BoardEqualValue == BoardEqual.DP)
                                {
                                    result.Outs.Value += 4;
                                    result.Outs.Text += "Flush project with 2 cards on hand and DP or set on board (4 Outs)" + '\n';
                                }


                            }
                            else if (Remaining2[0] == 1 && Remaining2[1] == 3)
                            {
                                int value = 1;
                                //Evaluating if a higher card is outter, and counting it as a non-out 

                                while (value != 14)
                                {

                                    for (j = 0; j < 2; j++)
                                    {
                                        if (player_suite[i, value] && player_values[j] != value && player_values[j] > board_values[param.NBoard - 1] && result.BoardType.BoardCoorValue <= BoardCoor.Coor)
                                        {
                                            result.Outs.Value += -1;
                                            result.Outs.Text += "1 Flush card counted as overcard (-1 Out)" + '\n';
                                        }

                                    }
                                    if (player_suite[i, value])
                                    {
                                        for (j = 0; j < 14; j++)
                                        {
                                            if (value == Remaining[j])
                                            {
                                                //Open
                                                if (result.BoardType.BoardEqualValue == BoardEqual.Dry)
                                                {

                                                    result.Outs.Value += Math.Max(9 - (j - 1), 0);
                                                    result.Outs.Text += "Flush project with one card on hand (9 outs - " + Convert.ToString(j - 1) + " higher cards = " + Convert.ToString(Math.Max(9 - (j - 1), 0)) + " Outs)" + '\n';
                                                }
                                                else if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                                                {

                                                    result.Outs.Value += Math.Max(7 - (j - 1), 0);
                                                    result.Outs.Text += "Flush project with one card on hand and pair on board (7 outs - " + Convert.ToString(j - 1) + " higher cards = " + Convert.ToString(Math.Max(7 - (j - 1), 0)) + " Outs)" + '\n';
                                                }

                                            }
                                        }
                                    }

                                    value++;
                                }

                            }

                        } //End For

                    }
                    else
                    {
                        // Every other hand reaching this branch gets only this message, and Value
                        // stays 0.
                        result.Outs.Text += "Hand already better than three of a kind" + '\n';
                    }
                }
                // After calculating the player's Outs, we check if its below zero
                if (result.Outs.Value < 0) {
                    // Penalties can push the sum below zero, so it is reported and reset to 0.
                    result.Outs.Text += "No valid projects (Outs < 0)" + '\n';
                    result.Outs.Value = 0;
                }
                if (result.Outs.Text == "") {
                    // On a flop or turn, Text therefore never comes back empty.
                    result.Outs.Text += "No projects" + '\n'; 
                }
            }
        }
    }
}
