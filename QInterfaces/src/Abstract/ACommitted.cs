/*
 * Abstract commitment result pairing a CommittedClass value with an AGrade.
 */
using QInterfaces.Enums;

namespace QInterfaces.Abstract
{
    public abstract class ACommitted
    {
        public abstract AGrade Grade { get; set; }
        public abstract CommittedClass Value { get; set; }
    }
}
