/*
 * Abstract better-hands result with an AGrade, Double percentage and vulnerability figures, and
 * Text.
 */
using System;

namespace QInterfaces.Abstract
{
    public abstract class ABetterHands
    {
        public abstract AGrade Grade { get; set; }
        public abstract Double Percentage { get; set; }
        public abstract String Text { get; set; }
        public abstract Double Vulnerability { get; set; }
    }
}
