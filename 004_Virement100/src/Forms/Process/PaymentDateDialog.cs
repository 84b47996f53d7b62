using System;
using System.Windows.Forms;
using Virement_100.Properties;

namespace Virement_100.Forms.Process
{
    /// <summary>
    /// Asks for the payment date of the selected bank account groups.
    /// </summary>
    public partial class PaymentDateDialog : Form
    {
        public PaymentDateDialog()
        {
            InitializeComponent();
        }

        public DateTime Date
        {
            get { return dtpDate.Value.Date; }
        }

        private void PaymentDateDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;
        }
    }
}
