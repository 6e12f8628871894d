/*
 * Gives client code a queryable view of the service's customer data. Customer objects raise a
 * change notification on every property set so that bound views can follow edits.
 */
using System;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Data.Services.Common;

namespace SilverlightClassLibrary1.ServiceReference1
{
    public class NorthwindData : DataServiceContext
    {
        public NorthwindData(Uri serviceRoot) : base(serviceRoot)
        {
            // With this set, fields in the service's data that Customer lacks are skipped instead
            // of causing an error when results are turned into objects.
            IgnoreMissingProperties = true;
        }

        public DataServiceQuery<Customer> Customers
        {
            // The string must match the collection name the service exposes.
            get { return CreateQuery<Customer>("Customers"); }
        }
    }

    /// <summary>
    /// Names the property that identifies each customer.
    /// </summary>
    [DataServiceKey("CustomerID")]
    public class Customer : INotifyPropertyChanged
    {
        string customerID, companyName;

        public event PropertyChangedEventHandler PropertyChanged;

        public string CustomerID
        {
            get { return customerID; }
            set { customerID = value; OnPropertyChanged("CustomerID"); }
        }

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; OnPropertyChanged("CompanyName"); }
        }

        /// <summary>
        /// Fires on every set, even when the value is unchanged.
        /// </summary>
        void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
