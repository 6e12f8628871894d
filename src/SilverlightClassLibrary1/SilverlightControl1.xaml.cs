/*
 * Builds the control's XAML UI, then points its data source at a Northwind data service on the
 * host that served the application.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace SilverlightClassLibrary1
{
    public partial class SilverlightControl1 : UserControl
    {
        public SilverlightControl1()
        {
            // Must run first, because it assigns RadDataServiceDataSource1, which the next line
            // uses.
            InitializeComponent();

            RadDataServiceDataSource1.DataServiceContext = new ServiceReference1.NorthwindData(new Uri(Application.Current.Host.Source, "/NorthwindData.svc"));
        }
    }
}
