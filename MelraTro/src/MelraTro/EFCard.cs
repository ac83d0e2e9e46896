/*
 * Represents a playing card as nullable rank and suit numbers, built from enums or from
 * two-character text such as "Ah", and printed back in that form by ToString.
 */
using System;
using QInterfaces.Enums;
using QInterfaces.Abstract;
using System.Drawing;

namespace MelraTro
{
    public class EFCard : ACard
    {
        /// <summary>
        /// Reading Value or Color while its field is still null throws InvalidOperationException,
        /// because the cast unwraps the nullable.
        /// </summary>
        private int? cardValue = null;
        public override CardValue Value
        {
            get { return (CardValue)cardValue; }
            set { cardValue = (int)value; }
        }

        private int? cardColor = null;
        public override CardColor Color
        {
            get { return (CardColor)cardColor; }
            set { cardColor = (int)value; }
        }

        /// <summary>
        /// No image is provided; Picture always returns null.
        /// </summary>
        public override Image Picture
        {
            get { return null; }
        }

        public EFCard()
            :base()
        {
            this.cardValue = null;
            this.cardColor = null;
        }

        public EFCard(CardValue cardValue, CardColor cardColor)
            :base()
        {
            this.Value = cardValue;
            this.Color = cardColor;
        }

        public EFCard(string cardText)
            :base()
        {
            // A digit is stored as its number minus one, so "9s" gives rank 8; the letters A, K,
            // Q, J and T map to named ranks, and any other character leaves the rank null.
            string value = cardText.Substring(0, 1);
            int value_num = -1;
            if (Int32.TryParse(value, out value_num))
                this.Value = (CardValue)(value_num - 1);
            else
                switch (value.ToUpper())
                {
                    case "A": this.Value = CardValue._A; break;
                    case "K": this.Value = CardValue._K; break;
                    case "Q": this.Value = CardValue._Q; break;
                    case "J": this.Value = CardValue._J; break;
                    case "T": this.Value = CardValue._T; break;
                }
            // The second character picks the suit; an unknown letter leaves it null, and text
            // shorter than two characters makes Substring throw.
            switch (cardText.Substring(1, 1).ToUpper())
            {
                case "H": this.Color = CardColor.Hearts; break;
                case "C": this.Color = CardColor.Clubs; break;
                case "D": this.Color = CardColor.Diamonds; break;
                case "S": this.Color = CardColor.Spades; break;
            }
        }

        public EFCard(CardColor cardColor, CardValue cardValue)
            : base()
        {
            this.Color = cardColor;
            this.Value = cardValue;
        }

        public override string ToString()
        {
            string ret = "";
            // The fields are checked directly because the properties would throw on a null field;
            // an unset part is simply left out.
            if (this.cardValue != null)
                ret += this.Value.ToString().Substring(1, 1).ToUpper();
            if (this.cardColor != null)
                ret += this.Color.ToString().Substring(0, 1).ToLower();
            return ret;
        }
    }
}
