/*
 * Classifies a set of community cards by how well they pair, connect and share suits. The
 * card-list constructor first reads pairing from a Hand over the same cards. It then slides
 * five-rank windows across a rank-presence table, once for all cards and once per suit, to grade
 * straight and straight-flush coordination. Finally it counts cards per suit to grade flush
 * coordination, count two-card suits and list suited ranks. BoardCoorValue is the higher of the
 * straight and flush grades, and Calc_Board in EducaFuerza reads these properties to build its
 * label.
 */
using System;
using System.Linq;
using QInterfaces.Enums;
using QInterfaces.Abstract;

namespace MelraTro
{
    public class Board: ABoard
    {
        /// <summary>
        /// Ranks of one suit, highest at index Cards.Length - 1; sized for a five-card board.
        /// </summary>
        private int[] boardFlushCardValue = new int[5];

        private BoardEqual boardEqual;
        private BoardCoor straightCoor;
        private BoardCoor flushCoor;
        private BoardCoor flushStraightCoor;
        private BoardCoor boardCoor;

        public override BoardEqual BoardEqualValue
        {
            get { return boardEqual; }
            set { boardEqual = value; }
        }

        public override BoardCoor BoardStraightCoorValue
        {
            get { return straightCoor; }
            set { straightCoor = value; }
        }

        public override BoardCoor BoardFlushCoorValue
        {
            get { return flushCoor; }
            set { flushCoor = value; }
        }

        public override BoardCoor BoardFlushStraightCoorValue
        {
            get { return flushStraightCoor; }
            set { flushStraightCoor = value; }
        }

        public override BoardCoor BoardCoorValue
        {
            get { return boardCoor; }
            set { boardCoor = value; }
        }

        public override int[] BoardFlushCardValue
        {
            get { return this.boardFlushCardValue; }
            set { this.boardFlushCardValue = value; }
        }

        private CardColor boardFlushSuit;
        public override CardColor BoardFlushSuit
        {
            get { return boardFlushSuit; }
            set { boardFlushSuit = value; }
        }

        /// <summary>
        /// Index 0 holds the top rank of a window missing one card and index 1 that of a window
        /// missing two; MaxFlushStraightValue uses the same layout for suited windows.
        /// </summary>
        private int[] maxStraightValue = new int[2];
        public override int[] MaxStraightValue
        {
            get { return maxStraightValue; }
            set { maxStraightValue = value; }
        }

        private int[] maxFlushStraightValue = new int[2];
        public override int[] MaxFlushStraightValue
        {
            get { return maxFlushStraightValue; }
            set { maxFlushStraightValue = value; }
        }

        private int projFlush;
        public override int ProjFlush
        {
            get { return projFlush; }
            set { projFlush = value; }
        }

        /// <summary>
        /// Suits holding exactly two cards; a board of five cards can have at most two of them.
        /// </summary>
        private CardColor[] projFlushSuit = new CardColor[2];
        public override CardColor[] ProjFlushSuit
        {
            get { return projFlushSuit; }
            set { projFlushSuit = value; }
        }

        /// <summary>
        /// Starts every grade at Dry, with no cards analysed.
        /// </summary>
        public Board()
            :base()
        {
            this.BoardEqualValue = BoardEqual.Dry;
            this.BoardStraightCoorValue = BoardCoor.Dry;
            this.BoardFlushCoorValue = BoardCoor.Dry;
            this.BoardFlushStraightCoorValue = BoardCoor.Dry;
            this.BoardCoorValue = BoardCoor.Dry;
        }

