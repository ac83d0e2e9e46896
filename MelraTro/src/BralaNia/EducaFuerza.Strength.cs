/*
 * Grades a hand against the board and writes a StrengthClass level plus a matching label into
 * result.Strength, leaving every other field untouched. Calc_Strength first marks param.Hole and
 * param.Board in suit-by-rank grids and lists their ranks in ascending order, so index 0 is the
 * lowest card and the last index the highest. It then picks one branch by the board texture
 * already stored in result.BoardType. Inside that branch it tests the made hands already stored in
 * result.Hand from strongest to weakest, comparing them with result.BoardHand and with the board's
 * top ranks. The hand and board evaluations must therefore be filled in before this runs, since it
 * only reads them.
 */
using System;
using System.Drawing;
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace BralaNia
{
    public partial class EducaFuerza : AEducaFuerza
    {

        /// <summary>
        /// Needs at least two hole cards, because nHoleValue[1] is read in most blocks and fewer
        /// slots would throw there; several paired-board tests also reach down to
        /// nBoardValue[param.NBoard - 3]. Value and Text start at Nothing and are overwritten as
        /// tests pass, so inside a block the last assignment reached is the outcome. The if-else
        /// chain on result.BoardType takes the first texture that matches, so moving a branch can
        /// change which grading a board receives, and a texture that fits no branch keeps the
        /// Nothing default.
        /// </summary>
        private void Calc_Strength(EFParams param, ref EFResult result)
        {

            // Suit-by-rank grid for the hole cards. The first index is Color cast to int and the
            // second is Value, so Color has to fall in 0..3 and Value in 0..13 or the marking loop
            // throws. Column 0 is later filled as a low copy of each rank-13 card.
            bool[,] bHoleValue = new bool[4, 14];
            // Board grid, kept apart from the hole grid so one walk over the columns can feed
            // separate hole and board rank lists.
            bool[,] bBoardValue = new bool[4, 14];
            // Merged grid of hole and board cards, set in the same passes as the two grids above,
            // including the column-0 copy of rank-13 cards.
            bool[,] bRankValue = new bool[4, 14];
            // Hole ranks in ascending order after the walk below, so with two cards nHoleValue[0]
            // is the lower and nHoleValue[1] the higher. Tests such as nHoleValue[1] == 12 rely on
            // that order to look at the top hole card.
            int[] nHoleValue = new int[param.NHole];
            // Board ranks in ascending order, so nBoardValue[param.NBoard - 1] is the highest
            // board rank and param.NBoard - 2 the next one. Equal ranks sit side by side; a board
            // dealt as 9, 13, 9 becomes {9, 9, 13}.
            int[] nBoardValue = new int[param.NBoard];
            // Ranks of all cards together, in the same ascending order, with one slot per card.
            int[] nRankValue = new int[param.NHole + param.NBoard];

            // One pass marks every card: indices below param.NHole read param.Hole, the rest are
            // shifted down by param.NHole to read param.Board, so the first board card is handled
            // when i equals NHole.
            for (int i = 0; i < param.NHole + param.NBoard; i++)
            {
                if (i < param.NHole)
                {
                    // A hole card sets its cell in the hole grid and in the merged grid. Two
                    // identical hole cards set the same cell, so the rank walk finds one card and
                    // the last slot of nHoleValue keeps its default 0.
                    bHoleValue[(int)param.Hole[i].Color, (int)param.Hole[i].Value] = true;
                    bRankValue[(int)param.Hole[i].Color, (int)param.Hole[i].Value] = true;
                }
                else
                {
                    // Board cards mark the board grid and the merged grid; i - param.NHole maps
                    // the shared counter back to a board index.
                    bBoardValue[(int)param.Board[i - param.NHole].Color, (int)param.Board[i - param.NHole].Value] = true;
                    bRankValue[(int)param.Board[i - param.NHole].Color, (int)param.Board[i - param.NHole].Value] = true;
                }
            }

            // Write positions for the three rank lists. Each moves on only when a marked cell is
            // found, so after the walk iHoleCard and iBoardCard count the distinct hole and board
            // cards. iBoardCard is reused further down as a plain loop counter.
            int iHoleCard = 0;
            int iBoardCard = 0;
            int iRankCard = 0;

            // Reads the grids column by column from rank 0 to 13 and, inside a column, suit 0 to
            // 3, appending one entry per marked cell. This order is what makes each rank list
            // ascending; hole cards of rank 13 and 4 give nHoleValue = {4, 13}.
            for (int Rank = 0; Rank < 14; Rank++)
            {
                for (int i = 0; i < 4; i++)
                {
                    // Hole and board are tested at the same cell independently, so a rank present
                    // in both places lands in both lists and twice in nRankValue.
                    if (bHoleValue[i, Rank])
                    {
                        // A rank-13 card is also marked in column 0 of its source grid and of the
                        // merged grid. Column 0 was visited before column 13, so this copy adds no
                        // list entry; it only affects later lookups into the grids.
                        if (Rank == 13)
                        {
                            bHoleValue[i, 0] = true;
                            // The list keeps 13 rather than 0, so comparisons with board ranks and
                            // the == 13 tests further down see this card as the top rank.
                            nHoleValue[iHoleCard] = 13;
                            bRankValue[i, 0] = true;
                            nRankValue[iRankCard] = 13;
                        }
                        else
                        {
                            nHoleValue[iHoleCard] = Rank;
                            nRankValue[iRankCard] = Rank;
                        }
                        // The hole cursor and the merged cursor advance together; hole 4 and 13
                        // with board 9 give a merged list of {4, 9, 13}.
                        iHoleCard++;
                        iRankCard++;
                    }
                    if (bBoardValue[i, Rank])
                    {
                        if (Rank == 13)
                        {
                            // Same low copy for a board card of rank 13; the board list still
                            // records 13.
                            bBoardValue[i, 0] = true;
                            nBoardValue[iBoardCard] = 13;
                            bRankValue[i, 0] = true;
                            nRankValue[iRankCard] = 13;
                        }
                        else
                        {
                            nBoardValue[iBoardCard] = Rank;
                            nRankValue[iRankCard] = Rank;
                        }
                        // Board and merged cursors advance together, so nRankValue interleaves
                        // hole and board ranks in rank order.
                        iBoardCard++;
                        iRankCard++;
                    }

                }
            }
            // Scratch list for the three highest ranks that the board does not hold, used in
            // indices 0 to 2 wherever a kicker is graded. Each use rewrites those slots to 13, 12,
            // 11 before adjusting them, so values from an earlier use can't leak in.
            int[] seventh = new int[14];
            // Default outcome; any hand or texture not matched by a test below returns with this
            // level and text.
            result.Strength.Value = StrengthClass.Nothing;
            result.Strength.Text = "Nothing";
            // Unpaired board with BoardCoorValue Dry. Tests go from SetValue down to a lone high
            // card, and the first made hand found decides which block grades the hand.
            if ((result.BoardType.BoardEqualValue == BoardEqual.Dry) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //no hay ni equal, ni flush, ni straight en el board
                if (result.Hand.SetValue > 0)
                {
                    //Set
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        // Only a set made with a pocket pair is graded here; with two different
                        // hole cards the hand keeps Nothing even though SetValue is positive.
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Set";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs start as Strong and are raised when they match the two highest
                    // board ranks. Example: board {4, 9, 12} with DPHighValue 12 = nBoardValue[2]
                    // and DPLowValue 9 = nBoardValue[1] becomes Very strong: Best double pair.
                    result.Strength.Value = StrengthClass.Strong;
                    result.Strength.Text = "Strong: Double pair";
                    //doblepar
                    if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Best double pair";
                    }

                }
                else if (result.Hand.PairValue > 0)
                {
                    //pair
                    result.Strength.Value = StrengthClass.Weak;
                    // One pair starts as Weak: Pair; the tests below refine it by where PairValue
                    // sits against the highest board rank.
                    result.Strength.Text = "Weak: Pair";
                    // PairValue below the highest board rank: either a pocket pair under the top
                    // card or a hole card pairing the second board rank.
                    if (result.Hand.PairValue < nBoardValue[param.NBoard - 1])
                    {
                        // Pocket pair under the top board card: above the second board rank it is
                        // Medium, otherwise Weak. Example: board {3, 8, 12} with pocket 10s gives
                        // 10 > 8, so Medium: Mid pocket pair.
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (result.Hand.PairValue > nBoardValue[param.NBoard - 2])
                            {
                                result.Strength.Value = StrengthClass.Medium;
                                result.Strength.Text = "Medium: Mid pocket pair";
                            }
                            else
                            {
                                // Pocket pair at or below the second board rank, such as pocket 6s
                                // on {3, 8, 12}.
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Low pocket pair";
                            }
                        }
                        else if (result.Hand.PairValue == nBoardValue[param.NBoard - 2])
                        {
                            // Seeds the kicker list with the three highest ranks, 13, 12 and 11,
                            // before removing ranks that the board already uses.
                            for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                            //el 7mo element determina los cards q se extraen del board
                            {
                                seventh[iBoardCard] = 13 - iBoardCard;
                            }
                            // Walks the board from its highest rank down; when a board rank equals
                            // a slot, that slot and every slot after it drop by one, which skips
                            // the rank. Example: board {5, 9, 13}: 13 hits slot 0 giving {12, 11,
                            // 10}, and 9 and 5 hit nothing. Visiting high ranks first lets a slot
                            // pushed down by one board rank still be pushed past a lower one met
                            // later: board {11, 12, 13} ends at {10, 9, 8}.
                            for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                            //ajusta parte baja
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    if (nBoardValue[iBoardCard] == seventh[j])
                                    {
                                        for (int k = j; k < 3; k++)
                                        {
                                            // Shifting this slot and all later ones keeps the
                                            // three entries distinct and strictly descending.
                                            seventh[k]--;
                                        }
                                    }
                                }
                            }
                            // Picks the hole card that is not part of the pair as the kicker: if
                            // the lower hole card is the pair, the higher one is the kicker, else
                            // the lower one is.
                            int i;
                            if (nHoleValue[0] == result.Hand.PairValue)
                            {
                                i = 1;
                            }
                            else
                            {
                                i = 0;
                            }
                            // Kicker tiers by position: equal to seventh[0] is the top kicker,
                            // seventh[1] the second, and anything at or below seventh[2] falls in
                            // the lowest tier. Example: board {4, 9, 12} gives {13, 11, 10}; hole
                            // 9 and 13 pairs the 9 with kicker 13, so Medium: Mid pair with top
                            // kicker.
                            if (nHoleValue[i] <= seventh[2])
                            {
                                result.Strength.Value = (StrengthClass.Weak);
                                result.Strength.Text = ("Weak: Mid pair with 3rd kicker or worst");
                            }
                            else if (nHoleValue[i] == seventh[1])
                            {
                                // Second-best kicker, as with hole 9 and 11 on {4, 9, 12}, is
                                // Medium.
                                result.Strength.Value = (StrengthClass.Medium);
                                result.Strength.Text = ("Medium: Mid pair with 2nd kicker");
                            }
                            else if (nHoleValue[i] == seventh[0])
                            {
                                result.Strength.Value = (StrengthClass.Medium);
                                result.Strength.Text = ("Medium: Mid pair with top kicker");
                            }


                        }

                    }
                    else if (result.Hand.PairValue == nBoardValue[param.NBoard - 1])
                    {
                        // Pair with the highest board rank starts as Medium: Top pair and can be
                        // upgraded by its kicker below.
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Top pair";
                        // Kicker list for the top-pair case. Example: board {2, 7, 13} drops 13
                        // and leaves {12, 11, 10}; hole 11 and 13 pairs the 13 with kicker 11 =
                        // seventh[1], so Strong: Top pair with 2nd kicker.
                        for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                        {
                            //el 7mo elemento determina los cards q se extraen del board
                            seventh[iBoardCard] = 13 - iBoardCard;
                        }
                        for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                        //ajusta parte baja
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                if (nBoardValue[iBoardCard] == seventh[j])
                                {
                                    for (int k = j; k < 3; k++)
                                    {
                                        seventh[k]--;
                                    }
                                }
                            }
                        }
                        // Same kicker choice: the hole card that is not PairValue.
                        int i;
                        if (nHoleValue[0] == result.Hand.PairValue)
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 0;
                        }
                        // The third kicker changes only the text and keeps Medium; a kicker below
                        // seventh[2] matches none of these tests and keeps the plain Top pair
                        // text.
                        if (nHoleValue[i] == seventh[2])
                        {
                            result.Strength.Text = ("Medium: Top pair with 3rd kicker");
                        }
                        else if (nHoleValue[i] == seventh[1])
                        {
                            result.Strength.Value = StrengthClass.Strong;
                            result.Strength.Text = ("Strong: Top pair with 2nd kicker");
                        }
                        else if (nHoleValue[i] == seventh[0])
                        {
                            result.Strength.Value = (StrengthClass.Strong);
                            result.Strength.Text = ("Strong: Top pair with top kicker");
                        }
                    }
                    else if (result.Hand.PairValue > nBoardValue[param.NBoard - 1])
                    {
                        // PairValue above every board rank can come only from the two hole cards,
                        // such as pocket 13s on {4, 9, 12}.
                        result.Strength.Value = (StrengthClass.Strong);
                        result.Strength.Text = ("Strong: Overpair");
                    }
                }
                else if ((result.Hand.MaxCardValue == 13) && (result.BoardHand.MaxCardValue < 13))
                {
                    // Unpaired hand whose best card is 13 while the board's best is below 13; the
                    // label calls this high card A.
                    result.Strength.Value = (StrengthClass.Weak);
                    result.Strength.Text = ("Weak: High card A");
                }
                else if ((nHoleValue[1] == 12) && (result.BoardHand.MaxCardValue == 13))
                {
                    // The higher hole card is 12 and the board's best card is 13, which the label
                    // reads as K with A on board.
                    result.Strength.Value = (StrengthClass.Weak);
                    result.Strength.Text = ("Weak: High card K with A on board");
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Pair) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //solo hay quad op  en el board
                if (result.Hand.PokerValue > 0)
                {
                    // Board with one paired rank and BoardCoorValue Dry. A positive PokerValue is
                    // Very strong, and PokerValue 13 is raised to Nuts.
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    if (result.Hand.PokerValue == 13)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    // Full house starts Very strong; the next test keeps the level and only
                    // sharpens the text.
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Full house";
                    //Full
                    if ((result.Hand.FullSetValue > result.Hand.FullPairValue) && (result.Hand.FullPairValue == nBoardValue[param.NBoard - 1]))
                    {
                        // Text switches to Max full house when FullSetValue exceeds FullPairValue
                        // and FullPairValue equals the highest board rank; the level stays Very
                        // strong either way.
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = ("Very strong: Max full house");
                    }
                }
                else if (result.Hand.SetValue > 0)
                {
                    // Three of a kind on a paired board: with a pocket pair the text is Set,
                    // otherwise Trips; both are Strong.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Strong: Set");
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Strong: Trips");
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Both of the hand's pair ranks outrank the board's own pair. Example: with
                    // BoardHand.PairValue 5, DPHighValue 12 and DPLowValue 9 both exceed it, so
                    // Medium: Double pair.
                    if ((result.Hand.DPHighValue > result.BoardHand.PairValue) && (result.Hand.DPLowValue > result.BoardHand.PairValue))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = ("Medium: Double pair");
                        //doblepar
                        if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                        {
                            // Matching the two highest board ranks changes only the text; both
                            // outcomes here are Medium.
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = ("Medium: Best double pair");
                        }
                    }
                    else
                    {
                        // Otherwise one of the hand's pairs is at or below the board pair, so the
                        // board pair is part of the hand; grading then depends on whether the
                        // other pair is a pocket pair or comes from one hole card.
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            // Pocket pair below the board pair starts as Weak and can be raised to
                            // Medium by how it sits among the unpaired board ranks.
                            if (nHoleValue[0] < result.BoardHand.PairValue)
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: 3rd pocket pair or worst");
                                // When the two highest board ranks are equal the board pair is on
                                // top, so the pocket pair is compared with the third-highest board
                                // rank instead. Example: board {4, 11, 11} with
                                // BoardHand.PairValue 11 and pocket 9s: 11 = 11 and 9 > 4, so
                                // Medium: Mid pocket pair.
                                if (nBoardValue[param.NBoard - 1] == nBoardValue[param.NBoard - 2])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 3])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = ("Medium: Mid pocket pair");
                                    }
                                }
                                else if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                {
                                    result.Strength.Value = StrengthClass.Medium;
                                    result.Strength.Text = ("Medium: Mid pocket pair");
                                }
                            }
                            else if (nHoleValue[0] > result.BoardHand.PairValue)
                            {
                                // Pocket pair above the board pair but below the top board rank is
                                // Medium only if it also beats the second-highest rank. Example:
                                // board {3, 3, 8, 12} with BoardHand.PairValue 3 and pocket 10s:
                                // 10 > 3, 10 < 12 and 10 > 8, so Medium.
                                if (nHoleValue[0] < nBoardValue[param.NBoard - 1])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = ("Medium: Mid pocket pair");
                                    }
                                }
                                else
                                {
                                    // Pocket pair at or above the top board rank; only a strictly
                                    // higher one gets the Overpair text, at Medium.
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 1])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = ("Medium: Overpair");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Two different hole cards: one of the hand's pairs comes from a hole
                            // card matching a board rank, the other is the board pair.
                            if (nHoleValue[0] != nHoleValue[1])
                            {
                                // The hole card pairs the highest board rank and that rank is
                                // above the board pair, so the hand is graded as top pair by
                                // kicker. Example: board {5, 5, 12} with hole 9 and 12,
                                // DPHighValue 12 and BoardHand.PairValue 5.
                                if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPHighValue > result.BoardHand.PairValue))
                                {
                                    // Kicker list for this board: with {5, 5, 12} the 12 hits slot
                                    // 1, giving {13, 11, 10}, and the 5s hit nothing.
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    // The kicker is the hole card that is not DPHighValue; for
                                    // hole {9, 12} with DPHighValue 12, i is 0 and the kicker is
                                    // 9.
                                    if (result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    // Against {13, 11, 10} the kicker 9 matches neither slot 0 nor
                                    // slot 1 and falls to the last case. Every case here is
                                    // Medium; only the text differs, and the last one covers all
                                    // lower kickers.
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = (StrengthClass.Medium);
                                        result.Strength.Text = ("Medium: Top pair with top kicker");
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = (StrengthClass.Medium);
                                        result.Strength.Text = ("Medium: Top pair with 2nd kicker");
                                    }
                                    else
                                    {
                                        result.Strength.Value = (StrengthClass.Medium);
                                        result.Strength.Text = ("Medium: Top pair with 3rd kicker or worst");
                                    }
                                }
                                else if ((result.BoardHand.PairValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 3]) || (result.BoardHand.PairValue <= nBoardValue[param.NBoard - 3]) && (result.Hand.DPHighValue > nBoardValue[param.NBoard - 3]))
                                {
                                    // && binds tighter than ||, so this reads: the board pair is
                                    // the top board rank and DPLowValue equals the third-highest
                                    // rank, or the board pair is at or below the third-highest
                                    // rank and DPHighValue is above it. Example: board {4, 9, 12,
                                    // 12} with DPLowValue 9 meets the first half, since
                                    // nBoardValue[1] is 9.
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        // Kicker list for {4, 9, 12, 12}: the first 12 hits slot 1
                                        // giving {13, 11, 10}, while the second 12 and the lower
                                        // ranks hit nothing.
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    // The kicker is the hole card that matches neither pair rank;
                                    // for hole {9, 13} the 9 equals DPLowValue, so i is 1 and the
                                    // kicker is 13.
                                    if ((result.Hand.DPLowValue == nHoleValue[0]) || (result.Hand.DPHighValue == nHoleValue[0]))
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    // Kicker 13 equals seventh[0] in that example, so Medium: Mid
                                    // Pair with Top Kicker; the second kicker is also Medium,
                                    // anything lower drops to Weak.
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = (StrengthClass.Medium);
                                        result.Strength.Text = ("Medium: Mid Pair with Top Kicker");
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = (StrengthClass.Medium);
                                        result.Strength.Text = ("Medium: Mid Pair with 2nd Kicker");
                                    }
                                    else
                                    {
                                        result.Strength.Value = (StrengthClass.Weak);
                                        result.Strength.Text = ("Weak: Mid Pair with 3rd Kicker or worst");
                                    }
                                }
                            }
                        }
                    }
                }
                else if (result.Hand.PairKickerValue == 13 && result.BoardHand.PairKickerValue < 13)
                {
                    // Reached when no pair-based hand was found: an ace kicker for the hand while
                    // the board's own PairKickerValue is below 13 earns the high-card A label.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.PairKickerValue == 13)
                {
                    // The higher hole card is 12 while the board's PairKickerValue is 13.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Set) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //solo hay trips en el board
                if (result.Hand.PokerValue > 0)
                {
                    // Board with three of a kind and BoardCoorValue Dry. PokerValue starts Very
                    // strong, becomes Nuts with five board cards, and PokerValue 13 then
                    // overwrites the text with the A's label, also at Nuts.
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    if (param.NBoard == 5)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker";
                    }
                    if (result.Hand.PokerValue == 13)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else
                {
                    // Without PokerValue, a pocket pair is graded against
                    // BoardHand.SetKickerValue: below it Weak, above it Strong. Example: with
                    // SetKickerValue 10, pocket 8s are Weak and pocket 12s Strong; a pocket pair
                    // equal to it matches neither test.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        if (nHoleValue[0] < result.BoardHand.SetKickerValue)
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Mid pocket pair (full house)";
                        }
                        else if (nHoleValue[0] > result.BoardHand.SetKickerValue)
                        {
                            result.Strength.Value = StrengthClass.Strong;
                            result.Strength.Text = "Strong: Pocket pair (full house)";
                        }
                    }
                    else if (nHoleValue[0] != nHoleValue[1])
                    {
                        // Different hole cards: grading reads the hand's full house against
                        // BoardHand.SetValue and BoardHand.SetKickerValue.
                        if ((result.Hand.FullSetValue == result.BoardHand.SetValue) && (result.Hand.FullPairValue < result.BoardHand.SetKickerValue))
                        {
                            // A full house built on the board's three of a kind whose pair is
                            // below SetKickerValue is Weak, one whose pair equals it is Medium,
                            // and FullSetValue above the board's set rank takes the Max full house
                            // text.
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Mid pair (full house)";
                        }
                        else if ((result.Hand.FullSetValue == result.BoardHand.SetValue) && (result.Hand.FullPairValue == result.BoardHand.SetKickerValue))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Medium: Top pair (full house)";
                        }
                        else if ((result.Hand.FullSetValue > result.BoardHand.SetValue))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Strong: Max full house";
                        }
                    }
                    // Runs after the full-house grading in the same block, so when either
                    // high-card test passes it replaces the level set just above. The first test
                    // needs the hand's SetKickerValue at 13 and the board's below 13.
                    if ((result.Hand.SetKickerValue == 13) && (result.BoardHand.SetKickerValue < 13))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: High card A";
                    }
                    else if ((nHoleValue[1] == 12) && (result.Hand.SetKickerValue == 13))
                    {
                        // This test reads the hand's SetKickerValue, not the board's, together
                        // with a top hole card of 12.
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: High card K with A on board";
                    }
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Poker) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //el board tiene 2 pairs (2 cuadernas iguales)
                for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                //el 7mo element determina los cards q se extraen del board
                {
                    // Board with BoardEqual.Poker and BoardCoorValue Dry. The hand is graded by
                    // kicker alone, so the best three ranks missing from the board are computed
                    // first.
                    seventh[iBoardCard] = 13 - iBoardCard;
                }
                // Example: board {7, 7, 7, 7} hits no slot and leaves {13, 12, 11}; board {7, 7,
                // 7, 7, 13} drops 13 and leaves {12, 11, 10}.
                for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                //ajusta parte baja
                {
                    for (int j = 0; j < 3; j++)
                    {
                        if (nBoardValue[iBoardCard] == seventh[j])
                        {
                            for (int k = j; k < 3; k++)
                            {
                                seventh[k]--;
                            }
                        }
                    }
                }
                // When BoardHand.PokerKickerValue already equals seventh[0], the label credits the
                // board with the nuts.
                if (result.BoardHand.PokerKickerValue == seventh[0])
                {
                    result.Strength.Value = StrengthClass.Nuts;
                    result.Strength.Text = "Nuts on board: Poker with top kicker";
                }
                else if ((nHoleValue[1] == seventh[0]) && (seventh[0] > result.BoardHand.PokerKickerValue))
                {
                    // Only the higher hole card is checked; it must equal the best missing rank
                    // and beat the board's kicker. Example: on {7, 7, 7, 7} a hole 13 equals
                    // seventh[0] = 13, so Nuts whenever 13 exceeds BoardHand.PokerKickerValue.
                    result.Strength.Value = StrengthClass.Nuts;
                    result.Strength.Text = "Nuts on hand: Poker with top kicker";
                }
                else if ((nHoleValue[1] == seventh[1]) && (seventh[1] > result.BoardHand.PokerKickerValue))
                {
                    // A top hole card equal to the second-best missing rank that still beats the
                    // board kicker is Medium.
                    result.Strength.Value = StrengthClass.Medium;
                    result.Strength.Text = "Medium: Poker with 2nd kicker";
                }
                else if (nHoleValue[1] < seventh[1])
                {
                    // A top hole card below seventh[1], such as 10 against {13, 12, 11}, gets the
                    // explicit Nothing label; one that fails every test keeps the default.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: Poker with 3rd kicker or worst";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.DP) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //solo hay quad op en el board
                if (result.Hand.PokerValue > 0)
                {
                    // Board with BoardEqual.DP and BoardCoorValue Dry. PokerValue equal to
                    // BoardHand.DPHighValue is Nuts, equal to BoardHand.DPLowValue is Very strong,
                    // and any other positive PokerValue keeps Nothing.
                    if (result.Hand.PokerValue == result.BoardHand.DPHighValue)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = ("Nuts on hand: Max poker");
                    }
                    else if (result.Hand.PokerValue == result.BoardHand.DPLowValue)
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = ("Very strong: Poker");
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    // FullSetValue at or above BoardHand.DPHighValue is Very strong, below it
                    // Strong.
                    if (result.Hand.FullSetValue >= result.BoardHand.DPHighValue)
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = ("Very strong: Max full house");
                    }
                    else if (result.Hand.FullSetValue < result.BoardHand.DPHighValue)
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Max full house";
                    }
                }

                else if (result.Hand.DPHighValue > 0)
                {
                    // Pocket pair against the board's two pairs. Example: with
                    // BoardHand.DPHighValue 10 and DPLowValue 5, pocket 12s are Medium: Overpair,
                    // pocket 8s Weak and pocket 3s Nothing.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        if (nHoleValue[0] > result.BoardHand.DPHighValue)
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = ("Medium: Overpair");
                        }
                        else if (nHoleValue[0] <= result.BoardHand.DPHighValue && nHoleValue[0] > result.BoardHand.DPLowValue)
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = ("Weak: Mid pocket pair");
                        }
                        else if (nHoleValue[0] < result.BoardHand.DPLowValue)
                        {
                            result.Strength.Value = StrengthClass.Nothing;
                            result.Strength.Text = ("Nothing: Low pocket pair");
                        }
                    }
                    else
                    {
                        if (nHoleValue[0] != nHoleValue[1])
                        {
                            // Different hole cards: DPHighValue above the board's DPHighValue is
                            // Medium, otherwise DPLowValue above the board's DPLowValue is Weak;
                            // failing both, the high-card tests below apply.
                            if (result.Hand.DPHighValue > result.BoardHand.DPHighValue)
                            {
                                result.Strength.Value = StrengthClass.Medium;
                                result.Strength.Text = ("Medium: Best double pair");
                            }
                            else if (result.Hand.DPLowValue > result.BoardHand.DPLowValue)
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: Mid double pair");
                            }
                            else if (result.Hand.DPKickerValue == 13 && result.BoardHand.DPKickerValue < 13)
                            {
                                // These high-card tests sit inside the DPHighValue block, so they
                                // are reached only when both pair comparisons above fail.
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: High card A";
                            }
                            else if (nHoleValue[1] == 12 && result.BoardHand.DPKickerValue == 13)
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: High card K with A on board";
                            }
                        }
                    }
                }
                else if (result.Hand.DPKickerValue == 13 && result.BoardHand.DPKickerValue < 13)
                {
                    // Reached when no PokerValue, FullSetValue or DPHighValue is positive: an ace
                    // kicker against a lower board kicker is Weak.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Full) && (result.BoardType.BoardCoorValue == BoardCoor.Dry))
            {
                //el board tiene PAIR y TRIPS
                if (result.Hand.PokerValue > 0)
                {
                    // Board with BoardEqual.Full and BoardCoorValue Dry. PokerValue above
                    // BoardHand.FullSetValue is Nuts.
                    if (result.Hand.PokerValue > result.BoardHand.FullSetValue)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = ("Nuts on board: Max poker");
                    }
                    else if ((result.Hand.PokerValue == result.BoardHand.FullSetValue) && (result.BoardHand.FullSetValue > result.Hand.FullPairValue))
                    {
                        // PokerValue equal to the board's FullSetValue is also Nuts when that rank
                        // is above the hand's FullPairValue; any other positive PokerValue falls
                        // to Very strong.
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = ("Nuts on board: Max poker");
                    }
                    else if (result.Hand.PokerValue > 0)
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = ("Nuts on board: Poker");
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    // Full house: a higher FullSetValue than the board's is Strong, a higher
                    // FullPairValue Medium, and otherwise Nothing with the Full House on Board
                    // text.
                    if (result.Hand.FullSetValue > result.BoardHand.FullSetValue)
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Strong: Max Full House");
                    }
                    else if (result.Hand.FullPairValue > result.BoardHand.FullPairValue)
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = ("Medium: Pocket Full House");
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = ("Nothing: Full House on Board");
                    }
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Dry) && (result.BoardType.BoardStraightCoorValue == BoardCoor.Coor) && (result.BoardType.BoardFlushCoorValue == BoardCoor.Dry))
            {
                //no hay equal board y si straight pero no hay flush en el board
                if (result.Hand.StraightValue > 0)
                {
                    // Unpaired board with BoardStraightCoorValue Coor and BoardFlushCoorValue Dry.
                    // A straight equal to MaxStraightValue[1] takes the Max text, one below it the
                    // plain text; both are Very strong.
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = (StrengthClass.VeryStrong);
                        result.Strength.Text = ("Very strong: Max straight with two cards");
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = ("Very strong: Straight with two Cards");
                    }
                }
                else if (result.Hand.SetValue > 0)
                {
                    // Only a set with a pocket pair is graded, at Strong; unequal hole cards with
                    // a positive SetValue keep Nothing.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Strong: Set");
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs are Strong here whether or not they match the two highest board
                    // ranks; only the text changes.
                    result.Strength.Value = StrengthClass.Strong;
                    result.Strength.Text = ("Strong: Double pair");
                    if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Strong: Best double pair");
                    }
                }
                else if (result.Hand.PairValue > 0)
                {
                    // Pair grading on a straight-texture board follows the dry board's tests, but
                    // mid pairs stay Weak whatever the kicker, top pair is Medium with the kicker
                    // named only in the text, and an overpair is Strong.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = ("Weak: Pair");
                    if (result.Hand.PairValue < nBoardValue[param.NBoard - 1])
                    {
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            // Pocket pair above the second board rank gets the mid pocket pair
                            // text at Weak; lower pocket pairs keep Weak: Pair.
                            if (result.Hand.PairValue > nBoardValue[param.NBoard - 2])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: Mid pocket pair");
                            }
                        }
                        else if (result.Hand.PairValue == nBoardValue[param.NBoard - 2])
                        {
                            // Kicker list as before. Example: board {6, 8, 10} leaves {13, 12, 11}
                            // untouched, since no board rank reaches 11.
                            for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                            //el 7mo element determina los cards q se extraen del board
                            {
                                seventh[iBoardCard] = 13 - iBoardCard;
                            }
                            for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                            //ajusta parte baja
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    if (nBoardValue[iBoardCard] == seventh[j])
                                    {
                                        for (int k = j; k < 3; k++)
                                        {
                                            seventh[k]--;
                                        }
                                    }
                                }
                            }
                            int i;
                            if (nHoleValue[0] == result.Hand.PairValue)
                            {
                                i = 1;
                            }
                            else
                            {
                                i = 0;
                            }
                            // Kicker tiers change only the text here; each tier is Weak.
                            if (nHoleValue[i] <= seventh[2])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: Mid pair with 3rd kicker or worst");
                            }
                            else if (nHoleValue[i] == seventh[1])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: Mid pair with 2nd kicker");
                            }
                            else if (nHoleValue[i] == seventh[0])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = ("Weak: Mid pair with top kicker");
                            }
                        }
                    }
                    else if (result.Hand.PairValue == nBoardValue[param.NBoard - 1])
                    {
                        // Top pair is Medium and kickers change only the text. Example: board {6,
                        // 8, 10} with hole 10 and 13 gives kicker 13 = seventh[0], so Top pair
                        // with Top kicker.
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = ("Medium: Top pair");
                        for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                        //el 7mo element determina los cards q se extraen del board
                        {
                            seventh[iBoardCard] = 13 - iBoardCard;
                        }
                        for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                        //ajusta parte baja
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                if (nBoardValue[iBoardCard] == seventh[j])
                                {
                                    for (int k = j; k < 3; k++)
                                    {
                                        seventh[k]--;
                                    }
                                }
                            }
                        }
                        int i;
                        if (nHoleValue[0] == result.Hand.PairValue)
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 0;
                        }
                        if (nHoleValue[i] == seventh[2])
                        {
                            result.Strength.Text = ("Medium: Top pair with 3rd kicker");
                        }
                        else if (nHoleValue[i] == seventh[1])
                        {
                            result.Strength.Text = ("Medium: Top pair with 2nd kicker");
                        }
                        else if (nHoleValue[i] == seventh[0])
                        {
                            result.Strength.Text = ("Medium: Top pair with Top kicker");
                        }
                    }
                    else if (result.Hand.PairValue > nBoardValue[param.NBoard - 1])
                    {
                        // A pair above every board rank, which can only be a pocket pair, sets
                        // Value to Strong.
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Medium: Overpair");
                    }
                }
                else if (result.Hand.MaxCardValue == 13 && result.BoardHand.MaxCardValue < 13)
                {
                    // Ace-high and K-high tests as on the dry board, both Weak.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.MaxCardValue == 13)
                {
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Dry) && ((result.BoardType.BoardStraightCoorValue == BoardCoor.Coor) || (result.BoardType.BoardStraightCoorValue == BoardCoor.Dry)) && (result.BoardType.BoardFlushCoorValue == BoardCoor.Coor))
            {
                //no hay equal board y si straight y flush en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Unpaired board with BoardFlushCoorValue Coor and straight texture Coor or
                    // Dry. A straight flush equal to MaxStraightValue[1] is Nuts, any other Very
                    // strong.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }

                }
                else if (result.Hand.FlushValue > 0)
                {
                    // Ladder of the six highest ranks of the flush suit that the board does not
                    // hold, seeded 13 down to 8, so a suited hole card can be ranked as the 1st,
                    // 2nd or a later flush.
                    int[] Flush = new int[6];
                    for (iBoardCard = 0; iBoardCard < 6; iBoardCard++)
                    //el 7mo element determina los cards q se extraen del board
                    {
                        Flush[iBoardCard] = 13 - iBoardCard;
                    }
                    // Same skip-walk as the kicker list but over BoardFlushCardValue and six
                    // slots, from the last index down. Example: suited board ranks 13, 9, 4: 13
                    // shifts all slots to {12, 11, 10, 9, 8, 7}, 9 hits slot 3 giving {12, 11, 10,
                    // 8, 7, 6}, and 4 hits nothing.
                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                    //ajusta parte baja
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            // Entries equal to 0 are ignored by this test, so they never shift the
                            // ladder.
                            if ((result.BoardType.BoardFlushCardValue[iBoardCard] == Flush[j]) && (result.BoardType.BoardFlushCardValue[iBoardCard] > 0))
                            {
                                for (int k = j; k < 6; k++)
                                {
                                    Flush[k]--;
                                }
                            }
                        }
                    }
                    // Picks the hole card in BoardFlushSuit: the lower one only if the higher is
                    // not suited, otherwise the higher one; with no suited hole card i stays 0.
                    // The grid lookup uses the rank as the column, so a rank-13 card is found in
                    // column 13.
                    int i = 0;
                    if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[0]] && !bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[0];
                    }
                    else if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[1];
                    }
                    // Ranks the suited hole card on the ladder. With {12, 11, 10, 8, 7, 6}: 12 is
                    // the 1st flush, 11 the 2nd, 8 falls in 3rd to 5th and 6 in 6th or worse; i =
                    // 0 also lands in the last tier.
                    if (i == Flush[0])
                    {
                        // A positive entry in MaxFlushStraightValue keeps the best flush at Very
                        // strong instead of Nuts.
                        if (result.BoardType.MaxFlushStraightValue[0] > 0 || result.BoardType.MaxFlushStraightValue[1] > 0)
                        {
                            result.Strength.Value = StrengthClass.VeryStrong;
                            result.Strength.Text = "Very strong: 1st Flush";
                        }
                        else
                        {
                            result.Strength.Value = StrengthClass.Nuts;
                            result.Strength.Text = "Nuts on hand: 1st Flush";
                        }
                    }
                    else if (i == Flush[1])
                    {
                        // Each tier below the best flush is Very strong on this board; only the
                        // text differs.
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: 2nd Flush";
                    }
                    else if ((i <= Flush[2]) && (i >= Flush[4]))
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: 3rd to 5th Flush";
                    }
                    else if ((i <= Flush[5]))
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: 6th Flush or worst";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // Straights, checked only when no flush is made, are Strong whether or not
                    // they equal MaxStraightValue[1].
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Max Straight with Two Cards";
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "SStrong: Straight with Two Cards";
                    }
                }
                else if (result.Hand.SetValue > 0)
                {
                    // On this flush board both set and trips are graded Strong, so unequal hole
                    // cards with a positive SetValue are not left at Nothing.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Set";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Trips";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs are Strong whether or not they match the two top board ranks.
                    result.Strength.Value = StrengthClass.Strong;
                    result.Strength.Text = "Strong: Double Pair";
                    if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Best Double Pair";
                    }
                }
                else if (result.Hand.PairValue > 0)
                {
                    // One pair uses the same tests as on the straight-texture board: mid pairs
                    // Weak, top pair Medium with the kicker only in the text, overpair Strong.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: Pair";
                    if (result.Hand.PairValue < nBoardValue[param.NBoard - 1])
                    {
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (result.Hand.PairValue > nBoardValue[param.NBoard - 2])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Mid Pocket Pair";
                            }
                        }
                        else if (result.Hand.PairValue == nBoardValue[param.NBoard - 2])
                        {
                            // Kicker list; board {3, 12, 13} drops both high ranks: 13 gives {12,
                            // 11, 10}, then 12 gives {11, 10, 9}.
                            for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                            //el 7mo element determina los cards q se extraen del board
                            {
                                seventh[iBoardCard] = 13 - iBoardCard;
                            }
                            for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                            //ajusta parte baja
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    if (nBoardValue[iBoardCard] == seventh[j])
                                    {
                                        for (int k = j; k < 3; k++)
                                        {
                                            seventh[k]--;
                                        }
                                    }
                                }
                            }
                            int i;
                            if (nHoleValue[0] == result.Hand.PairValue)
                            {
                                i = 1;
                            }
                            else
                            {
                                i = 0;
                            }
                            // Example: board {3, 12, 13} with hole 11 and 12 pairs the 12 with
                            // kicker 11 = seventh[0], so Mid Pair with Top Kicker, still Weak.
                            if (nHoleValue[i] <= seventh[2])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Mid Pair with 3rd Kicker or Worst";
                            }
                            else if (nHoleValue[i] == seventh[1])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Mid Pair with 2nd Kicker";
                            }
                            else if (nHoleValue[i] == seventh[0])
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Mid Pair with Top Kicker";
                            }
                        }
                    }
                    else if (result.Hand.PairValue == nBoardValue[param.NBoard - 1])
                    {
                        // Top pair on the flush board is Medium, with the kicker picked out only
                        // in the text.
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Top Pair";
                        for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                        //el 7mo element determina los cards q se extraen del board
                        {
                            seventh[iBoardCard] = 13 - iBoardCard;
                        }
                        for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                        //ajusta parte baja
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                if (nBoardValue[iBoardCard] == seventh[j])
                                {
                                    for (int k = j; k < 3; k++)
                                    {
                                        seventh[k]--;
                                    }
                                }
                            }
                        }
                        int i;
                        if (nHoleValue[0] == result.Hand.PairValue)
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 0;
                        }
                        // A kicker below seventh[2] keeps the plain Top Pair text.
                        if (nHoleValue[i] == seventh[2])
                        {
                            result.Strength.Text = ("Medium: Top pair with 3rd kicker");
                        }
                        else if (nHoleValue[i] == seventh[1])
                        {
                            result.Strength.Text = ("Medium: Top pair with 2nd kicker");
                        }
                        else if (nHoleValue[i] == seventh[0])
                        {
                            result.Strength.Text = ("Medium: Top pair with top kicker");
                        }
                    }
                    else if (result.Hand.PairValue > nBoardValue[param.NBoard - 1])
                    {
                        // A pair above all board ranks sets Strong.
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = ("Medium: Overpair");
                    }
                }
                else if (result.Hand.MaxCardValue == 13 && result.BoardHand.MaxCardValue < 13)
                {
                    // High-card tests, both Weak.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.MaxCardValue == 13)
                {
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Pair) && (result.BoardType.BoardCoorValue == BoardCoor.Coor))
            {
                //hay quad op y straight en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Paired board with BoardCoorValue Coor. Straight flush is tested first, then
                    // PokerValue, which reaches Nuts only for 13 when BoardFlushStraightCoorValue
                    // is Dry.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.PokerValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    if (result.Hand.PokerValue == 13 && result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Full house";
                    // Text-only upgrade to Max full house under the same condition as on the dry
                    // paired board.
                    if ((result.Hand.FullSetValue > result.Hand.FullPairValue) && result.Hand.FullPairValue == nBoardValue[param.NBoard - 1])
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Max full house";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // Flush ladder for the paired board; each tier is Strong here and the texts
                    // tell 1st, 2nd, 3rd to 5th and 6th or worse apart.
                    int[] Flush = new int[6];
                    for (iBoardCard = 0; iBoardCard < 6; iBoardCard++)
                    //el 7mo element determina los cards q se extraen del board
                    {
                        Flush[iBoardCard] = 13 - iBoardCard;
                    }
                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                    //ajusta parte baja
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            if ((result.BoardType.BoardFlushCardValue[iBoardCard] == Flush[j]) && (result.BoardType.BoardFlushCardValue[iBoardCard] > 0))
                            {
                                for (int k = j; k < 6; k++)
                                {
                                    Flush[k]--;
                                }
                            }
                        }
                    }
                    int i = 0;
                    // Same suited-hole-card pick as on the unpaired flush board.
                    if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[0]] && !bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[0];
                    }
                    else if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[1];
                    }
                    // No straight-flush test here: the best flush is Strong like the lower tiers.
                    if (i == Flush[0])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 1st Flush";
                    }
                    else if (i == Flush[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 2nd Flush";
                    }
                    else if ((i <= Flush[2]) && (i >= Flush[4]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 3rd to 5th Flush";
                    }
                    else if ((i <= Flush[5]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 6th Flush or worst";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // Straights are Strong; StraightValue equal to MaxStraightValue[1] gets the
                    // Max text.
                    if (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Max Straight with two cards";
                    }
                    else if (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Straight with two cards";
                    }
                }
                else if (result.Hand.SetValue > 0)
                {
                    // Set and trips are both Strong.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Set";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Trips";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs both above the board pair are Medium with a text-only best-pair
                    // upgrade; the else branch handles hands that reuse the board pair.
                    if ((result.Hand.DPHighValue > result.BoardHand.PairValue) && (result.Hand.DPLowValue > result.BoardHand.PairValue))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Double Pair";
                        if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Medium: Best Double Pair";
                        }
                    }
                    else
                    {
                        // Pocket pair with the board pair: the same placement tests as on the dry
                        // paired board, but every level assigned except the overpair is Weak.
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (nHoleValue[0] < result.BoardHand.PairValue)
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: 3rd Pocket pair or worst";
                                // Board pair on top: compare with the third-highest board rank;
                                // otherwise with the second-highest.
                                if (nBoardValue[param.NBoard - 1] == nBoardValue[param.NBoard - 2])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 3])
                                    {
                                        result.Strength.Value = StrengthClass.Weak;
                                        result.Strength.Text = "Medium: Mid pocket pair";
                                    }
                                }
                                else if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                {
                                    result.Strength.Value = StrengthClass.Weak;
                                    result.Strength.Text = "Medium: Mid pocket pair";
                                }
                            }
                            else if (nHoleValue[0] > result.BoardHand.PairValue)
                            {
                                if (nHoleValue[0] < nBoardValue[param.NBoard - 1])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                    {
                                        result.Strength.Value = StrengthClass.Weak;
                                        result.Strength.Text = "Weak: Mid pocket pair";
                                    }
                                }
                                else
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 1])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = "Medium: Overpair";
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nHoleValue[0] != nHoleValue[1])
                            {
                                // Top pair through one hole card is graded by kicker at Medium;
                                // the else-if below covers a hole card pairing a lower board rank,
                                // graded mostly Weak.
                                if (result.Hand.DPHighValue == nBoardValue[param.NBoard - 1] && result.Hand.DPHighValue > result.BoardHand.PairValue)
                                {
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    // Example: board {2, 2, 11}: 11 hits slot 2, giving {13, 12,
                                    // 10}; hole 11 and 13 pairs the 11 and has kicker 13 =
                                    // seventh[0], so Top Pair with Top Kicker.
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    if (result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = "Medium: Top Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = "Medium: Top Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Medium;
                                        result.Strength.Text = "Medium: Top Pair with 3rd Kicker or worst";
                                    }
                                }
                                else if ((result.BoardHand.PairValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 3]) || (result.BoardHand.PairValue <= nBoardValue[param.NBoard - 3]) && (result.Hand.DPHighValue > nBoardValue[param.NBoard - 3]))
                                {
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    // The kicker is the hole card that matches neither of the
                                    // hand's pair ranks.
                                    if (result.Hand.DPLowValue == nHoleValue[0] || result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    // All three kicker tiers are Weak here; only the text tells
                                    // them apart.
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Weak;
                                        result.Strength.Text = "Weak: Mid Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Weak;
                                        result.Strength.Text = "Weak: Mid Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Weak;
                                        result.Strength.Text = "Weak: Mid Pair with 3rd Kicker or worst";
                                    }
                                }
                            }
                        }
                    }
                }
                else if (result.Hand.PairKickerValue == 13 && result.BoardHand.PairKickerValue < 13)
                {
                    // High-card tests read the PairKickerValue of hand and board, both Weak.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.PairKickerValue == 13)
                {
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Set) && (result.BoardType.BoardCoorValue == BoardCoor.Coor))
            {
                //hay trips y straight en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Board with three of a kind and BoardCoorValue Coor. After straight flush and
                    // PokerValue, the else block grades full houses and then re-grades flushes,
                    // straights and high cards.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.PokerValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    if (result.Hand.PokerValue == 13 && result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else
                {
                    // Full-house grading as on the dry three-of-a-kind board, against
                    // BoardHand.SetKickerValue and BoardHand.SetValue.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        if (nHoleValue[0] < result.BoardHand.SetKickerValue)
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Mid Pocket Pair (Full house)";
                        }
                        else if (nHoleValue[0] > result.BoardHand.SetKickerValue)
                        {
                            result.Strength.Value = StrengthClass.Strong;
                            result.Strength.Text = "Strong: Pocket Pair (Full house)";
                        }
                    }
                    else if (nHoleValue[0] != nHoleValue[1])
                    {
                        if ((result.Hand.FullSetValue == result.BoardHand.SetValue) && (result.Hand.FullPairValue < result.BoardHand.SetKickerValue))
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Mid Pair (Full house)";
                        }
                        else if ((result.Hand.FullSetValue == result.BoardHand.SetValue) && (result.Hand.FullPairValue == result.BoardHand.SetKickerValue))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Medium: Top Pair (Full house)";
                        }
                        else if ((result.Hand.FullSetValue > result.BoardHand.SetValue))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Strong: Max Full house";
                        }
                    }
                    // Runs after the full-house grading in the same block, so a positive
                    // FlushValue or StraightValue replaces that level with Weak; only without
                    // either do the high-card tests get a turn.
                    if (result.Hand.FlushValue > 0)
                    {
                        // Reads FlushValue as base-100 digits with the top card in the 100^4
                        // place: dividing by 100^4 and flooring leaves that card, so 1311090503
                        // gives 13. A flush topped by 13 with BoardStraightCoorValue Dry gets the
                        // Max Flush text, still Weak.
                        if ((int)Math.Floor(result.Hand.FlushValue / Math.Pow(100, 4)) == 13 && (result.BoardType.BoardStraightCoorValue == BoardCoor.Dry))
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Max Flush";
                        }
                        else
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Flush";
                        }
                    }
                    else if (result.Hand.StraightValue > 0)
                    {
                        // Straights are Weak here whether or not they equal MaxStraightValue[1].
                        if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Max Straight with two cards";
                        }
                        else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1]))
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Straight with two cards";
                        }
                    }
                    else if ((result.Hand.SetKickerValue == 13) && (result.BoardHand.SetKickerValue < 13))
                    {
                        // High card is graded only when neither flush nor straight was found; as
                        // on the dry board, the K test below reads the hand's SetKickerValue.
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: High card A";
                    }
                    else if ((nHoleValue[1] == 12) && (result.Hand.SetKickerValue == 13))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: High card K with A on board";
                    }
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.DP) && (result.BoardType.BoardCoorValue == BoardCoor.Coor))
            {
                //hay quad op y straight en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Board with BoardEqual.DP and BoardCoorValue Coor. Checks run from straight
                    // flush through PokerValue, full house, flush and straight down to the
                    // pair-based grading.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.PokerValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    if (result.Hand.PokerValue == 13 && result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    // FullSetValue above BoardHand.DPHighValue, or equal to 13, is Very strong;
                    // any other positive FullSetValue is at or below DPHighValue and gets Strong.
                    if ((result.Hand.FullSetValue > result.BoardHand.DPHighValue) || (result.Hand.FullSetValue == 13))
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Max Full House";
                    }
                    else if (result.Hand.FullSetValue <= result.BoardHand.DPHighValue)
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Max Full House";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // A top card of 13 read from FlushValue, with no straight texture, gets the
                    // Max Flush text; each flush is Medium here.
                    if ((int)Math.Floor(result.Hand.FlushValue / Math.Pow(100, 4)) == 13 && (result.BoardType.BoardStraightCoorValue == BoardCoor.Dry))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Max Flush";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Flush";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // Straights are Medium with or without the Max text.
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Max Straight with two cards";
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Straight with two cards";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Pocket pair placement against the board's two pairs, with the same levels as
                    // on the dry board of this kind.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        if (nHoleValue[0] > result.BoardHand.DPHighValue)
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Medium: Overpair";
                        }
                        else if (nHoleValue[0] <= result.BoardHand.DPHighValue && nHoleValue[0] > result.BoardHand.DPLowValue)
                        {
                            result.Strength.Value = StrengthClass.Weak;
                            result.Strength.Text = "Weak: Mid Pocket Pair";
                        }
                        else if (nHoleValue[0] < result.BoardHand.DPLowValue)
                        {
                            result.Strength.Value = StrengthClass.Nothing;
                            result.Strength.Text = "Nothing: Low Pocket Pair";
                        }
                    }
                    else
                    {
                        if (nHoleValue[0] != nHoleValue[1])
                        {
                            // Different hole cards: DPHighValue above the board's DPHighValue is
                            // Medium, DPLowValue above the board's DPLowValue Weak; no high-card
                            // test follows inside this block.
                            if (result.Hand.DPHighValue > result.BoardHand.DPHighValue)
                            {
                                result.Strength.Value = StrengthClass.Medium;
                                result.Strength.Text = "Medium: Best Double Pair";
                            }
                            else if (result.Hand.DPLowValue > result.BoardHand.DPLowValue)
                            {
                                result.Strength.Value = StrengthClass.Weak;
                                result.Strength.Text = "Weak: Mid Double Pair";
                            }
                        }
                    }
                }
                else if (result.Hand.DPKickerValue == 13 && result.BoardHand.DPKickerValue < 13)
                {
                    // Reached when DPHighValue is not positive: an ace kicker against a lower
                    // board DPKickerValue is Weak.
                    result.Strength.Value = StrengthClass.Weak;
                    result.Strength.Text = "Weak: High card A";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Dry) && ((result.BoardType.BoardStraightCoorValue == BoardCoor.ExtrCoor) || (result.BoardType.BoardStraightCoorValue == BoardCoor.OnBoard)) && ((result.BoardType.BoardFlushCoorValue == BoardCoor.Dry) || (result.BoardType.BoardFlushCoorValue == BoardCoor.Coor)))
            {
                //no hay equal board y si straight
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Unpaired board whose straight texture is ExtrCoor or OnBoard, with flush
                    // texture Dry or Coor. Straight flush first, then flush, then straights graded
                    // by which MaxStraightValue entry they equal.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // A flush topped by 13, read from the 100^4 digit, is Nuts only when
                    // BoardFlushStraightCoorValue is Dry; any other flush is Very strong.
                    if ((int)Math.Floor(result.Hand.FlushValue / Math.Pow(100, 4)) == 13 && (result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry))
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        // StraightValue equal to MaxStraightValue[1] is Nuts only when the flush
                        // texture is Dry and that value is 13; otherwise Very strong.
                        if ((result.BoardType.BoardFlushCoorValue == BoardCoor.Dry) && (result.BoardType.MaxStraightValue[1] == 13))
                        {
                            result.Strength.Value = StrengthClass.Nuts;
                            result.Strength.Text = "Nuts on hand: Max straight with two cards and no pair or flush draw";
                        }
                        else
                        {
                            result.Strength.Value = (StrengthClass.VeryStrong);
                            result.Strength.Text = ("Very strong: Max straight with two cards");
                        }
                    }
                    else if (result.Hand.StraightValue == result.BoardType.MaxStraightValue[0])
                    {
                        // Same rule for a straight equal to MaxStraightValue[0], which the texts
                        // tie to one hole card: Nuts with a Dry flush texture and a value of 13,
                        // else Strong.
                        if ((result.BoardType.BoardFlushCoorValue == BoardCoor.Dry) && (result.BoardType.MaxStraightValue[0] == 13))
                        {
                            result.Strength.Value = StrengthClass.Nuts;
                            result.Strength.Text = "Nuts on hand: Max straight with one card and no pair or flush draw";
                        }
                        else
                        {
                            result.Strength.Value = StrengthClass.Strong;
                            result.Strength.Text = "Strong: Max straight with one card";
                        }
                    }
                    else
                    {
                        // Any other straight is Medium.
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Straight with one card";
                    }

                }
                else if (result.Hand.SetValue > 0)
                {
                    // A set from a pocket pair is only Weak on this board; unequal hole cards keep
                    // Nothing.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Set";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs and every pair grade below are Nothing on this board; the branches
                    // still set specific texts.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: Double Pair";
                    if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Best Double Pair";
                    }
                }
                else if (result.Hand.PairValue > 0)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: Pair";
                    if (result.Hand.PairValue < nBoardValue[param.NBoard - 1])
                    {
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (result.Hand.PairValue > nBoardValue[param.NBoard - 2])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pocket Pair";
                            }
                        }
                        else if (result.Hand.PairValue == nBoardValue[param.NBoard - 2])
                        {
                            // Kicker list; board {7, 8, 9, 10} hits no slot and leaves {13, 12,
                            // 11}.
                            for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                            //el 7mo element determina los cards q se extraen del board
                            {
                                seventh[iBoardCard] = 13 - iBoardCard;
                            }
                            for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                            //ajusta parte baja
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    if (nBoardValue[iBoardCard] == seventh[j])
                                    {
                                        for (int k = j; k < 3; k++)
                                        {
                                            seventh[k]--;
                                        }
                                    }
                                }
                            }
                            int i;
                            if (nHoleValue[0] == result.Hand.PairValue)
                            {
                                i = 1;
                            }
                            else
                            {
                                i = 0;
                            }
                            if (nHoleValue[i] <= seventh[2])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with 3rd Kicker or Worst";
                            }
                            else if (nHoleValue[i] == seventh[1])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with 2nd Kicker";
                            }
                            else if (nHoleValue[i] == seventh[0])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with Top Kicker";
                            }
                        }
                    }
                    else if (result.Hand.PairValue == nBoardValue[param.NBoard - 1])
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Top Pair";
                        // Top pair is Nothing and the kicker tier goes only into the text; board
                        // {7, 8, 9, 10} with hole 10 and 12 gives kicker 12 = seventh[1].
                        for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                        //el 7mo element determina los cards q se extraen del board
                        {
                            seventh[iBoardCard] = 13 - iBoardCard;
                        }
                        for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                        //ajusta parte baja
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                if (nBoardValue[iBoardCard] == seventh[j])
                                {
                                    for (int k = j; k < 3; k++)
                                    {
                                        seventh[k]--;
                                    }
                                }
                            }
                        }
                        int i;
                        if (nHoleValue[0] == result.Hand.PairValue)
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 0;
                        }
                        if (nHoleValue[i] == seventh[2])
                        {
                            result.Strength.Text = ("Nothing: Top Pair with 3rd Kicker");
                        }
                        else if (nHoleValue[i] == seventh[1])
                        {
                            result.Strength.Text = ("Nothing: Mid Pair with 2nd Kicker");
                        }
                        else if (nHoleValue[i] == seventh[0])
                        {
                            result.Strength.Text = ("Nothing: Top Pair with Top Kicker");
                        }
                    }
                    else if (result.Hand.PairValue > nBoardValue[param.NBoard - 1])
                    {
                        // Even an overpair stays Nothing with this straight texture.
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = ("Nothing: Overpair");
                    }
                }
                else if (result.Hand.MaxCardValue == 13 && result.BoardHand.MaxCardValue < 13)
                {
                    // High-card tests at Nothing.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.MaxCardValue == 13)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card K with A on board";
                }

            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Pair) && ((result.BoardType.BoardStraightCoorValue == BoardCoor.ExtrCoor) || (result.BoardType.BoardStraightCoorValue == BoardCoor.OnBoard)) && ((result.BoardType.BoardFlushCoorValue == BoardCoor.Dry) || (result.BoardType.BoardFlushCoorValue == BoardCoor.Coor)))
            {
                //hay quad op y straight en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Paired board with straight texture ExtrCoor or OnBoard. Straight flush,
                    // PokerValue and full house keep the levels of the paired Coor board; flushes
                    // and straights follow.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.PokerValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    // PokerValue 13 is Nuts only when BoardFlushStraightCoorValue is Dry.
                    if (result.Hand.PokerValue == 13 && result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Full house";
                    if ((result.Hand.FullSetValue > result.Hand.FullPairValue) && result.Hand.FullPairValue == nBoardValue[param.NBoard - 1])
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Max full house";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // Each flush is Strong; a top card of 13 with a Dry straight-flush texture
                    // changes the text.
                    if ((int)Math.Floor(result.Hand.FlushValue / Math.Pow(100, 4)) == 13 && (result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong on hand: Max Flush";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Flush";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // MaxStraightValue[1] is Strong, MaxStraightValue[0] Medium, any other
                    // straight Medium.
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: Max straight with two cards";
                    }
                    else if (result.Hand.StraightValue == result.BoardType.MaxStraightValue[0])
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Max straight with one card";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: Straight with one card";
                    }

                }
                else if (result.Hand.SetValue > 0)
                {
                    // Set and trips are Weak on this board.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Set";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Trips";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs both above the board pair start at Nothing; the best-double-pair
                    // test sets Value to Medium.
                    if ((result.Hand.DPHighValue > result.BoardHand.PairValue) && (result.Hand.DPLowValue > result.BoardHand.PairValue))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Double Pair";
                        if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Nothing: Best Double Pair";
                        }
                    }
                    else
                    {
                        // Pocket pair placement tests as on the other paired boards, every
                        // assigned level Nothing.
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (nHoleValue[0] < result.BoardHand.PairValue)
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: 3rd Pocket pair or worst";
                                if (nBoardValue[param.NBoard - 1] == nBoardValue[param.NBoard - 2])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 3])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid pocket pair";
                                    }
                                }
                                else if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                {
                                    result.Strength.Value = StrengthClass.Nothing;
                                    result.Strength.Text = "Nothing: Mid pocket pair";
                                }
                            }
                            else if (nHoleValue[0] > result.BoardHand.PairValue)
                            {
                                if (nHoleValue[0] < nBoardValue[param.NBoard - 1])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid pocket pair";
                                    }
                                }
                                else
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Overpair";
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nHoleValue[0] != nHoleValue[1])
                            {
                                // Top pair through one hole card, each kicker tier Nothing; board
                                // {2, 2, 11} with hole 11 and 12 gives kicker 12 = seventh[1], so
                                // Top Pair with 2nd Kicker.
                                if (result.Hand.DPHighValue == nBoardValue[param.NBoard - 1] && result.Hand.DPHighValue > result.BoardHand.PairValue)
                                {
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    if (result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with 3rd Kicker or worst";
                                    }
                                }
                                else if ((result.BoardHand.PairValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 3]) || (result.BoardHand.PairValue <= nBoardValue[param.NBoard - 3]) && (result.Hand.DPHighValue > nBoardValue[param.NBoard - 3]))
                                {
                                    // Hole card pairing a lower board rank, graded by kicker text
                                    // at Nothing; the condition groups as on the dry paired board,
                                    // && before ||.
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    if (result.Hand.DPLowValue == nHoleValue[0] || result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with 3rd Kicker or worst";
                                    }
                                }
                            }
                        }
                    }
                }
                else if (result.Hand.PairKickerValue == 13 && result.BoardHand.PairKickerValue < 13)
                {
                    // High-card tests at Nothing.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.PairKickerValue == 13)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Dry) && (result.BoardType.BoardFlushCoorValue == BoardCoor.ExtrCoor || result.BoardType.BoardFlushCoorValue == BoardCoor.OnBoard))
            {
                //no hay equal board y si straight
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Unpaired board with flush texture ExtrCoor or OnBoard. Flush tiers step down
                    // from Nuts or Very strong to Nothing, and the lowest tier splits on which of
                    // the two textures it is.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with Two Cards";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // Flush ladder as on the Coor flush board. Example: suited board ranks 12, 10,
                    // 8, 5 give {13, 11, 9, 7, 6, 4}: 12 hits slot 1, 10 slot 2, 8 slot 3 and 5
                    // slot 5.
                    int[] Flush = new int[6];
                    for (iBoardCard = 0; iBoardCard < 6; iBoardCard++)
                    //el 7mo element determina los cards q se extraen del board
                    {
                        Flush[iBoardCard] = 13 - iBoardCard;
                    }
                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                    //ajusta parte baja
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            if ((result.BoardType.BoardFlushCardValue[iBoardCard] == Flush[j]) && (result.BoardType.BoardFlushCardValue[iBoardCard] > 0))
                            {
                                for (int k = j; k < 6; k++)
                                {
                                    Flush[k]--;
                                }
                            }
                        }
                    }
                    int i = 0;
                    if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[0]] && !bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[0];
                    }
                    else if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[1];
                    }
                    // With that ladder a suited hole 13 is the 1st flush; it is Nuts unless
                    // MaxFlushStraightValue shows a positive entry.
                    if ((i == Flush[0]) && (result.Hand.FlushValue > 0))
                    {
                        if (result.BoardType.MaxFlushStraightValue[0] > 0 || result.BoardType.MaxFlushStraightValue[1] > 0)
                        {
                            result.Strength.Value = StrengthClass.VeryStrong;
                            result.Strength.Text = "Very strong: 1st Flush";
                        }
                        else
                        {
                            result.Strength.Value = StrengthClass.Nuts;
                            result.Strength.Text = "Nuts on hand: 1st Flush";
                        }
                    }
                    else if (i == Flush[1])
                    {
                        // A suited 11 on that ladder is the 2nd flush, Strong; 9 down to 6 is
                        // Medium.
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 2nd Flush";
                    }
                    else if ((i <= Flush[2]) && (i >= Flush[4]))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: 3rd to 5th Flush";
                    }
                    else if ((i <= Flush[5]) && result.BoardType.BoardFlushCoorValue == BoardCoor.ExtrCoor)
                    {
                        // At or below the sixth rank, such as 4, the level depends on the texture:
                        // Weak for ExtrCoor, Nothing: Flush on board for OnBoard. i = 0, with no
                        // suited hole card, also lands here.
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: 6th Flush or worst";
                    }
                    else if ((i <= Flush[5]) && (result.BoardType.BoardFlushCoorValue == BoardCoor.OnBoard))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Flush on board";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // Straights, reached only without a flush, are Weak in each case here.
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Max straight with two cards";
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[0]))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Straight with two cards";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Straight with one card";
                    }

                }
                else if (result.Hand.SetValue > 0)
                {
                    // A pocket-pair set is Weak; unequal hole cards with a positive SetValue keep
                    // Nothing.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Set";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two pairs and every pair grade below are Nothing, with texts that mirror the
                    // straight-texture board.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: Double Pair";
                    if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Best Double Pair";
                    }
                }


                else if (result.Hand.PairValue > 0)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: Pair";
                    if (result.Hand.PairValue < nBoardValue[param.NBoard - 1])
                    {
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (result.Hand.PairValue > nBoardValue[param.NBoard - 2])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pocket Pair";
                            }
                        }
                        else if (result.Hand.PairValue == nBoardValue[param.NBoard - 2])
                        {
                            // Kicker list; board {2, 6, 13} drops 13 and gives {12, 11, 10}.
                            for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                            //el 7mo element determina los cards q se extraen del board
                            {
                                seventh[iBoardCard] = 13 - iBoardCard;
                            }
                            for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                            //ajusta parte baja
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    if (nBoardValue[iBoardCard] == seventh[j])
                                    {
                                        for (int k = j; k < 3; k++)
                                        {
                                            seventh[k]--;
                                        }
                                    }
                                }
                            }
                            int i;
                            if (nHoleValue[0] == result.Hand.PairValue)
                            {
                                i = 1;
                            }
                            else
                            {
                                i = 0;
                            }
                            if (nHoleValue[i] <= seventh[2])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with 3rd Kicker or Worst";
                            }
                            else if (nHoleValue[i] == seventh[1])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with 2nd Kicker";
                            }
                            else if (nHoleValue[i] == seventh[0])
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: Mid Pair with Top Kicker";
                            }
                        }
                    }
                    else if (result.Hand.PairValue == nBoardValue[param.NBoard - 1])
                    {
                        // Top pair is Nothing; only the text records the kicker tier.
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Top Pair";
                        for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                        //el 7mo element determina los cards q se extraen del board
                        {
                            seventh[iBoardCard] = 13 - iBoardCard;
                        }
                        for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                        //ajusta parte baja
                        {
                            for (int j = 0; j < 3; j++)
                            {
                                if (nBoardValue[iBoardCard] == seventh[j])
                                {
                                    for (int k = j; k < 3; k++)
                                    {
                                        seventh[k]--;
                                    }
                                }
                            }
                        }
                        int i;
                        if (nHoleValue[0] == result.Hand.PairValue)
                        {
                            i = 1;
                        }
                        else
                        {
                            i = 0;
                        }
                        if (nHoleValue[i] == seventh[2])
                        {
                            result.Strength.Text = ("Nothing: Top Pair with 3rd Kicker");
                        }
                        else if (nHoleValue[i] == seventh[1])
                        {
                            result.Strength.Text = ("Nothing: Mid Pair with 2nd Kicker");
                        }
                        else if (nHoleValue[i] == seventh[0])
                        {
                            result.Strength.Text = ("Nothing: Top Pair with Top Kicker");
                        }
                    }
                    else if (result.Hand.PairValue > nBoardValue[param.NBoard - 1])
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = ("Nothing: Overpair");
                    }
                }
                else if (result.Hand.MaxCardValue == 13 && result.BoardHand.MaxCardValue < 13)
                {
                    // High-card tests at Nothing.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.MaxCardValue == 13)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card K with A on board";
                }
            }
            else if ((result.BoardType.BoardEqualValue == BoardEqual.Pair) && (result.BoardType.BoardFlushCoorValue == BoardCoor.ExtrCoor || result.BoardType.BoardFlushCoorValue == BoardCoor.OnBoard))
            {
                //hay quad op y straight en el board
                if (result.Hand.StraightFlushValue > 0)
                {
                    // Paired board with flush texture ExtrCoor or OnBoard. A straight flush equal
                    // to MaxStraightValue[1] is Nuts, equal to MaxStraightValue[0] Very strong,
                    // and equal to BoardHand.StraightFlushValue Nothing; any other keeps the
                    // default.
                    if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[1])
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Max Flush Straight with Two Cards";
                    }
                    else if (result.Hand.StraightFlushValue == result.BoardType.MaxStraightValue[0])
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Flush Straight with One Card";
                    }
                    else if (result.Hand.StraightFlushValue == result.BoardHand.StraightFlushValue)
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Flush Straight On Board";
                    }
                }
                else if (result.Hand.PokerValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Poker";
                    // PokerValue 13 is Nuts only when BoardFlushStraightCoorValue is Dry.
                    if (result.Hand.PokerValue == 13 && result.BoardType.BoardFlushStraightCoorValue == BoardCoor.Dry)
                    {
                        result.Strength.Value = StrengthClass.Nuts;
                        result.Strength.Text = "Nuts on hand: Poker of A's";
                    }
                }
                else if (result.Hand.FullSetValue > 0)
                {
                    result.Strength.Value = StrengthClass.VeryStrong;
                    result.Strength.Text = "Very strong: Full house";
                    // Full house text-only upgrade as on the other paired boards.
                    if ((result.Hand.FullSetValue > result.Hand.FullPairValue) && result.Hand.FullPairValue == nBoardValue[param.NBoard - 1])
                    {
                        result.Strength.Value = StrengthClass.VeryStrong;
                        result.Strength.Text = "Very strong: Max full house";
                    }
                }
                else if (result.Hand.FlushValue > 0)
                {
                    // Flush ladder; tiers run Strong, Medium, Medium, then Weak for ExtrCoor or
                    // Nothing for OnBoard.
                    int[] Flush = new int[6];
                    for (iBoardCard = 0; iBoardCard < 6; iBoardCard++)
                    //el 7mo element determina los cards q se extraen del board
                    {
                        Flush[iBoardCard] = 13 - iBoardCard;
                    }
                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                    //ajusta parte baja
                    {
                        for (int j = 0; j < 6; j++)
                        {
                            if ((result.BoardType.BoardFlushCardValue[iBoardCard] == Flush[j]) && (result.BoardType.BoardFlushCardValue[iBoardCard] > 0))
                            {
                                for (int k = j; k < 6; k++)
                                {
                                    Flush[k]--;
                                }
                            }
                        }
                    }
                    int i = 0;
                    if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[0]] && !bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[0];
                    }
                    else if (bHoleValue[(int)result.BoardType.BoardFlushSuit, nHoleValue[1]])
                    {
                        i = nHoleValue[1];
                    }
                    if ((i == Flush[0]) && (result.Hand.FlushValue > 0))
                    {
                        result.Strength.Value = StrengthClass.Strong;
                        result.Strength.Text = "Strong: 1st Flush";
                    }
                    else if (i == Flush[1])
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: 2nd Flush";
                    }
                    else if ((i <= Flush[2]) && (i >= Flush[4]))
                    {
                        result.Strength.Value = StrengthClass.Medium;
                        result.Strength.Text = "Medium: 3rd to 5th Flush";
                    }
                    else if ((i <= Flush[5]) && result.BoardType.BoardFlushCoorValue == BoardCoor.ExtrCoor)
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: 6th Flush or worst";
                    }
                    else if ((i <= Flush[5]) && (result.BoardType.BoardFlushCoorValue == BoardCoor.OnBoard))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Flush on board";
                    }
                }
                else if (result.Hand.StraightValue > 0)
                {
                    // Straights step down: MaxStraightValue[1] is Weak; a lower straight is Weak
                    // only when BoardStraightCoorValue is Coor; MaxStraightValue[0] is Weak;
                    // anything else gets the straight-on-board text at Nothing.
                    if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[1]))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Max straight with two cards";
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue < result.BoardType.MaxStraightValue[1]) && (result.BoardType.BoardStraightCoorValue == BoardCoor.Coor))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Straight with two cards";
                    }
                    else if ((result.Hand.StraightValue > 0) && (result.Hand.StraightValue == result.BoardType.MaxStraightValue[0]))
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Max straight with one card";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Straight on board";
                    }

                }
                else if (result.Hand.SetValue > 0)
                {
                    // Set and trips are Weak.
                    if (nHoleValue[0] == nHoleValue[1])
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Set";
                    }
                    else
                    {
                        result.Strength.Value = StrengthClass.Weak;
                        result.Strength.Text = "Weak: Trips";
                    }
                }
                else if (result.Hand.DPHighValue > 0)
                {
                    // Two-pair and pair grades follow the paired ExtrCoor straight board: all
                    // Nothing except the best-double-pair test, which sets Medium.
                    if ((result.Hand.DPHighValue > result.BoardHand.PairValue) && (result.Hand.DPLowValue > result.BoardHand.PairValue))
                    {
                        result.Strength.Value = StrengthClass.Nothing;
                        result.Strength.Text = "Nothing: Double Pair";
                        if ((result.Hand.DPHighValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 2]))
                        {
                            result.Strength.Value = StrengthClass.Medium;
                            result.Strength.Text = "Nothing: Best Double Pair";
                        }
                    }
                    else
                    {
                        if (nHoleValue[0] == nHoleValue[1])
                        {
                            if (nHoleValue[0] < result.BoardHand.PairValue)
                            {
                                result.Strength.Value = StrengthClass.Nothing;
                                result.Strength.Text = "Nothing: 3rd Pocket pair or worst";
                                if (nBoardValue[param.NBoard - 1] == nBoardValue[param.NBoard - 2])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 3])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid pocket pair";
                                    }
                                }
                                else if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                {
                                    result.Strength.Value = StrengthClass.Nothing;
                                    result.Strength.Text = "Nothing: Mid pocket pair";
                                }
                            }
                            else if (nHoleValue[0] > result.BoardHand.PairValue)
                            {
                                if (nHoleValue[0] < nBoardValue[param.NBoard - 1])
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 2])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid pocket pair";
                                    }
                                }
                                else
                                {
                                    if (nHoleValue[0] > nBoardValue[param.NBoard - 1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Overpair";
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (nHoleValue[0] != nHoleValue[1])
                            {
                                // Top pair through one hole card at Nothing; the kicker tier goes
                                // only into the text.
                                if (result.Hand.DPHighValue == nBoardValue[param.NBoard - 1] && result.Hand.DPHighValue > result.BoardHand.PairValue)
                                {
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    if (result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Top Pair with 3rd Kicker or worst";
                                    }
                                }
                                else if ((result.BoardHand.PairValue == nBoardValue[param.NBoard - 1]) && (result.Hand.DPLowValue == nBoardValue[param.NBoard - 3]) || (result.BoardHand.PairValue <= nBoardValue[param.NBoard - 3]) && (result.Hand.DPHighValue > nBoardValue[param.NBoard - 3]))
                                {
                                    // Lower-rank pair with kicker, each tier Nothing.
                                    for (iBoardCard = 0; iBoardCard < 3; iBoardCard++)
                                    //el 7mo element determina los cards q se extraen del board
                                    {
                                        seventh[iBoardCard] = 13 - iBoardCard;
                                    }
                                    for (iBoardCard = param.NBoard - 1; iBoardCard >= 0; iBoardCard--)
                                    //ajusta parte baja
                                    {
                                        for (int j = 0; j < 3; j++)
                                        {
                                            if (nBoardValue[iBoardCard] == seventh[j])
                                            {
                                                for (int k = j; k < 3; k++)
                                                {
                                                    seventh[k]--;
                                                }
                                            }
                                        }
                                    }
                                    int i;
                                    if (result.Hand.DPLowValue == nHoleValue[0] || result.Hand.DPHighValue == nHoleValue[0])
                                    {
                                        i = 1;
                                    }
                                    else
                                    {
                                        i = 0;
                                    }
                                    if (nHoleValue[i] == seventh[0])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with Top Kicker";
                                    }
                                    else if (nHoleValue[i] == seventh[1])
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with 2nd Kicker";
                                    }
                                    else
                                    {
                                        result.Strength.Value = StrengthClass.Nothing;
                                        result.Strength.Text = "Nothing: Mid Pair with 3rd Kicker or worst";
                                    }
                                }
                            }
                        }
                    }
                }
                else if (result.Hand.PairKickerValue == 13 && result.BoardHand.PairKickerValue < 13)
                {
                    // High-card tests at Nothing.
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card A";
                }
                else if (nHoleValue[1] == 12 && result.BoardHand.PairKickerValue == 13)
                {
                    result.Strength.Value = StrengthClass.Nothing;
                    result.Strength.Text = "Nothing: High card K with A on board";
                }
            }
        }
    }
}
