/*
 * Stores a hand-strength result as a class value, a text and a grade in plain backing fields,
 * starting from StrengthClass.Nothing, an empty text and a new Grade(0, 0, 4).
 */
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace MelraTro
{
    public class Strength : AStrength
    {
        private StrengthClass _Value;
        private string _Text;
        private AGrade _Grade;

        public override StrengthClass Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
        public override string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        public override AGrade Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }

        public Strength()
            : base()
        {
            Value = StrengthClass.Nothing;
            Text = "";
            // A Grade is created for each instance, so a new Strength never starts out sharing its
            // Grade with another.
            this.Grade = new Grade(0, 0, 4);
        }
    }
}
