// Stand-in for AxAcroPDFLib.AxAcroPDF, Adobe's PDF viewer control (ActiveX), which is not
// rebuilt: it shows the path of the document it was asked to show.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxAcroPDFLib
{
    public class AxAcroPDF : Label, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public bool LoadFile(string fileName)
        {
            Text = fileName;
            return true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
