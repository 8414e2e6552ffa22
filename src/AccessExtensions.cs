/*
 * Gives the mapped entities display text and derived figures: material types show their type name,
 * customer parts show their part's description, and production logs report elapsed time and piece
 * count.
 */
using System;

namespace DataAccess
{
    public partial class MaterialType
    {
        public override string ToString()
        {
            return MaterialType1;
        }
    }
    public partial class CustomerPart
    {
        public override string ToString()
        {
            return this.Part != null ? this.Part.Description : string.Empty;
        }
    }
    public partial class MachineProduction
    {
        public TimeSpan RunTime
        {
            // An open run with no EndTime is measured up to now. A null StartTime makes .Value
            // throw.
            get { return (this.EndTime != null ? this.EndTime.Value : DateTime.Now) - this.StartTime.Value; }
        }
        public int RunCount
        {
            // For example, 1000 to 1200 gives 200.
            get { return this.EndCount - this.StartCount; }
        }
        public override string ToString()
        {
            // A missing StartTime is shown as today's midnight, without writing it to the entity.
            TimeSpan runTime = this.StartTime.HasValue ? this.RunTime : (this.EndTime != null ? this.EndTime.Value : DateTime.Now) - DateTime.Now.Date;
            // The press number is blank when no press is attached.
            return string.Format("({0}) {1} {2}", this.MachinePress != null ? this.MachinePress.MachineNumber : string.Empty, this.RunCount, runTime);

        }
    }
}
