/*
 * Edits three current scale values and their Auto flags. The constructor copies them from the
 * given Config into the controls. Aceptar replaces cfg with a new Config and returns OK. Cancel
 * returns Cancel and leaves cfg as passed in.
 */
using System;
using System.Windows.Forms;

namespace Monitor_2005
{
	/// <summary>
	/// Configuració: fons d'escala dels corrents I1, I2, I3 o escala automàtica.
	/// </summary>
	public class FConf : System.Windows.Forms.Form
	{
		public Config cfg;

		private System.Windows.Forms.NumericUpDown[] nm_I = new System.Windows.Forms.NumericUpDown[3];
		private System.Windows.Forms.CheckBox[] chk_Auto = new System.Windows.Forms.CheckBox[3];
		private System.Windows.Forms.Button btn_Aceptar;
		private System.Windows.Forms.Button btn_Cancelar;

		public FConf(ref Config c, string idioma)
		{
			cfg = c;
			InitializeComponent();
			// The NumericUpDown range is 0–10000, so a stored value outside it makes the Value
			// setter throw.
			nm_I[0].Value = cfg.I1;
			nm_I[1].Value = cfg.I2;
			nm_I[2].Value = cfg.I3;
			chk_Auto[0].Checked = cfg.I1Auto;
			chk_Auto[1].Checked = cfg.I2Auto;
			chk_Auto[2].Checked = cfg.I3Auto;
		}

		private void btn_Aceptar_Click(object sender, EventArgs e)
		{
			// Decimal control values are cast to int. The caller gets the result through cfg,
			// because the ref argument itself is never reassigned.
			cfg = new Config((int)nm_I[0].Value, (int)nm_I[1].Value, (int)nm_I[2].Value,
				chk_Auto[0].Checked, chk_Auto[1].Checked, chk_Auto[2].Checked);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void InitializeComponent()
		{
			for (int i = 0; i < 3; i++)
			{
				System.Windows.Forms.Label lb = new System.Windows.Forms.Label();
				lb.Location = new System.Drawing.Point(10, 15 + i * 30);
				lb.Size = new System.Drawing.Size(40, 20);
				lb.Text = "I" + (i + 1);
				this.nm_I[i] = new System.Windows.Forms.NumericUpDown();
				this.nm_I[i].Location = new System.Drawing.Point(50, 12 + i * 30);
				this.nm_I[i].Name = "nm_I" + (i + 1);
				this.nm_I[i].Size = new System.Drawing.Size(80, 20);
				this.nm_I[i].Maximum = 10000;
				this.chk_Auto[i] = new System.Windows.Forms.CheckBox();
				this.chk_Auto[i].Location = new System.Drawing.Point(145, 12 + i * 30);
				this.chk_Auto[i].Name = "chk_I" + (i + 1) + "Auto";
				this.chk_Auto[i].Size = new System.Drawing.Size(80, 20);
				this.chk_Auto[i].Text = "Auto";
				this.Controls.Add(lb);
				this.Controls.Add(this.nm_I[i]);
				this.Controls.Add(this.chk_Auto[i]);
			}
			this.btn_Aceptar = new System.Windows.Forms.Button();
			this.btn_Aceptar.Location = new System.Drawing.Point(20, 105);
			this.btn_Aceptar.Name = "btn_Aceptar";
			this.btn_Aceptar.Size = new System.Drawing.Size(90, 25);
			this.btn_Aceptar.Text = "Aceptar";
			this.btn_Aceptar.Click += new System.EventHandler(this.btn_Aceptar_Click);
			this.btn_Cancelar = new System.Windows.Forms.Button();
			this.btn_Cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancelar.Location = new System.Drawing.Point(125, 105);
			this.btn_Cancelar.Name = "btn_Cancelar";
			this.btn_Cancelar.Size = new System.Drawing.Size(90, 25);
			this.btn_Cancelar.Text = "Cancelar";
			this.Controls.Add(this.btn_Aceptar);
			this.Controls.Add(this.btn_Cancelar);
			this.AcceptButton = this.btn_Aceptar;
			this.CancelButton = this.btn_Cancelar;
			this.ClientSize = new System.Drawing.Size(240, 140);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "FConf";
			this.Text = "Configuración";
		}
	}
}
