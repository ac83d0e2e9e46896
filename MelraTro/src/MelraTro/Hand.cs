/*
 * Scores a poker hand of three or more cards as a single double, HandWeight, so that comparing two
 * weights compares the hands. The constructor sorts the card values in ascending order into
 * parallel value and suit arrays. It then tests categories from strongest to weakest: straight
 * flush, four of a kind, full house, flush, straight, three of a kind, two pair, pair and high
 * card. It returns from the first category that matches. Each category adds a base from the header
 * table plus its deciding ranks scaled by powers of 100, and stores those ranks in the matching
 * properties.
 */
using System;
using QInterfaces.Abstract;
using QInterfaces.Enums;


namespace MelraTro
{
    /*
    * HandWeight base values:
    *   StraightFlush = 18000 +...
    *   Poker = 14000 +...
    *   FullSet = 12000 +...
    *   Flush = 10000 +...
    *   Straight = 8000 +...
    *   Set = 6000 +...
    *   DoublePair = 4000 +...
    *   Pair = 2000 +...
    * */
    public class Hand : AHand
    {
        /// <summary>
        /// Rank properties are filled only by the branch that matched; all the others keep their
        /// defaults.
        /// </summary>
        public override int MaxCardValue { get; set; }
        public override int PairValue { get; set; }
        public override int PairKickerValue { get; set; }
        public override int DPHighValue { get; set; }
        public override int DPLowValue { get; set; }
        public override int DPKickerValue { get; set; }
        public override int SetValue { set; get; }
        public override int SetKickerValue { set; get; }
        public override int StraightValue { set; get; }
        public override int StraightFlushValue { set; get; }
        public override CardColor StraightFlushSuit { set; get; }
        public override int FullSetValue { set; get; }
        public override int FullPairValue { set; get; }
        public override int PokerValue { set; get; }
        public override int PokerKickerValue { set; get; }
        public override double FlushValue { set; get; }
        public override CardColor FlushSuit { set; get; }
        public override double HandWeight { set; get; }

        /// <summary>
        /// Empty hand with every value zero and both suit properties Spades, so its HandWeight of 0
        /// sits below any scored hand.
        /// </summary>
        public Hand()
        {
            MaxCardValue = 0;
            PairValue = 0;
            PairKickerValue = 0;
            DPHighValue = 0;
            DPLowValue = 0;
            DPKickerValue = 0;
            SetValue = 0;
            SetKickerValue = 0;
            StraightValue = 0;
            StraightFlushValue = 0;
            StraightFlushSuit = CardColor.Spades;
            FullSetValue = 0;
            FullPairValue = 0;
            PokerValue = 0;
            PokerKickerValue = 0;
            FlushValue = 0.0;
            FlushSuit = CardColor.Spades;
            HandWeight = 0;
        }
        /// <summary>
        /// With fewer than three cards every property keeps its default and HandWeight stays 0.
        /// Each added rank is offset by one so that a rank of 0 still adds weight. Each category's
        /// additions stay below the gap to the next base, so a stronger category outweighs a weaker
        /// one.
        /// </summary>
        public Hand(EFCard[] Cards)
        {
            if (Cards.Length > 2)
            {
                // d counts the distinct cards written into rv and rs.
                int d = 0;
                // Marks each held suit and value; a repeated card marks the same cell only once.
                bool[,] CardMatrix = new bool[4, 14];
                int[] rv = new int[Cards.Length];
                CardColor[] rs = new CardColor[Cards.Length];
                for (int i = 0; i < Cards.Length; i++)
                {
                    CardMatrix[(int)Cards[i].Color, (int)Cards[i].Value] = true;
                }

                // Walking values from low to high, with the suits inside each value, fills rv in
                // ascending order and puts each card's suit in rs at the same index. Later
                // branches read from the end of rv to get the highest ranks first.
                for (int i = 0; i < 14; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        if (CardMatrix[j, i])
                        {
                            if (i == 13)
                            {
                                CardMatrix[j, 0] = true;
                                rv[d] = 13;
                                rs[d] = (CardColor)j;
                            }
                            else
                            {
                                rv[d] = i;
                                rs[d] = (CardColor)j;
                            }
                            d++;
                        }
                    }
                }

                // Straight flush: for each suit, mark the values held; the ace also marks slot 0
                // so it can end the lowest run. Scanning top indexes 13 down to 4 finds the
                // highest five in a row, e.g. 9 through 13 gives 18000 + 14.
                if (Cards.Length > 4)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        int[] spf = new int[14];
                        for (int i = 0; i < Cards.Length; i++)
                        {
                            if ((int)Cards[i].Color == j)
                            {
                                spf[(int)Cards[i].Value] = 1;
                                if (Cards[i].Value == CardValue._A)
                                {
                                    spf[0] = 1;
                                }
                            }
                        }
                        for (int i = 13; i > 3; i--)
                        {
                            if (spf[i] == 1 && spf[i - 1] == 1 && spf[i - 2] == 1 && spf[i - 3] == 1 && spf[i - 4] == 1)
                            {
                                this.StraightFlushValue = i;
                                this.StraightFlushSuit = (CardColor)j;

                                HandWeight += 18000 + this.StraightFlushValue + 1;
                                return;
                            }
                        }
                    }
                }

