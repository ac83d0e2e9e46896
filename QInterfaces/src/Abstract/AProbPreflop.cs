/*
 * CalcProbHand fills probRange, passed by ref, from the heroHand and villainRange bool matrices.
 */
namespace QInterfaces.Abstract
{
    public abstract class AProbPreflop
    {
        public abstract void CalcProbHand(bool[,] heroHand, bool[,] villainRange, ref double[,] probRange);
    }
}
