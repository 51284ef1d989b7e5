/*
 * Lists stored errors and passes requests to show them through MostrarError as a numeric string.
 * AgregarError appends the number and its text at the same position in two lists. The view button
 * and a double-click both send the selected number. The log button sends 500 plus N.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Monitor_2005
{
	/// <summary>
	/// Llista dels errors guardats al quadre. En triar-ne un, o demanar el log dels darrers N,
	/// avisa FPpal amb MostrarError (el número de l'error, o 500+N pel log).
	/// </summary>
	public class Errores : System.Windows.Forms.Form
	{
		public delegate void ErrorHandler(object sender, ErrorEventArgs e);
		public event ErrorHandler MostrarError;

		private System.Windows.Forms.ListBox lst_Errores;
		private System.Windows.Forms.Button btn_Ver;
		private System.Windows.Forms.Label lb_Log;
		private System.Windows.Forms.NumericUpDown nm_Log;
		private System.Windows.Forms.Button btn_Log;
		/// <summary>
		/// Parallel to lst_Errores.Items, so index i of one matches index i of the other. For
		/// example, AgregarError(7, "x") as the first call gives item "7: x" and NumErrores[0] = 7.
		/// </summary>
		private ArrayList NumErrores = new ArrayList();

		public Errores(string idioma)
		{
			InitializeComponent();
		}

		/// <summary>Afegeix a la llista l'error número n.</summary>
		public void AgregarError(int n, string texto)
		{
			NumErrores.Add(n);
			lst_Errores.Items.Add(n + ": " + texto);
		}

		private void btn_Ver_Click(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, so nothing is raised then.
			if (lst_Errores.SelectedIndex >= 0 && MostrarError != null)
				MostrarError(this, new ErrorEventArgs(NumErrores[lst_Errores.SelectedIndex].ToString()));
		}

		private void btn_Log_Click(object sender, EventArgs e)
		{
			// nm_Log is limited to 1–100, so the code is 501–600; the default of 10 sends "510".
			if (MostrarError != null)
				MostrarError(this, new ErrorEventArgs((500 + (int)nm_Log.Value).ToString()));
		}

		private void InitializeComponent()
		{
			this.lst_Errores = new System.Windows.Forms.ListBox();
			this.btn_Ver = new System.Windows.Forms.Button();
			this.lb_Log = new System.Windows.Forms.Label();
			this.nm_Log = new System.Windows.Forms.NumericUpDown();
			this.btn_Log = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lst_Errores.Location = new System.Drawing.Point(10, 10);
			this.lst_Errores.Name = "lst_Errores";
			this.lst_Errores.Size = new System.Drawing.Size(420, 200);
			this.lst_Errores.DoubleClick += new System.EventHandler(this.btn_Ver_Click);
			this.btn_Ver.Location = new System.Drawing.Point(10, 215);
			this.btn_Ver.Name = "btn_Ver";
			this.btn_Ver.Size = new System.Drawing.Size(100, 25);
			this.btn_Ver.Text = "Ver error";
			this.btn_Ver.Click += new System.EventHandler(this.btn_Ver_Click);
			this.lb_Log.Location = new System.Drawing.Point(140, 220);
			this.lb_Log.Name = "lb_Log";
			this.lb_Log.Size = new System.Drawing.Size(130, 20);
			this.lb_Log.Text = "Log últimos errores:";
			this.nm_Log.Location = new System.Drawing.Point(270, 217);
			this.nm_Log.Name = "nm_Log";
			this.nm_Log.Size = new System.Drawing.Size(50, 20);
			this.nm_Log.Minimum = 1;
			this.nm_Log.Maximum = 100;
			this.nm_Log.Value = 10;
			this.btn_Log.Location = new System.Drawing.Point(330, 215);
			this.btn_Log.Name = "btn_Log";
			this.btn_Log.Size = new System.Drawing.Size(100, 25);
			this.btn_Log.Text = "Excel";
			this.btn_Log.Click += new System.EventHandler(this.btn_Log_Click);
			this.ClientSize = new System.Drawing.Size(440, 250);
			this.Controls.Add(this.lst_Errores);
			this.Controls.Add(this.btn_Ver);
			this.Controls.Add(this.lb_Log);
			this.Controls.Add(this.nm_Log);
			this.Controls.Add(this.btn_Log);
			this.Name = "Errores";
			this.Text = "Lista de Errores";
			this.ResumeLayout(false);
		}
	}
}
