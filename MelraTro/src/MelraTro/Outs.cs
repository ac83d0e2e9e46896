/*
 * A default outs record: value 0, empty text and a Grade built from 0, 0 and 16.
 */
using QInterfaces.Enums;
using QInterfaces.Abstract;

namespace MelraTro
{
    public class Outs : AOuts
    {
        public override float Value { get; set; }
        public override string Text { get; set; }
        public override AGrade Grade { get; set; }
        public Outs()
        {
            this.Value = 0;
            this.Text = "";

            this.Grade = new Grade(0d, 0d, 16d);
        }
    }
}
