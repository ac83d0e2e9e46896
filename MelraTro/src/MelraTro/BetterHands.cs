/*
 * Concrete ABetterHands that keeps percentage, vulnerability, text and grade, each in a private
 * field behind a plain override property whose setter stores any value unchecked.
 */
using QInterfaces.Abstract;

namespace MelraTro
{
    public class BetterHands : ABetterHands
    {

        /// <summary>
        /// Gives every property a starting value, so Text reads as empty rather than null and Grade
        /// holds an object before any caller sets one.
        /// </summary>
        public BetterHands()
        {
            Percentage = 0;
            Text = "";
            Grade = new Grade(0,0,100);
            Vulnerability = 0;
        }

        private double _percentage;
        public override double Percentage
        {
            get { return _percentage; }
            set{ _percentage = value;}
        }

        private double _vulnerability;
        public override double Vulnerability
        {
            get { return _vulnerability; }
            set { _vulnerability = value; }
        }

        private string _text;
        public override string Text
        {
            get { return _text; }
            set { _text= value; }
        }

        private AGrade _grade;
        public override AGrade Grade
        {
            get { return _grade; }
            set { _grade = value; }
        }


    }
}
