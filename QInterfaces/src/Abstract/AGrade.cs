/*
 * Abstract grade holding a Double Value alongside Min and Max.
 */
using System;

namespace QInterfaces.Abstract
{
    public abstract class AGrade
    {
        public abstract Double Max { get; set; }
        public abstract Double Min { get; set; }
        public abstract Double Value { get; set; }
    }
}
