/*
 * Abstract board description: BoardCoor levels for the board in general and for its flush,
 * straight and straight-flush sides, a BoardEqual level, the flush suit and card values, maximum
 * straight and straight-flush value arrays, and a projected-flush count with its suits as an
 * array.
 */
using QInterfaces.Enums;

namespace QInterfaces.Abstract
{
    public abstract class ABoard
    {
        public abstract BoardCoor BoardCoorValue { get; set; }
        public abstract BoardEqual BoardEqualValue { get; set; }
        public abstract BoardCoor BoardFlushCoorValue { get; set; }
        public abstract BoardCoor BoardFlushStraightCoorValue { get; set; }
        public abstract BoardCoor BoardStraightCoorValue { get; set; }
        public abstract int[] BoardFlushCardValue { get; set; }
        public abstract CardColor BoardFlushSuit { get; set; }
        public abstract int[] MaxFlushStraightValue { get; set; }
        public abstract int[] MaxStraightValue { get; set; }
        public abstract int ProjFlush { get; set; }
        public abstract CardColor[] ProjFlushSuit { get; set; }
    }
}
