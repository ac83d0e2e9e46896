/*
 * Abstract output that AEducaFuerza.CalcEf fills through its ref parameter: the hand, the board
 * hand and the board type, outs, strength, commitment and better hands, plus float and Double
 * figures and text. ABetterHands, ACommitted, AOuts and AStrength each carry an AGrade.
 */
using System;

namespace QInterfaces.Abstract
{
    public abstract class AEFResult
    {
        public abstract ABetterHands BetterHands { get; set; }
        public abstract string Board { get; set; }
        public abstract AHand BoardHand { get; set; }
        public abstract ABoard BoardType { get; set; }
        public abstract ACommitted Committed { get; set; }
        public abstract AHand Hand { get; set; }
        public abstract String HandName { get; set; }
        public abstract AOuts Outs { get; set; }
        public abstract float PER { get; set; }
        public abstract float PER1 { get; set; }
        public abstract float PMEAI { get; set; }
        public abstract float PMECall { get; set; }
        public abstract Double PreflopEV { get; set; }
        public abstract String PreflopText { get; set; }
        public abstract float SPR { get; set; }
        public abstract AStrength Strength { get; set; }
    }
}
