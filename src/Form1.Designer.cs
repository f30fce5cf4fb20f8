using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form1 : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private static global::System.Collections.Generic.List<System.WeakReference> __ENCList = new global::System.Collections.Generic.List<System.WeakReference>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Form1()
		{
			this.Load += new System.EventHandler(this.Form1_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            __ENCAddToList(this);
            InitializeComponent();
		}
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    // Compact the list to avoid growing continously.

                    int j = 0;
                    for (int i = 0; i < __ENCList.Count; i++)
                    {
                        var wr = __ENCList[i];
                        if (wr.IsAlive)
                        {
                            if (i != j)
                            {
                                __ENCList[j] = __ENCList[i];
                            }

                            j = j + 1;
                        }
                    }

                    __ENCList.RemoveRange(j, __ENCList.Count - j);
                    __ENCList.Capacity = __ENCList.Count;
                }

                __ENCList.Add(new global::System.WeakReference(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value)));
            }
        }
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(284, 262);
            Name = "Form1";
            this.Text = "Form1";
            ResumeLayout(false);
        }
		private void Form1_Load(object sender, EventArgs e)
		{

			Module1.Main();
		}

		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			Module1.Calc.Keypad.PressVirtKey((int)e.KeyCode);
		}

		private void Form1_KeyUp(object sender, KeyEventArgs e)
		{
            Module1.Calc.Keypad.ReleaseVirtKey((int)e.KeyCode);
		}
	}

}
