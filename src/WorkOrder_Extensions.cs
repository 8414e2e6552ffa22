/*
 * Adds view-facing members to WorkOrder.
 */
using System;
using System.Collections.ObjectModel;
namespace DataAccess
{
    public partial class WorkOrder
    {
        public Boolean IsEditable { get { return !WorkOrderCompleted; } }

        /// <summary>
        /// Builds a new collection on every read, and the setter ignores its value, so edits to the
        /// returned collection do not reach MachineProductions.
        /// </summary>
        public ObservableCollection<MachineProduction> ocProduction
        {
            get
            {
                return MachineProductions.ToObservableCollection();
            }
            set { }
        }

        public Int32 oQuantity
        {
            get
            {
                // Ordered 100 with correction 90 gives 90; with correction null or 0 it gives 100.
                if (CorrectedQuantity > 0 && CorrectedQuantity != null)
                    return (Int32)CorrectedQuantity;
                else
                    return QuantityOrdered;
            }
            set
            {
                // Once an ordered quantity exists, writes go to the correction instead.
                if (QuantityOrdered > 0)
                    CorrectedQuantity = value;
                else
                    QuantityOrdered = value;
            }
        }

        public override string ToString()
        {
            // A Customer or Part not yet set shows as nothing.
            return string.Format("({0}) {1} {2} {3}", WorkOrderId, Customer != null ? Customer.Name : string.Empty, CustomerPO, Part != null ? Part.PartNumber : string.Empty);
        }
    }
}
