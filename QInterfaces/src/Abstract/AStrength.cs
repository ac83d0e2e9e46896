/*
 * Abstract strength result: a StrengthClass value, a Text string and an AGrade.
 */
using QInterfaces.Enums;

namespace QInterfaces.Abstract
{
    public abstract class AStrength
    {    
        public abstract AGrade Grade { get; set; }
        public abstract string Text { get; set; }
        public abstract StrengthClass Value { get; set; }
    }
}
