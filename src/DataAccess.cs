/*
 * Defines the role, shift, address and telephone enums, and a static helper that owns one lazily
 * created data context shared by every caller in the process. The context is built on first use
 * from a connection string in the executable's configuration, and Save submits whatever that
 * shared context is tracking. The extension methods filter and sort entity sequences, then copy
 * them into observable collections for binding.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace DataAccess
{
    public enum Roles
    {
        Admin,
        ShiftSupervisor,
        Operator
    }

    public enum WorkShifts
    {
        Grave,
        Day,
        Swing,
        Special
    }

    public enum AddressTypes
    {
        Billing,     // END CUSTOMER BILLING
        Mailing,     // CORPORATE HEADQUARTERS
        Shipping,    // END CUSTOMER PHYSICAL
        Physical,    // CORPORATE PHYSICAL DELIVERY
    }

    public enum TelephoneTypes
    {
        BusinessMain,
        BusinessFax,
        Department,
        BusinessIndividual,
        Personal,
        PersonalCell,
        DepartmentCell
    }

    public static class DataExtensions
    {
        private static GarreLorIIIDataContext context = null;
        public static GarreLorIIIDataContext DataContext
        {
            get
            {
                if (context == null)
                {
                    // Runs only on the first access, so a setting changed later is not picked up
                    // by the existing context.
                    string connectionString = config.AppSettings.Settings["GarreLor3ConnectionString"].Value;
                    context = new GarreLorIIIDataContext(connectionString);
                }

                return context;
            }
        }

        /// <summary>
        /// Submits every pending insert, update and delete tracked by the shared context, not just
        /// those of one entity.
        /// </summary>
        public static void Save()
        {
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Enumerating here runs any deferred query; items keep their source order.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> enumerable)
        {
            ObservableCollection<T> result = new ObservableCollection<T>();
            foreach (var item in enumerable)
                result.Add(item);

            return result;
        }

        /// <summary>
        /// Joins in memory against every CustomerParts row by part id, keeps rows for the given
        /// customer and sorts by description; a part linked twice to the same customer appears
        /// twice.
        /// </summary>
        public static ObservableCollection<Part> GetByCustomer(this IEnumerable<Part> data, Customer customer)
        {
            return data.Join(DataContext.CustomerParts,
                d => d.PartsId,
                cp => cp.PartsId,
                (d, cp) => new { d, cp }).Where(d => d.cp.CustomerId == customer.CustomerId).OrderBy(d => d.d.Description).Select(
                d => d.d).ToObservableCollection();
        }

        public static ObservableCollection<WorkOrder> GetByCustomer(this IEnumerable<WorkOrder> data, Customer customer)
        {
            return data.Where(d => d.CustomerId == customer.CustomerId).OrderBy(d => d.DateDue).ToObservableCollection();
        }

        /// <summary>
        /// Keeps orders not marked completed, earliest due date first.
        /// </summary>
        public static ObservableCollection<WorkOrder> DisplayOnlyOpen(this IEnumerable<WorkOrder> data)
        {
            return data.Where(d => !d.WorkOrderCompleted).OrderBy(d => d.DateDue).ToObservableCollection();
        }

        #region Configuration
        /// <summary>
        /// All static initializers run before the class is first used, so this is ready when
        /// DataContext first reads it.
        /// </summary>
        static Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        #endregion
    }
}
