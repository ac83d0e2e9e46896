/*
 * Collects the outputs of one evaluation: a preflop EV and text, descriptions of the hand and the
 * board, strength and outs objects, several float figures, and objects for commitment and better
 * hands. Each property is a get/set override with its own backing field and no checks. The
 * constructor sets every string to an empty string and every object-typed property to a new
 * default instance, so a fresh result has no null member until a caller assigns one.
 */
using QInterfaces.Abstract;
using MelraTro;

namespace BralaNia
{
    public class EFResult: AEFResult
    {
        private double preflopEV;
        public override double PreflopEV
        {
            get { return preflopEV; }
            set { preflopEV = value; }
        }
        private string preflopText;
        public override string PreflopText
        {
            get { return preflopText; }
            set { preflopText = value; }
        }
        private string handName;
        public override string HandName
        {
            get { return handName; }
            set { handName = value; }
        }
        private AHand hand;
        public override AHand Hand
        {
            get { return hand; }
            set { hand = value; }
        }
        private string board;
        public override string Board
        {
            get { return board; }
            set { board = value; }
        }
        private ABoard boardType;
        public override ABoard BoardType
        {
            get { return boardType; }
            set { boardType = value; }
        }
        private AHand boardHand;
        public override AHand BoardHand
        {
            get { return boardHand; }
            set { boardHand = value; }
        }
        private AStrength strength;
        public override AStrength Strength
        {
            get { return strength; }
            set { strength = value; }
        }
        private AOuts outs;
        public override AOuts Outs
        {
            get { return outs; }
            set { outs = value; }
        }
        private float pmeAI;
        public override float PMEAI
        {
            get { return pmeAI; }
            set { pmeAI = value; }
        }
        private float pmeCall;
        public override float PMECall
        {
            get { return pmeCall; }
            set { pmeCall = value; }
        }
        private float per;
        public override float PER
        {
            get { return per; }
            set { per = value; }
        }
        private float per1;
        public override float PER1
        {
            get { return per1; }
            set { per1 = value; }
        }
        private float spr;
        public override float SPR
        {
            get { return spr; }
            set { spr = value; }
        }
        private ACommitted committed;
        public override ACommitted Committed
        {
            get { return committed; }
            set { committed = value; }
        }
        private ABetterHands betterHands;
        public override ABetterHands BetterHands
        {
            get { return betterHands; }
            set { betterHands = value; }
        }


        public EFResult()
            :base()
        {
            this.PreflopEV = 0;
            this.PreflopText = "";
            this.HandName = "";
            // Hand and BoardHand each get their own Hand instance, so changing one through its
            // members leaves the other untouched.
            this.Hand = new Hand();
            
            // Board holds the board as text, while BoardType is a separate ABoard object; the
            // constructor sets them independently, and nothing here links the two.
            this.Board = "";
            this.BoardType = new Board();
            this.BoardHand = new Hand();
            this.Strength = new Strength();
            this.Outs = new Outs();

            // All float figures start at zero, which a reader cannot tell apart from a computed
            // zero.
            this.PMEAI = 0;
            this.PMECall = 0;
            this.PER = 0;
            this.PER1 = 0;
            this.SPR = 0;

            this.Committed = new Committed();
            this.BetterHands = new BetterHands();
        }
    }
}
