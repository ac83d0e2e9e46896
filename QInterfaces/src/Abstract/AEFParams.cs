/*
 * Abstract input for AEducaFuerza.CalcEf, holding the hero's hole cards and the board as ACard
 * arrays, stack, pot, bet, blind, dead-money and rake amounts as floats, villain range figures,
 * and PreflopPosition, PreflopCase, PreflopClass and PostflopClass settings.
 */
using QInterfaces.Enums;

namespace QInterfaces.Abstract
{
    public abstract class AEFParams
    {
        public abstract bool BetterVillainHands { get; set; }
        public abstract float BigBlind { get; set; }
        public abstract ACard[] Board { get; set; }
        public abstract float DeadMoney { get; set; }
        public abstract float EffectiveStack { get; set; }
        public abstract float EffStackBehind { get; set; }
        public abstract float HeroBet { get; set; }
        public abstract ACard[] Hole { get; set; }
        /// <summary>
        /// Stored apart from the Board and Hole arrays, so CalcEf implementations receive both the
        /// counts and the arrays.
        /// </summary>
        public abstract int NBoard { get; set; }
        public abstract int NHole { get; set; }
        public abstract PreflopPosition Position { get; set; }
        public abstract PostflopClass PostflopClass { get; set; }
        public abstract float Pot { get; set; }
        public abstract PreflopCase PreflopCase { get; set; }
        public abstract PreflopClass PreflopClass { get; set; }
        public abstract float Rake { get; set; }
        public abstract float VillainBet { get; set; }
        public abstract float VillainF3Bet { get; set; }
        public abstract float VillainORBet { get; set; }
        public abstract float VillainORRange { get; set; }
        public abstract float VillainRange { get; set; }
        public abstract bool Vulnerability { get; set; }
    }
}