                if (Cards.Length > 3)
                {
                    // Four of a kind: the sorted rv puts four equal values side by side. The
                    // weight is 14000 + rank + 1, and the highest other card adds (kicker +
                    // 1)/100, e.g. four 5s with kicker 12 give 14006.13.
                    for (int i = (Cards.Length - 1); i > 2; i--)
                    {
                        if (rv[i] == rv[i - 1] && rv[i] == rv[i - 2] && rv[i] == rv[i - 3])
                        {
                            this.PokerValue = rv[i];
                            this.HandWeight += (8000 + this.PokerValue + 1) + 6000;
                            for (int j = Cards.Length - 1; j >= 0; j--)
                            {
                                if (rv[j] != this.PokerValue)
                                {
                                    PokerKickerValue = rv[j];
                                    HandWeight += (double)(this.PokerKickerValue + 1) / 100;
                                    return;
                                }
                            }
                        }
                    }
                }
                // Full house: the highest triple adds 12000 + (rank + 1) * 100, then the highest
                // other repeated value adds rank + 1, e.g. triple 10 over pair 3 gives 13104.
                for (int i = (Cards.Length - 1); i > 1; i--)
                {
                    if ((rv[i] == rv[i - 1]) && (rv[i] == rv[i - 2]))
                    {
                        FullSetValue = rv[i];
                        HandWeight += 12000 + ((FullSetValue + 1)*100);

                        for (int j = (Cards.Length - 1); j > 0; j--)
                        {
                            if ((rv[j] == rv[j - 1]) && (rv[j] != FullSetValue))
                            {
                                FullSetValue = rv[i];
                                FullPairValue = rv[j];
                                HandWeight += FullPairValue + 1;
                                return;
                            }
                        }
                        // With no pair, the triple and the weight are cleared and the scan moves
                        // on, which leaves a lone triple to the three-of-a-kind check.
                        if (FullPairValue == 0)
                        {
                            FullSetValue = 0;
                            HandWeight = 0;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                // Flush: for each suit, take up to five cards of that suit from the top; the k-th
                // highest is scaled by 100^(5 - k).
                if (Cards.Length > 4)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        int t = 0;
                        FlushValue = 0;
                        FlushSuit = (CardColor)j;
                        for (int i = Cards.Length - 1; i >= 0; i--)
                        {
                            if ((int)rs[i] == j)
                            {
                                t++;
                                FlushValue += (rv[i] * Math.Pow(100, (5 - t)));

                                if (t == 5)
                                {
                                    break;
                                }
                            }
                        }
                        if (t == 5)
                        {
                            // Dividing by 100^3 leaves the top card times 100, the next times 1,
                            // then /100, /10^4 and /10^6; 101.010101 adds the +1 offset at each of
                            // those five places. For 12, 9, 7, 4, 2 the weight is 10000 +
                            // 1310.080503.
                            HandWeight += 10000 + FlushValue / Math.Pow(100, 3) + 101.010101;
                            return;
                        }
                        else
                        {
                            // Resetting means a suit with fewer than five cards leaves no partial
                            // value; FlushSuit keeps the last suit tried.
                            FlushValue = 0;
                        }
                    }
                }

                // Straight: the same run test as the straight flush but over all suits, giving a
                // weight of 8000 + top + 1.
                if (Cards.Length > 4)
                {
                    int[] spf = new int[14];
                    for (int i = 0; i < Cards.Length; i++)
                    {
                        spf[(int)Cards[i].Value] = 1;

                        if (Cards[i].Value == CardValue._A)
                        {
                            spf[0] = 1;
                        }
                    }

                    for (int i = 13; i > 3; i--)
                    {
                        if (spf[i] == 1 && spf[i - 1] == 1 && spf[i - 2] == 1 && spf[i - 3] == 1 && spf[i - 4] == 1)
                        {
                            this.StraightValue = i;
                            HandWeight += 8000 + this.StraightValue + 1;
                            return;
                        }
                    }
                }


                // Three of a kind: 6000 + rank + 1, then up to three other cards from the top add
                // (rank + 1)/100, /10^4 and /10^6, e.g. triple 8 with 12 and 5 gives 6009.1306.
                for (int i = (Cards.Length - 1); i > 1; i--)
                {
                    if ((rv[i] == rv[i - 1]) && (rv[i] == rv[i - 2]))
                    {
                        SetValue = rv[i];

                        HandWeight += 6000 + (SetValue + 1);
                        int j = 1;
                        for (int k = (Cards.Length - 1); k >= 0; k--)
                        {
                            if ((rv[k] != SetValue))
                            {
                                // Only the first and highest card outside the triple is kept as
                                // SetKickerValue.
                                if (j == 1)
                                {
                                    SetKickerValue = rv[k];
                                }

                                if (j < 4)
                                {
                                    HandWeight += (rv[k] + 1)  / Math.Pow(100, j);
                                    j++;
                                }
                                else
                                {
                                    // Reaching a fourth kicker ends the scoring.
                                    return;
                                }
                            }
                        }
                        return;
                    }
                }
                // Two pair: the highest pair adds 4000 + (rank + 1) * 100, a lower pair searched
                // from two below it adds rank + 1, and the best remaining card adds (rank +
                // 1)/100; pairs 11 and 4 with kicker 9 give 5205.1.
                for (int i = (Cards.Length - 1); i > 0; i--)
                {
                    if ((rv[i] == rv[i - 1]))
                    {
                        DPHighValue = rv[i];
                        HandWeight += 4000 + ((DPHighValue + 1) * 100);
                        for (int k = (i - 2); k > 0; k--)
                        {
                            if ((rv[k] == rv[k - 1]))
                            {
                                DPLowValue = rv[k];
                                HandWeight += DPLowValue + 1;
                                for (int j = (Cards.Length - 1); j >= 0; j--)
                                {
                                    if (rv[j] != DPHighValue && rv[j] != DPLowValue)
                                    {
                                        DPKickerValue = rv[j];
                                        HandWeight += (double)(DPKickerValue + 1)  / 100;
                                        return;
                                    }
                                }
                            }
                        }

                        // With no lower pair, the high pair and the weight are cleared and the
                        // next index is tried, so the hand falls through to the single-pair check.
                        if(DPLowValue == 0)
                        {
                            DPHighValue = 0;
                            HandWeight = 0;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                for (int i = (Cards.Length - 1); i > 0; i--)
                {
                    if ((rv[i] == rv[i - 1]))
                    {
                        PairValue = rv[i];
                        // Assigned rather than added; the kickers follow with the same /100
                        // scaling as three of a kind.
                        HandWeight = 2000 + PairValue + 1;

                        int j = 1;
                        for (int k = (Cards.Length - 1); k >= 0; k--)
                        {
                            if (rv[k] != PairValue)
                            {
                                if (j == 1)
                                {
                                    PairKickerValue = rv[k];
                                }

                                if (j < 4)
                                {
                                    HandWeight += (rv[k] + 1)  / Math.Pow(100, j);
                                    j++;
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        return;
                    }
                }

                // High card: the top five values add (rank + 1) times 100, times 1, then /100,
                // /10^4 and /10^6, e.g. 12, 10, 7, 5, 2 give 1311.080603.
                this.MaxCardValue = rv[Cards.Length - 1];
                int p = 0;
                for (int i = (Cards.Length - 1); i >= 0; i--)
                {
                    if (p < 5)
                    {
                        HandWeight += (rv[i] + 1d) * Math.Pow(100, (1 - p));
                        p++;
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }
    }
}
