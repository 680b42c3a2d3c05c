using Microsoft.VisualBasic.CompilerServices;

namespace FoldingFromTray
{
    [DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ServiceController1 = new System.ServiceProcess.ServiceController();
            SuspendLayout();
            // 
            // Form1
            // 
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);

        }
        private System.ServiceProcess.ServiceController _ServiceController1;

        internal virtual System.ServiceProcess.ServiceController ServiceController1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ServiceController1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ServiceController1 = value;
            }
        }
    }
}
