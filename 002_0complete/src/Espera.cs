/*
 * Shows a small fixed tool window, centred on screen, whose only content is a message label. It
 * has no buttons or handlers, so it stays open until the code that opened it closes it.
 */
using System;
using System.Windows.Forms;

namespace Monitor_2005
{
	/// <summary>
	/// Finestra d'espera que FPpal mostra fins que arriba la primera trama del bus.
	/// </summary>
	public class Espera : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lb_Espera;

		public Espera(uint tipoConexion)
		{
			this.lb_Espera = new System.Windows.Forms.Label();
			// Dock Fill stretches the label over the whole 260x70 client area, so MiddleCenter
			// centres the text in the window itself.
			this.lb_Espera.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lb_Espera.Name = "lb_Espera";
			this.lb_Espera.Text = "Esperando datos del bus CAN...";
			this.lb_Espera.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.ClientSize = new System.Drawing.Size(260, 70);
			this.Controls.Add(this.lb_Espera);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "Espera";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Monitor";
		}
	}
}
