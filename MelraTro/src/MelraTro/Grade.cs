/*
 * Stores a value with a lower and an upper bound, defaulting to 50 within 0 to 100. Neither the
 * constructors nor the setters check that Min ≤ Value ≤ Max, so Grade(150, 0, 100) keeps 150.
 */
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace MelraTro
{
    public class Grade: AGrade
    {
        private double min;
        public override double Min
        {
            get { return min; }
            set { min = value; }
        }

        private double max;
        public override double Max
        {
            get { return max; }
            set { max = value; }
        }

        private double value;
        public override double Value
        {
            // The field has the same name as the setter's implicit value parameter, so the this.
            // prefix is what selects the field.
            get { return this.value; }
            set { this.value = value; }
        }

        public Grade()
            :base()
        {
            this.Min = 0;
            this.Max = 100;
            this.Value = 50;
        }

        public Grade(double val, double min, double max)
            :base()
        {
            this.Value = val;
            this.Min = min;
            this.Max = max;
        }
    }
}
