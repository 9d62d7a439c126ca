using System.Windows.Forms;

namespace DordaRio
{
    public partial class FlowmeterForm : Form
    {
    }
}
