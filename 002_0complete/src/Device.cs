/*
 * Shows a window with two buttons that records the chosen connection kind in the static flag
 * Control_CAN.ConnCCRS and then closes. The CCRS button sets the flag to true and the CCLan button
 * sets it to false. Closing the window any other way leaves the flag unchanged, so the caller
 * reads whatever value it held before.
 */
using System;
using System.Windows.Forms;

namespace Monitor_2005
{
	/// <summary>
	/// Diàleg que Control_CAN mostra per triar el tipus de connexió amb la targeta: CCRS o CCLan.
	/// </summary>
	public class Device : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btn_CCRS;
		private System.Windows.Forms.Button btn_CCLan;

		/// <summary>
		/// Builds both buttons in code, side by side in a fixed 240x60 dialog centred on screen,
		/// and wires each Click to the handler that writes the flag.
		/// </summary>
		public Device()
		{
			this.btn_CCRS = new System.Windows.Forms.Button();
			this.btn_CCLan = new System.Windows.Forms.Button();
			this.btn_CCRS.Location = new System.Drawing.Point(15, 15);
			this.btn_CCRS.Name = "btn_CCRS";
			this.btn_CCRS.Size = new System.Drawing.Size(100, 30);
			this.btn_CCRS.Text = "CCRS";
			this.btn_CCRS.Click += new System.EventHandler(this.btn_CCRS_Click);
			this.btn_CCLan.Location = new System.Drawing.Point(125, 15);
			this.btn_CCLan.Name = "btn_CCLan";
			this.btn_CCLan.Size = new System.Drawing.Size(100, 30);
			this.btn_CCLan.Text = "CCLan";
			this.btn_CCLan.Click += new System.EventHandler(this.btn_CCLan_Click);
			this.ClientSize = new System.Drawing.Size(240, 60);
			this.Controls.Add(this.btn_CCRS);
			this.Controls.Add(this.btn_CCLan);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Device";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dispositivo";
		}

		private void btn_CCRS_Click(object sender, EventArgs e)
		{
			// Writes the shared static flag before closing, so the value is set once the window
			// has gone.
			Control_CAN.ConnCCRS = true;
			this.Close();
		}

		private void btn_CCLan_Click(object sender, EventArgs e)
		{
			Control_CAN.ConnCCRS = false;
			this.Close();
		}
	}
}