        public Board(EFCard[] Cards)
            :base()
        {
            int maxStraight = 0;
            int numStraight = 0;

            // Pairing comes from evaluating the board as a Hand; later matching checks override
            // earlier ones, with Full checked last.
            Hand boardType = new Hand(Cards);
            if(boardType.PairValue > 0)
                this.BoardEqualValue = BoardEqual.Pair;
            if(boardType.SetValue > 0)
                this.BoardEqualValue = BoardEqual.Set;
            if(boardType.PokerValue > 0)
                this.BoardEqualValue = BoardEqual.Poker;
            if(boardType.DPHighValue > 0)
                this.BoardEqualValue = BoardEqual.DP;
            if (boardType.FullSetValue > 0)
                this.BoardEqualValue = BoardEqual.Full;

            // Slots 1-13 mark which ranks are present; an ace also marks slot 0 so a window can
            // use it as the low card of a straight.
            int[] boardCardType = new int[14];
            int i, count, j, k;
            for (i = 0; i < Cards.Length; i++)
            {
                boardCardType[(int)Cards[i].Value] = 1;
                if (Cards[i].Value == CardValue._A)
                    boardCardType[0] = 1;
            }

            // Starting at 3 means only windows missing at most two cards change the grade, and
            // because maxStraight only falls, each change needs a window better than any seen
            // before.
            maxStraight = 3;
            for (i = 0; i <= 9; i++)
            {
                // count is how many of the five ranks in window i..i+4 are missing from the cards.
                count = 5;
                for (j = i; j < i + 5; j++)
                    if (boardCardType[j] == 1)
                        count--;

                if (count < maxStraight)
                {
                    maxStraight = count;
                    // The grade only rises: two missing gives Coor, one gives ExtrCoor and none
                    // gives OnBoard, comparing them by the enum's order.
                    if (maxStraight == 2 && this.BoardStraightCoorValue < BoardCoor.Coor)
                        this.BoardStraightCoorValue = BoardCoor.Coor;
                    if (maxStraight == 1 && this.BoardStraightCoorValue < BoardCoor.ExtrCoor)
                        this.BoardStraightCoorValue = BoardCoor.ExtrCoor;
                    if (maxStraight == 0 && this.BoardStraightCoorValue < BoardCoor.OnBoard)
                        this.BoardStraightCoorValue = BoardCoor.OnBoard;
                }

                // Windows are scanned low to high, so these keep the top rank of the highest
                // window missing two or one card; with cards at slots 5, 6 and 7 the last window
                // missing two is 5..9, and index 1 gets 9.
                if (count == 2)
                    this.MaxStraightValue[1] = i + 4;
                if (count == 1)
                    this.MaxStraightValue[0] = i + 4;
            }

            // The same window scan is repeated for each suit index k, using only cards whose Color
            // index equals k, to grade straight-flush coordination.
            for (k = 0; k < 4; k++)
            {
                boardCardType = new int[14];
                for (i = 0; i < Cards.Length; i++)
                    if ((int)Cards[i].Color == k)
                    {
                        boardCardType[(int)Cards[i].Value] = 1;
                        if (Cards[i].Value == CardValue._A)
                            boardCardType[0] = 1;
                    }

                maxStraight = 3;
                for (i = 0; i <= 9; i++)
                {
                    count = 5;
                    for (j = i; j < i + 5; j++)
                        if (boardCardType[j] == 1)
                            count--;

                    if (count < maxStraight)
                    {
                        maxStraight = count;
                        if (maxStraight == 2 && this.BoardFlushStraightCoorValue < BoardCoor.Coor)
                            this.BoardFlushStraightCoorValue = BoardCoor.Coor;
                        if (maxStraight == 1 && this.BoardFlushStraightCoorValue < BoardCoor.ExtrCoor)
                            this.BoardFlushStraightCoorValue = BoardCoor.ExtrCoor;
                        if (maxStraight == 0 && this.BoardFlushStraightCoorValue < BoardCoor.OnBoard)
                            this.BoardFlushStraightCoorValue = BoardCoor.OnBoard;
                    }

                    if (count == 2)
                    {
                        this.MaxFlushStraightValue[1] = i + 4;
                        // BoardFlushSuit takes the last suit with a window missing one or two
                        // cards; the flush count below may overwrite it.
                        this.BoardFlushSuit = (CardColor)k;
                    }
                    if (count == 1)
                    {
                        this.MaxFlushStraightValue[0] = i + 4;
                        this.BoardFlushSuit = (CardColor)k;
                    }
                }
            }

            // Per-suit presence table without the low ace slot, used for counting suited cards.
            bool[][] cardType = new bool[4][];
            for (k = 0; k < 4; k++)
                cardType[k] = new bool[14];
            
            for (i = 0; i < Cards.Length; i++)
                cardType[(int)Cards[i].Color][(int)Cards[i].Value] = true;

            numStraight = 0;
            for (k = 0; k < 4; k++)
            {
                // maxStraight now counts the cards of suit k in rank order. The second card adds a
                // flush project and records the suit; a third undoes it and frees its slot, so
                // ProjFlush ends as the number of suits with exactly two cards.
                maxStraight = 0;
                for (count = 1; count < 14; count++)
                    if (cardType[k][count])
                    {
                        maxStraight++;
                        if (maxStraight == 2)
                        {
                            this.ProjFlush += 1;
                            this.ProjFlushSuit[numStraight] = (CardColor)k;
                            numStraight++;
                        }
                        else
                            if (maxStraight == 3)
                            {
                                this.ProjFlush -= 1;
                                numStraight--;
                                this.ProjFlushSuit[numStraight] = (CardColor)k;
                                this.BoardFlushSuit = (CardColor)k;
                            }
                    }

                // Three cards of one suit give 1, four give 2 and five give 3, cast to BoardCoor;
                // the value only rises across suits.
                this.BoardFlushCoorValue = (BoardCoor)Math.Max(Math.Max(0, maxStraight - 2), (int)this.BoardFlushCoorValue);
                
                // Suit k's ranks are written from index Cards.Length - 1 downward, highest first;
                // every suit writes into the same array, so a later suit overwrites slots an
                // earlier one filled.
                maxStraight = Cards.Length - 1;
                for (count = 13; count > 0; count--)
                    if (cardType[k][count])
                    {
                        this.BoardFlushCardValue[maxStraight] = count;
                        maxStraight--;
                    }
            }

            // The overall grade is the stronger of straight and flush coordination; straight-flush
            // coordination does not take part.
            this.BoardCoorValue = (BoardCoor)Math.Max((int)this.BoardFlushCoorValue, (int)this.BoardStraightCoorValue);
        }
    }
}
