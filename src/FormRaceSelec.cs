using System;
using System.Linq;
using System.Windows.Forms;

namespace ReportClient
{
    public partial class FormRaceSelec : Form
    {
        public FormRaceSelec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Class names, comma-separated. Setting it lists every class checked; reading it gives
        /// the names left checked, in list order.
        /// </summary>
        public string ClassList
        {
            get
            {
                return string.Join(",", checkedListBoxClass.CheckedItems.Cast<string>());
            }
            set
            {
                checkedListBoxClass.Items.Clear();
                foreach (string Name in value.Split(','))
                {
                    checkedListBoxClass.Items.Add(Name, true);
                }
            }
        }
    }
}
