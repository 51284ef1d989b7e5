/*
 * Switches the oscilloscope view between two tabs and limits how many curves can be chosen for
 * plotting. When the tab changes, the handler clears the previous readings, sends a two-byte CAN
 * message whose identifier depends on the tab, and moves the shared plot panel onto the selected
 * tab. It then records the mode in tipo, restyles the ZedGraph pane the same way for both tabs and
 * calls InicializarFormulario last. The checklist handler keeps ValoresAux in step with the
 * checked curve names and refuses a fifth one.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZedGraph;
using CarlosAg.ExcelXmlWriter;

namespace Monitor_2005
{
    public partial class Osciloscop : System.Windows.Forms.Form
    {
    	#region Codi_Osciloscop
        /// <summary>
        /// Runs whenever tabControl2 changes page and rebuilds the plot state from scratch, so
        /// nothing from the previous mode stays visible.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Actual.Clear();
            // The four group box titles go back to the text in Varios[1], and every max, mean and
            // min label goes back to Varios[2], so no statistics from the old mode stay on screen.
            gb_Curva1.Text = Varios[1];
            gb_Curva2.Text = Varios[1];
            gb_Curva3.Text = Varios[1];
            gb_Curva4.Text = Varios[1];
            maxCurva1.Text = Varios[2];
            maxCurva2.Text = Varios[2];
            maxCurva3.Text = Varios[2];
            maxCurva4.Text = Varios[2];
            mediaCurva1.Text = Varios[2];
            mediaCurva2.Text = Varios[2];
            mediaCurva3.Text = Varios[2];
            mediaCurva4.Text = Varios[2];
            minCurva1.Text = Varios[2];
            minCurva2.Text = Varios[2];
            minCurva3.Text = Varios[2];
            minCurva4.Text = Varios[2];

            // Removes every curve from the pane, so the plot starts empty in the new mode.
            zG_Grupo.GraphPane.CurveList.Clear();

            Actual.Clear();
            // Empties the four point queues. The branches below then replace them with new Queue
            // objects.
            for (byte i = 0; i < 4; i++)
            {
                Punts[i].Clear();
            }

            #region pestaña cortos
            // Only index 0 takes this branch; any other tab index falls through to the else
            // branch.
            if (tabControl2.SelectedIndex == 0) //Cortos
            {
                // The payload is two zero bytes, and the length argument 2 matches the array size.
                // Only the identifier differs from the other branch.
                int auxcorto = 150995200;//0x9000100
                byte[] dadesCorto = new byte[2];
                dadesCorto[0] = 0x00;
                dadesCorto[1] = 0x00;
                cc.Enviar_Mensaje_CAN(auxcorto, dadesCorto, 2);

                // Both tabs share one plot panel. It is taken off the other tab and added here, so
                // the same graph appears under whichever tab is selected.
                tabPage4.Controls.Remove(pn_Osciloscop);
                tabPage3.Controls.Add(pn_Osciloscop);
                // tipo records the active mode: 0 here, 1 in the other branch.
                tipo = 0;

                zG_Grupo.GraphPane.Title.IsVisible = false;
                zG_Grupo.GraphPane.XAxis.Title.Text = this.TitolsEjesSeñales[0];
                zG_Grupo.GraphPane.YAxis.Title.Text = this.TitolsEjesSeñales[1];
                zG_Grupo.GraphPane.Y2Axis.Title.Text = this.TitolsEjesSeñales[2];
                // Each axis title gets a new 8-point Arial FontSpec: blue for the left Y axis, red
                // for Y2 and black for X, so each title matches its scale color set below.
                zG_Grupo.GraphPane.YAxis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Blue, false, false, false);
                zG_Grupo.GraphPane.Y2Axis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Red, false, false, false);
                zG_Grupo.GraphPane.XAxis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Black, false, false, false);
                             
                zG_Grupo.GraphPane.YAxis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.XAxis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Legend.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Legend.FontSpec.FontColor = System.Drawing.Color.White;
                zG_Grupo.GraphPane.Legend.Fill = new Fill(System.Drawing.Color.Black);

                // Each of the four curves gets its own new queue to collect points for this mode.
                for (byte i = 0; i < 4; i++)
                {
                    Punts[i] = new Queue();
                }

                zG_Grupo.GraphPane.XAxis.MajorGrid.IsVisible = true;
                zG_Grupo.GraphPane.XAxis.MajorGrid.Color = System.Drawing.Color.Green;

                zG_Grupo.GraphPane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Blue;
                zG_Grupo.GraphPane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;
                zG_Grupo.GraphPane.YAxis.MajorTic.IsOpposite = false;
                zG_Grupo.GraphPane.YAxis.MinorTic.IsOpposite = false;
                zG_Grupo.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
                zG_Grupo.GraphPane.YAxis.MajorGrid.IsVisible = true;
                zG_Grupo.GraphPane.YAxis.MajorGrid.Color = System.Drawing.Color.Green;
                // Inside alignment draws the scale labels inside the chart area. The Y2 axis below
                // uses the same setting.
                zG_Grupo.GraphPane.YAxis.Scale.Align = AlignP.Inside;

                // Fixed limits: the left axis spans -500 to 500 and the X axis ends at 200. Only
                // the X maximum is set here, so its minimum keeps its current value.
                zG_Grupo.GraphPane.YAxis.Scale.Max = 500;
                zG_Grupo.GraphPane.YAxis.Scale.Min = -500;
                zG_Grupo.GraphPane.XAxis.Scale.Max = 200;

                zG_Grupo.GraphPane.Y2Axis.IsVisible = true;
                zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.FontColor = System.Drawing.Color.Red;
                zG_Grupo.GraphPane.Y2Axis.Title.FontSpec.FontColor = System.Drawing.Color.Red;
                zG_Grupo.GraphPane.Y2Axis.MajorTic.IsOpposite = false;
                zG_Grupo.GraphPane.Y2Axis.MinorTic.IsOpposite = false;
                zG_Grupo.GraphPane.Y2Axis.Scale.Align = AlignP.Inside;
                // The red Y2 axis uses a much narrower range, -2 to 2, so a small signal can share
                // the chart with the larger blue one.
                zG_Grupo.GraphPane.Y2Axis.Scale.Min = -2;
                zG_Grupo.GraphPane.Y2Axis.Scale.Max = 2;

                zG_Grupo.GraphPane.Chart.Fill = new Fill(System.Drawing.Color.Black);

                // ZedGraph applies the new scale and axis settings only after AxisChange
                // recalculates the layout. It must run after all the settings above.
                zG_Grupo.AxisChange();

                // Called last, after the panel is on its tab and the pane is configured.
                this.InicializarFormulario();
            #endregion
            }
            #region pestaña circuitabierto
            else//Circuito Abierto
            {
                // Same two zero bytes as the other branch, but this tab uses its own CAN
                // identifier.
                int auxcircuitoabierto = 134217984;//0x8000100
                byte[] dadesCA = new byte[2];
                dadesCA[0] = 0x00;
                dadesCA[1] = 0x00;
                cc.Enviar_Mensaje_CAN(auxcircuitoabierto, dadesCA, 2);

                tabPage3.Controls.Remove(pn_Osciloscop);
                tabPage4.Controls.Add(pn_Osciloscop);
                // From here on, the pane setup is step for step the same as in the branch for
                // index 0.
                tipo = 1;

                zG_Grupo.GraphPane.Title.IsVisible = false;
                zG_Grupo.GraphPane.XAxis.Title.Text = this.TitolsEjesSeñales[0];
                zG_Grupo.GraphPane.YAxis.Title.Text = this.TitolsEjesSeñales[1];
                zG_Grupo.GraphPane.Y2Axis.Title.Text = this.TitolsEjesSeñales[2];
                zG_Grupo.GraphPane.YAxis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Blue, false, false, false);
                zG_Grupo.GraphPane.Y2Axis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Red, false, false, false);
                zG_Grupo.GraphPane.XAxis.Title.FontSpec = new FontSpec("Arial", 8f, System.Drawing.Color.Black, false, false, false);
                             
                zG_Grupo.GraphPane.YAxis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.XAxis.Scale.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Legend.FontSpec.Size = 8;
                zG_Grupo.GraphPane.Legend.FontSpec.FontColor = System.Drawing.Color.White;
                zG_Grupo.GraphPane.Legend.Fill = new Fill(System.Drawing.Color.Black);

                for (byte i = 0; i < 4; i++)
                {
                    Punts[i] = new Queue();
                }

                zG_Grupo.GraphPane.XAxis.MajorGrid.IsVisible = true;
                zG_Grupo.GraphPane.XAxis.MajorGrid.Color = System.Drawing.Color.Green;

                zG_Grupo.GraphPane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Blue;
                zG_Grupo.GraphPane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;
                zG_Grupo.GraphPane.YAxis.MajorTic.IsOpposite = false;
                zG_Grupo.GraphPane.YAxis.MinorTic.IsOpposite = false;
                zG_Grupo.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
                zG_Grupo.GraphPane.YAxis.MajorGrid.IsVisible = true;
                zG_Grupo.GraphPane.YAxis.MajorGrid.Color = System.Drawing.Color.Green;
                zG_Grupo.GraphPane.YAxis.Scale.Align = AlignP.Inside;

                zG_Grupo.GraphPane.YAxis.Scale.Max = 500;
                zG_Grupo.GraphPane.YAxis.Scale.Min = -500;
                zG_Grupo.GraphPane.XAxis.Scale.Max = 200;

                zG_Grupo.GraphPane.Y2Axis.IsVisible = true;
                zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.FontColor = System.Drawing.Color.Red;
                zG_Grupo.GraphPane.Y2Axis.Title.FontSpec.FontColor = System.Drawing.Color.Red;
                zG_Grupo.GraphPane.Y2Axis.MajorTic.IsOpposite = false;
                zG_Grupo.GraphPane.Y2Axis.MinorTic.IsOpposite = false;
                zG_Grupo.GraphPane.Y2Axis.Scale.Align = AlignP.Inside;
                zG_Grupo.GraphPane.Y2Axis.Scale.Min = -2;
                zG_Grupo.GraphPane.Y2Axis.Scale.Max = 2;

                zG_Grupo.GraphPane.Chart.Fill = new Fill(System.Drawing.Color.Black);
                
                zG_Grupo.AxisChange();

                this.InicializarFormulario();
            }
            #endregion
        }

        /// <summary>
        /// ItemCheck fires before the checkbox state changes, so changing e.NewValue decides the
        /// state the item ends up in.
        /// </summary>
        private void chk_Curvas_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked) //Si estas marcando Check
            {
                // At most four curves can be chosen. For example, with three names in ValoresAux,
                // checking a fourth brings Count to 4, and any further check is refused.
                if (ValoresAux.Count == 4)
                {
                    // The message is built from texts in Varios with the four already-chosen names
                    // placed between them.
                    MessageBox.Show(Varios[0] + ValoresAux[0] + Varios[5] + ValoresAux[1] + Varios[5] + ValoresAux[2] + Varios[6] + ValoresAux[3], Varios[7],
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Setting NewValue back to Unchecked cancels the check, so the list never
                    // shows more than four checked items.
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    // The text of the currently selected item is stored, and the uncheck branch
                    // looks it up by that same text.
                    ValoresAux.Add(chk_Curvas.SelectedItem.ToString());//Afegir a la llista d'auxiliar les curves que estan seleccionades abans
                }
            }
            else//Si estas desmarcant Check
            {
                // Removes the stored entry whose text matches the selected item, so the count
                // drops and a new curve can be checked.
                ValoresAux.RemoveAt(ValoresAux.IndexOf(chk_Curvas.SelectedItem.ToString()));//Eliminar de la llista d'auxiliar les curves que es desseleccionen
            }
        }
        #endregion
    }    
}
