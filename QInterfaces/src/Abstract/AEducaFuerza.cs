/*
 * CalcEf takes AEFParams and fills an AEFResult passed by ref.
 */
namespace QInterfaces.Abstract
{
    public abstract class AEducaFuerza
    {
        public abstract void CalcEf(AEFParams param, ref AEFResult result);
    }
}
