// Stand-in for the DotNetBar control library: plain WinForms controls with the members kif's forms call.
// BeginInit and EndInit are public here; DataGridView has them only through ISupportInitialize.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        public void BeginInit()
        {
            ((ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((ISupportInitialize)this).EndInit();
        }
    }
}
