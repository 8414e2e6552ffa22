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
            // A run with no EndTime is timed up to now; a null StartTime throws.
            get { return (this.EndTime != null ? this.EndTime.Value : DateTime.Now) - this.StartTime.Value; }
        }
        public int RunCount
        {
            get { return this.EndCount - this.StartCount; }
        }
        public override string ToString()
        {
            // Fills a missing StartTime with today's midnight so RunTime can read StartTime.Value
            // without throwing; this changes the entity.
            if (!this.StartTime.HasValue)
                this.StartTime = DateTime.Now.Date;
            return string.Format("({0}) {1} {2}", this.MachinePress != null ? this.MachinePress.MachineNumber : string.Empty, this.RunCount, this.RunTime);

        }
    }
}
