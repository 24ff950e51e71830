using System.Windows.Forms;

namespace Weighted_Coach
{
    /// <summary>
    /// Form shown while a long process is running
    /// </summary>
    public partial class Form_waiting : Form
    {
        public Form_waiting()
        {
            InitializeComponent();
        }
    }
}
