/*
 * Holds a commitment class and its grade, starting at NoCommitted with a Grade built from 0, 0 and
 * 2.
 */
using QInterfaces.Enums;
using QInterfaces.Abstract;

namespace MelraTro
{
    public class Committed : ACommitted
    {
        private CommittedClass value;
        public override CommittedClass Value
        {
            get { return value; }
            set { this.value = value; }
        }

        private AGrade grade;
        public override AGrade Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        public Committed()
        {
            this.Value = CommittedClass.NoCommitted;
            this.Grade = new Grade(0, 0, 2);
        }
    }
}
