/*
 * Holds every input for one evaluation as a mutable set of values: known cards, how play went
 * before the flop, money amounts, and descriptors of hero and villain. Each property is a plain
 * override of the abstract base with its own private field and no checks, so any value, including
 * a null array or a negative amount, is stored as given. The constructor gives every property a
 * starting value, so callers assign only what differs.
 */
using QInterfaces.Enums;
using QInterfaces.Abstract;
using MelraTro;

namespace BralaNia
{
    public class EFParams: AEFParams
    {
        /// <summary>
        /// The constructor makes this a two-slot array whose slots stay null until filled; how many
        /// slots are valid is tracked in NHole, not by the array length.
        /// </summary>
        private ACard[] hole;
        public override ACard[] Hole
        {
            get { return hole; }
            set { hole = value; }
        }
        private ACard[] board;
        public override ACard[] Board
        {
            get { return board; }
            set { board = value; }
        }
        /// <summary>
        /// This is the count of filled hole slots. Nothing keeps it in step with Hole, so code that
        /// stores a card must raise it too, and readers should go by it rather than by the array
        /// length.
        /// </summary>
        private int nHole;
        public override int NHole
        {
            get { return nHole; }
            set { nHole = value; }
        }
        private int nBoard;
        public override int NBoard
        {
            get { return nBoard; }
            set { nBoard = value; }
        }
        private PreflopCase preflopCase;
        public override PreflopCase PreflopCase
        {
            get { return preflopCase; }
            set { preflopCase = value; }
        }
        private float villainORRange;
        public override float VillainORRange
        {
            get { return villainORRange; }
            set { villainORRange = value; }
        }
        private float villainF3Bet;
        public override float VillainF3Bet
        {
            get { return villainF3Bet; }
            set { villainF3Bet = value; }
        }
        private float villainORBet;
        public override float VillainORBet
        {
            get { return villainORBet; }
            set { villainORBet = value; }
        }
        private float effectiveStack;
        public override float EffectiveStack
        {
            get { return effectiveStack; }
            set { effectiveStack = value; }
        }
        private float deadMoney;
        public override float DeadMoney
        {
            get { return deadMoney; }
            set { deadMoney = value; }
        }
        private float bigBlind;
        public override float BigBlind
        {
            get { return bigBlind; }
            set { bigBlind = value; }
        }
        private float rake;
        public override float Rake
        {
            get { return rake; }
            set { rake = value; }
        }
        private PreflopPosition position;
        public override PreflopPosition Position
        {
            get { return position; }
            set { position = value; }
        }
        private float pot;
        public override float Pot
        {
            get { return pot; }
            set { pot = value; }
        }
        private float heroBet;
        public override float HeroBet
        {
            get { return heroBet; }
            set { heroBet = value; }
        }
        private float villainBet;
        public override float VillainBet
        {
            get { return villainBet; }
            set { villainBet = value; }
        }
        private float effStackBehind;
        public override float EffStackBehind
        {
            get { return effStackBehind; }
            set { effStackBehind = value; }
        }
        private float villainRange;
        public override float VillainRange
        {
            get { return villainRange; }
            set { villainRange = value; }
        }
        private PreflopClass preflopClass;
        public override PreflopClass PreflopClass
        {
            get { return preflopClass; }
            set { preflopClass = value; }
        }
        private PostflopClass postflopClass;
        public override PostflopClass PostflopClass
        {
            get { return postflopClass; }
            set { postflopClass = value; }
        }
        private bool betterVillainHands;
        public override bool BetterVillainHands
        {
            get { return betterVillainHands; }
            set { betterVillainHands = value; }
        }
        private bool vulnerability;
        public override bool Vulnerability
        {
            get { return vulnerability; }
            set { vulnerability = value; }
        }

        public EFParams()
            :base()
        {
            // These are EFCard arrays behind ACard[] properties, so by array covariance, storing
            // an ACard that is not an EFCard throws ArrayTypeMismatchException at run time.
            this.Hole = new EFCard[2];
            this.Board = new EFCard[5];

            // Both counts start at zero, meaning no card is placed yet, even though the arrays
            // already have two and five slots.
            this.NHole = 0;
            this.NBoard = 0;

            // Enums start on named members rather than their zero value, so an unset PreflopCase
            // reads as RaisedPot and an unset Position reads as EPtoBTN.
            this.PreflopCase = PreflopCase.RaisedPot;
            // The opening range starts at 100 while VillainRange starts at 0, and neither value is
            // derived from the other.
            this.VillainORRange = 100;
            this.VillainF3Bet = 0;
            this.VillainORBet = 0;
            this.EffectiveStack = 0;
            this.DeadMoney = 0;
            this.BigBlind = 0;
            this.Rake = 0;
            this.Position = PreflopPosition.EPtoBTN;

            this.Pot = 0;
            this.HeroBet = 0;
            this.VillainBet = 0;
            this.EffStackBehind = 0;
            this.VillainRange = 0;
            this.PreflopClass = PreflopClass.Semiloose;
            this.PostflopClass = PostflopClass.Semiloose;
            this.BetterVillainHands = false;
            this.Vulnerability = false;
        }
    }
}
