/*
 * Abstract card with a CardColor, a CardValue, a read-only Image and an enforced ToString.
 */
using QInterfaces.Enums;
using System.Drawing;

namespace QInterfaces.Abstract
{
    public abstract class ACard
    {
        public abstract CardColor Color { get; set; }
        public abstract Image Picture { get; }
        public abstract CardValue Value { get; set; }
        public abstract override string ToString();
    }
}
