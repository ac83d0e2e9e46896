/*
 * Abstract evaluated hand with one value per made-hand category: pair, DP high, low and kicker,
 * set, full, poker, straight and straight flush, plus kickers, flush and straight-flush suits, and
 * the maximum card. FlushValue and HandWeight are double, and the other values are int. AEFResult
 * uses this type for both Hand and BoardHand.
 */
using QInterfaces.Enums;

namespace QInterfaces.Abstract
{
    public abstract class AHand
    {
        public abstract int DPHighValue { get; set; }
        public abstract int DPKickerValue { get; set; }
        public abstract int DPLowValue { get; set; }
        public abstract CardColor FlushSuit { get; set; }
        public abstract double FlushValue { get; set; }
        public abstract int FullPairValue { get; set; }
        public abstract int FullSetValue { get; set; }
        public abstract double HandWeight { get; set; }
        public abstract int MaxCardValue { get; set; }
        public abstract int PairKickerValue { get; set; }
        public abstract int PairValue { get; set; }
        public abstract int PokerKickerValue { get; set; }
        public abstract int PokerValue { get; set; }
        public abstract int SetKickerValue { get; set; }
        public abstract int SetValue { get; set; }
        public abstract CardColor StraightFlushSuit { get; set; }
        public abstract int StraightFlushValue { get; set; }
        public abstract int StraightValue { get; set; }
    }
}
