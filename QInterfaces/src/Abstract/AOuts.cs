/*
 * Abstract outs result: a float Value, a Text string and an AGrade.
 */
namespace QInterfaces.Abstract
{
    public abstract class AOuts
    {
        public abstract AGrade Grade { get; set; }
        public abstract string Text { get; set; }
        public abstract float Value { get; set; }
    }
}
