/*
 * Fills the result with hand data, a board label and a hand name for one evaluation. Calc_Hand
 * builds one Hand from the board and hole cards together and another from the board alone.
 * Calc_Board builds a Board and turns its coordination and pairing flags into a text summary.
 * Calc_HandName turns result.Hand into a readable name, so result.Hand must already be set, as
 * Calc_Hand does. All three write through the ref result and take the first NBoard entries of
 * param.Board and the first NHole entries of param.Hole.
 */
using System;
using MelraTro;
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace BralaNia
{
    public partial class EducaFuerza : AEducaFuerza
    {
        #region Método "Calc Hand"

        //-----------------------------//
        // Método privado info mano //
        //-----------------------------//

        private void Calc_Hand(EFParams param, ref EFResult result)
        {
            // The combined array holds every board card followed by every hole card; with 3 board
            // and 2 hole cards it has 5 entries, board in slots 0-2 and hole in slots 3-4.
            int nTotCards = param.NHole + param.NBoard;
            int nBoardCards = param.NBoard;

            EFCard[] vctCartas = new EFCard[nTotCards];
            EFCard[] vctBoard = new EFCard[nBoardCards];

            for (int iCard = 0; iCard < nTotCards; iCard++)
            {
                if (iCard < param.NBoard)
                {
                    // Board cards go into both arrays at the same index, so vctBoard ends up an
                    // exact prefix of vctCartas.
                    vctCartas[iCard] = (EFCard)param.Board[iCard];
                    vctBoard[iCard] = (EFCard)param.Board[iCard];
                }
                else
                {
                    // Subtracting NBoard turns the combined index back into a hole index: slot 3
                    // with 3 board cards reads Hole[0].
                    vctCartas[iCard] = (EFCard)param.Hole[iCard - param.NBoard];
                }
            }

            result.Hand = new Hand(vctCartas);

            // A Hand over the board cards alone lets callers separate what the board shows by
            // itself from what the hole cards add.
            result.BoardHand = new Hand(vctBoard);
        }

        #endregion

        #region Método "Calc Board"

        //-----------------------------//
        // Método privado info board   //
        //-----------------------------//

        private void Calc_Board(EFParams param, ref EFResult result)
        {
            int nBoardCards = param.NBoard;

            EFCard[] vctBoard = new EFCard[nBoardCards];

            for (int iCard = 0; iCard < nBoardCards; iCard++)
            {
                vctBoard[iCard] = (EFCard)param.Board[iCard];
            }

            // Board does all the coordination and pairing analysis; the rest of this method only
            // turns its flags into text.
            result.BoardType = new Board(vctBoard);

            result.Board = "";

            // When the overall coordination is Dry the label is just "Dry" and the straight and
            // flush parts are skipped; otherwise each part that applies is joined with " + ".
            if (result.BoardType.BoardCoorValue == BoardCoor.Dry)
            {
                result.Board += "Dry";
            }
            else
            {

                if (result.BoardType.BoardStraightCoorValue == BoardCoor.Coor)
                {
                    result.Board += "Coor Straight";
                }
                else if (result.BoardType.BoardStraightCoorValue == BoardCoor.ExtrCoor ||
                    result.BoardType.BoardStraightCoorValue == BoardCoor.OnBoard)
                {
                    result.Board += "Extr.Coor Straight";
                }


                // Flush projects are reported only while fewer than five board cards are out, so a
                // five-card board never mentions them.
                if (result.BoardType.ProjFlush > 0 && param.NBoard < 5)
                {
                    // The separator is added only when text already precedes it, so none of these
                    // parts opens the label with " + ".
                    if (result.Board.Length > 0)
                        result.Board += " + ";

                    if (result.BoardType.ProjFlush == 1)
                    {
                        result.Board += "1 Flush project";
                    }

                    if (result.BoardType.ProjFlush == 2)
                    {
                        result.Board += "2 Flush projects";
                    }
                }

                if (result.BoardType.BoardFlushCoorValue == BoardCoor.Coor)
                {
                    if (result.Board.Length > 0)
                        result.Board += " + ";

                    result.Board += "Coor Flush";
                }

                if (result.BoardType.BoardFlushCoorValue == BoardCoor.ExtrCoor ||
                    result.BoardType.BoardFlushCoorValue == BoardCoor.OnBoard)
                {
                    if (result.Board.Length > 0)
                        result.Board += " + ";

                    result.Board += "Extr.Coor Flush";
                }
            }

            // The pairing part is always appended with a leading " + ", so a paired dry board
            // reads "Dry + Pair".
            if (result.BoardType.BoardEqualValue != BoardEqual.Dry)
            {
                if (result.BoardType.BoardEqualValue == BoardEqual.Pair)
                {
                    result.Board += " + Pair";
                }
                else if (result.BoardType.BoardEqualValue == BoardEqual.Set)
                {
                    result.Board += " + Set";
                }
                else if (result.BoardType.BoardEqualValue == BoardEqual.Poker)
                {
                    result.Board += " + Poker";
                }
                else if (result.BoardType.BoardEqualValue == BoardEqual.DP)
                {
                    result.Board += " + Double Pair";
                }
                else if (result.BoardType.BoardEqualValue == BoardEqual.Full)
                {
                    result.Board += " + Full";
                }
            }
        }
        #endregion

        #region Método "Calc Hand Name"

        //------------------------//    
        // Método privado NameMano//
        //------------------------//

        private void Calc_HandName(EFParams param, ref EFResult result)
        {
            // Each check below overwrites HandName, and they run from weakest to strongest, so the
            // last category with a value above zero names the hand; a hand holding both a pair and
            // a straight is named as the straight.
            result.HandName = "";

            if (result.Hand.MaxCardValue > 0)
            {
                // Rank letters come from the CardValue enum name, whose second character is the
                // rank after a leading underscore, as _A gives "A".
                result.HandName = "High " + ((CardValue)result.Hand.MaxCardValue).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.PairValue > 0)
            {
                result.HandName = "Pair of " + ((CardValue)result.Hand.PairValue).ToString().Substring(1, 1).ToUpper() + "'s with Kicker " + ((CardValue)result.Hand.PairKickerValue).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.DPHighValue > 0)
            {
                result.HandName = "Double pair of " + ((CardValue)result.Hand.DPHighValue).ToString().Substring(1, 1).ToUpper() + "'s and " + ((CardValue)result.Hand.DPLowValue).ToString().Substring(1, 1).ToUpper() + "'s with Kicker " + ((CardValue)result.Hand.DPKickerValue).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.SetValue > 0)
            {
                // Three of a kind made with a pocket pair is called a Set; otherwise it is named
                // Three of a kind. This reads Hole[0] and Hole[1], so at least two hole cards are
                // needed.
                if (param.Hole[0].Value == param.Hole[1].Value)
                {
                    result.HandName = "Set of " + ((CardValue)result.Hand.SetValue).ToString().Substring(1, 1).ToUpper() + "'s with Kicker " + ((CardValue)result.Hand.SetKickerValue).ToString().Substring(1, 1).ToUpper();
                }
                else
                {
                    result.HandName = "Three of a kind of " + ((CardValue)result.Hand.SetValue).ToString().Substring(1, 1).ToUpper() + "'s with Kicker " + ((CardValue)result.Hand.SetKickerValue).ToString().Substring(1, 1).ToUpper();
                }
            }

            if (result.Hand.StraightValue > 0)
            {
                // StraightValue is the top card, so the low card is four below it: a top of 13
                // gives a low of 9.
                result.HandName = "Straight from " + ((CardValue)(result.Hand.StraightValue - 4)).ToString().Substring(1, 1).ToUpper() + " to " + ((CardValue)result.Hand.StraightValue).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.FlushValue > 0d)
            {
                // The integer part of FlushValue divided by 100^4 is taken as the high card, so a
                // FlushValue of 1210090807 yields 12.
                result.HandName = "Flush of " + result.Hand.FlushSuit.ToString() + " High Card " + ((CardValue)((int)(result.Hand.FlushValue / Math.Pow(100, 4)))).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.FullSetValue > 0)
            {
                result.HandName = "Full of " + ((CardValue)result.Hand.FullSetValue).ToString().Substring(1, 1).ToUpper() + "'s over " + ((CardValue)result.Hand.FullPairValue).ToString().Substring(1, 1).ToUpper() + "'s";
            }

            if (result.Hand.PokerValue > 0)
            {
                result.HandName = "Poker of " + ((CardValue)result.Hand.PokerValue).ToString().Substring(1, 1).ToUpper() + "'s with Kicker " + ((CardValue)result.Hand.PokerKickerValue).ToString().Substring(1, 1).ToUpper();
            }

            if (result.Hand.StraightFlushValue > 0)
            {
                // A straight flush topped by 13 is labelled royal; any other keeps the from-to
                // form used for straights.
                if (result.Hand.StraightFlushValue == 13)
                {
                    result.HandName = "Jackpot!!! Royal Flush of " + result.Hand.StraightFlushSuit.ToString() + "!";
                }
                else
                {
                    result.HandName = "Flush Straight of " + result.Hand.StraightFlushSuit.ToString() + " from " + ((CardValue)(result.Hand.StraightFlushValue - 4)).ToString().Substring(1, 1).ToUpper() + " to " + ((CardValue)result.Hand.StraightFlushValue).ToString().Substring(1, 1).ToUpper();
                }
            }
        }
        #endregion
    }
}
