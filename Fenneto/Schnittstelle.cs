/*
 * A modal dialog that lets the user pick COM1, COM2 or COM3 with radio buttons, with COM1
 * preselected. OK, clicked or triggered by Enter as the AcceptButton, first runs bttnOk_Click to
 * store the number in Port and then closes the dialog with DialogResult.OK through the button's
 * DialogResult. Fenneto.Login reads Port only after that result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fenneto
{
	/// <summary>
	/// Zusammenfassung für Schnittstelle.
	/// </summary>
	public class Schnittstelle : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RadioButton rdCOM1;
		private System.Windows.Forms.RadioButton rdCOM2;
		private System.Windows.Forms.RadioButton rdCOM3;
		private System.Windows.Forms.Button bttnOk;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Fenneto.Login shows this form modally, on its first call only.
		/// </summary>
		public Schnittstelle()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.rdCOM1 = new System.Windows.Forms.RadioButton();
            this.rdCOM2 = new System.Windows.Forms.RadioButton();
            this.rdCOM3 = new System.Windows.Forms.RadioButton();
            this.bttnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rdCOM1
            // 
            this.rdCOM1.Checked = true;
            this.rdCOM1.Location = new System.Drawing.Point(24, 16);
            this.rdCOM1.Name = "rdCOM1";
            this.rdCOM1.TabIndex = 0;
            this.rdCOM1.TabStop = true;
            this.rdCOM1.Text = "COM1";
            // 
            // rdCOM2
            // 
            this.rdCOM2.Location = new System.Drawing.Point(24, 48);
            this.rdCOM2.Name = "rdCOM2";
            this.rdCOM2.TabIndex = 1;
            this.rdCOM2.Text = "COM2";
            // 
            // rdCOM3
            // 
            this.rdCOM3.Location = new System.Drawing.Point(24, 79);
            this.rdCOM3.Name = "rdCOM3";
            this.rdCOM3.TabIndex = 2;
            this.rdCOM3.Text = "COM3";
            // 
            // bttnOk
            // 
            this.bttnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bttnOk.Location = new System.Drawing.Point(101, 128);
            this.bttnOk.Name = "bttnOk";
            this.bttnOk.Size = new System.Drawing.Size(96, 32);
            this.bttnOk.TabIndex = 3;
            this.bttnOk.Text = "OK";
            this.bttnOk.Click += new System.EventHandler(this.bttnOk_Click);
            // 
            // Schnittstelle
            // 
            this.AcceptButton = this.bttnOk;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(298, 168);
            this.Controls.Add(this.bttnOk);
            this.Controls.Add(this.rdCOM3);
            this.Controls.Add(this.rdCOM2);
            this.Controls.Add(this.rdCOM1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Schnittstelle";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schnittstelle";
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The COM port number picked with OK, read back by Fenneto.Login.
        /// </summary>
        public int Port = 1;

        /// <summary>
        /// COM3 is checked first, then COM2, and 1 is the fallback, so with rdCOM2 checked Port
        /// becomes 2.
        /// </summary>
        private void bttnOk_Click(object sender, EventArgs e)
        {
            Port = rdCOM3.Checked ? 3 : rdCOM2.Checked ? 2 : 1;
        }
    }
}
