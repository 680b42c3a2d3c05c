using Microsoft.VisualBasic.CompilerServices;

namespace FoldingFromTray
{
    [DesignerGenerated()]
    public partial class ServiceFinder : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            CheckBox1 = new System.Windows.Forms.CheckBox();
            Button1 = new System.Windows.Forms.Button();
            ListBox1 = new System.Windows.Forms.ListBox();
            SuspendLayout();
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(437, 176);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(69, 17);
            CheckBox1.TabIndex = 5;
            CheckBox1.Text = "Show all ";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            _Button1.Location = new System.Drawing.Point(448, 62);
            _Button1.Name = "Button1";
            _Button1.Size = new System.Drawing.Size(114, 54);
            _Button1.TabIndex = 4;
            _Button1.Text = "Set as service";
            _Button1.UseVisualStyleBackColor = true;
            // 
            // ListBox1
            // 
            _ListBox1.FormattingEnabled = true;
            _ListBox1.Location = new System.Drawing.Point(12, 12);
            _ListBox1.Name = "ListBox1";
            _ListBox1.Size = new System.Drawing.Size(410, 537);
            _ListBox1.TabIndex = 3;
            // 
            // ServiceFinder
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(600, 565);
            Controls.Add(CheckBox1);
            Controls.Add(Button1);
            Controls.Add(ListBox1);
            Name = "ServiceFinder";
            Text = "ServiceFinder";
            ResumeLayout(false);
            PerformLayout();

        }
        private System.Windows.Forms.CheckBox _CheckBox1;

        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _CheckBox1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= CheckBox1_CheckedChanged;
                }
                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
                }
            }
        }
        private System.Windows.Forms.Button _Button1;

        internal virtual System.Windows.Forms.Button Button1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _Button1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }
        private System.Windows.Forms.ListBox _ListBox1;

        internal virtual System.Windows.Forms.ListBox ListBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _ListBox1; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListBox1 = value;
            }
        }
    }
}
