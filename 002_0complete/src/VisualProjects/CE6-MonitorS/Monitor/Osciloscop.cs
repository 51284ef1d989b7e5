/*
 * Plots up to four selected signals as live curves on a ZedGraph pane, fed by sample batches that
 * arrive over CAN. Picking a signal in the drop-down updates Actual, sends a start message whose
 * channel mask comes from the selection, clears the plot and sets hayCambio. TXOK stores each
 * batch in Valores, queues its points per curve in Punts and fills the max, min and mean labels.
 * timer1_Tick drains those queues into the curves, and first rebuilds the curves when hayCambio is
 * set. TXOK ignores data until that rebuild has set numGrafiques to match Actual.Count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Monitor_2005
{
    public partial class Osciloscop : System.Windows.Forms.Form
    {
        #region "Events"
        /// <summary>
        /// Toggles one signal in or out of the selection, then restarts acquisition and resets the
        /// plot, labels and queues so the next timer tick rebuilds the curves from scratch.
        /// </summary>
        private void tsmi_Click(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Checked == false)
            {
                // At most four signals can be selected, one for each curve slot and label group on
                // the form.
                if (Actual.Count < 4)
                {
                    // The key is the item's position in the drop-down, so a signal's curve slot
                    // follows Actual's GetByIndex order rather than the order of clicks.
                    Actual.Add(Desplegable.DropDownItems.IndexOf((ToolStripMenuItem)sender),((ToolStripMenuItem)sender).Text);
                    ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
                }
                else
                {
                    // When four are already selected, the add is refused and the error lists the
                    // current four. The reset below still runs.
                    MessageBox.Show(Varios[0] + Actual.GetByIndex(0) + Varios[5] + Actual.GetByIndex(1) + Varios[5] + Actual.GetByIndex(2) + Varios[6] + Actual.GetByIndex(3), Varios[7], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Removes the entry by its value, so it relies on the menu text being the stored
                // value.
                Actual.RemoveAt(Actual.IndexOfValue(((ToolStripMenuItem)sender).Text));
                ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            }
           // Setting hayCambio makes the next tick take the rebuild branch. The start message goes
           // out again so its channel mask matches the new selection.
           hayCambio = true;
           btn_Start_Click(null,null);
            //Aqui hay que limpiar la grafica y los valores

            zG_Grupo.GraphPane.CurveList.Clear();
            // The curve list is cleared before the labels are reset and the Punts queues emptied,
            // so the rebuild adds curves in slot order and CurveList index i matches Actual index
            // i.
            this.gb_Curva1.Text = Varios[1];
            this.gb_Curva2.Text = Varios[1];
            this.gb_Curva3.Text = Varios[1];
            this.gb_Curva4.Text = Varios[1];
            this.maxCurva1.Text = Varios[2];
            this.maxCurva2.Text = Varios[2];
            this.maxCurva3.Text = Varios[2];
            this.maxCurva4.Text = Varios[2];
            this.mediaCurva1.Text = Varios[2];
            this.mediaCurva2.Text = Varios[2];
            this.mediaCurva3.Text = Varios[2];
            this.mediaCurva4.Text = Varios[2];
            this.minCurva1.Text = Varios[2];
            this.minCurva2.Text = Varios[2];
            this.minCurva3.Text = Varios[2];
            this.minCurva4.Text = Varios[2];
            //Limpiar cola
            for(byte i = 0; i<4; i++)
                Punts[i].Clear();
        }
        /// <summary>
        /// Receives one batch of samples, indexed [curve, point] with _numpunts points per curve.
        /// It queues them for the timer and computes each curve's max, min and mean for the labels.
        /// </summary>
        public void TXOK(int[,] _Valores, byte _numpunts)
        {
            this.numPunts = _numpunts;
            this.Valores = _Valores;
            // Data is used only once the timer has built as many curves as are selected and the
            // batch is not empty. Otherwise the stored values are kept but nothing is queued.
            if (numGrafiques == Actual.Count && numPunts > 0)
            {
                for (byte i = 0; i < numGrafiques; i++)
                {
                    Max[i] = 0;
                    // Min starts above any expected sample so that the first sample replaces it.
                    Min[i] = 10000000;
                    Media[i] = 0;
                    for (int j = 0; j < numPunts; j++)
                    {
                        // Points are queued here and plotted later by timer1_Tick, which removes
                        // them from the queue.
                        Punts[i].Enqueue(Valores[i,j]);
                        Max[i] = Math.Max(Max[i], Valores[i, j]);
                        Min[i] = Math.Min(Min[i], Valores[i, j]);
                        Media[i] += Valores[i, j];
                    }
                    // The mean is the sum divided by the point count. Example: samples 500, 510
                    // and 526 give 1536 / 3 = 512.
                    Media[i] /= numPunts;
                }

                //Actualizamos los campos de max med min de todas las curvas
                if (Actual.Count > 3)
                {
                    // With chk_Real unchecked the labels show the raw sample statistics. With it
                    // checked they show values scaled around the mean, as on the plot.
                    if (!chk_Real.Checked)
                    {
                        maxCurva4.Text = Max[3].ToString();
                        minCurva4.Text = Min[3].ToString();
                        mediaCurva4.Text = Media[3].ToString();
                    }
                    else
                    {
                        // Curves on the Y2 axis use factor 3.305785 and two decimals. Example: Max
                        // 612 and mean 512 give 100 * 3.305785 * 0.00488281 / 1.41422135 ≈ 1.14.
                        if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[3]).IsY2Axis) // Corriente
                        {
                            maxCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[3] - Media[3]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            minCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[3] - Media[3]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            // In scaled mode the mean is subtracted from itself, so this label
                            // always shows 0.
                            mediaCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[3] - Media[3]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                        }
                        else // Voltatge
                        {
                            // Curves on the Y axis use factor 197 and no decimals. Example: Max
                            // 612 and mean 512 give 100 * 197 * 0.00488281 / 1.41422135 ≈ 68.02,
                            // shown as 68.
                            maxCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[3] - Media[3]) * 197 * 0.00488281) / 1.41422135), 0));
                            minCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[3] - Media[3]) * 197 * 0.00488281) / 1.41422135), 0));
                            mediaCurva4.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[3] - Media[3]) * 197 * 0.00488281) / 1.41422135), 0));
                        }
                    }
                }
                // Slots 3, 2 and 1 repeat the same logic, each guarded by the selection count so
                // that only existing curves are read.
                if (Actual.Count > 2)
                {
                    if (!chk_Real.Checked)
                    {
                        maxCurva3.Text = Max[2].ToString();
                        minCurva3.Text = Min[2].ToString();
                        mediaCurva3.Text = Media[2].ToString();
                    }
                    else
                    {
                        if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[2]).IsY2Axis) // Corriente
                        {
                            maxCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[2] - Media[2]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            minCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[2] - Media[2]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            mediaCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[2] - Media[2]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                        }
                        else // Voltatge
                        {
                            maxCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[2] - Media[2]) * 197 * 0.00488281) / 1.41422135), 0));
                            minCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[2] - Media[2]) * 197 * 0.00488281) / 1.41422135), 0));
                            mediaCurva3.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[2] - Media[2]) * 197 * 0.00488281) / 1.41422135), 0));
                        }
                    }
                }
                if (Actual.Count > 1)
                {
                    if (!chk_Real.Checked)
                    {
                        maxCurva2.Text = Max[1].ToString();
                        minCurva2.Text = Min[1].ToString();
                        mediaCurva2.Text = Media[1].ToString();
                    }
                    else
                    {
                        if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[1]).IsY2Axis) // Corriente
                        {
                            maxCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[1] - Media[1]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            minCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[1] - Media[1]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            mediaCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[1] - Media[1]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                        }
                        else // Voltatge
                        {
                            maxCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[1] - Media[1]) * 197 * 0.00488281) / 1.41422135), 0));
                            minCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[1] - Media[1]) * 197 * 0.00488281) / 1.41422135), 0));
                            mediaCurva2.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[1] - Media[1]) * 197 * 0.00488281) / 1.41422135), 0));
                        }
                    }
                }
                if (Actual.Count > 0)
                {
                    if (!chk_Real.Checked)
                    {
                        maxCurva1.Text = Max[0].ToString();
                        minCurva1.Text = Min[0].ToString();
                        mediaCurva1.Text = Media[0].ToString();
                    }
                    else
                    {
                        if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[0]).IsY2Axis) // Corriente
                        {
                            maxCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[0] - Media[0]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            minCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[0] - Media[0]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                            mediaCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[0] - Media[0]) * 3.305785 * 0.00488281) / 1.41422135), 2));
                        }
                        else // Voltatge
                        {
                            maxCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Max[0] - Media[0]) * 197 * 0.00488281) / 1.41422135), 0));
                            minCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Min[0] - Media[0]) * 197 * 0.00488281) / 1.41422135), 0));
                            mediaCurva1.Text = Convert.ToString(Decimal.Round(Convert.ToDecimal(((Media[0] - Media[0]) * 197 * 0.00488281) / 1.41422135), 0));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs periodically. It either drains queued points into the existing curves, or, after a
        /// selection change, recreates the curves, plots a first few points and marks the change as
        /// handled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Color col = Color.Transparent;
            // Normal branch: it loops over the numGrafiques curves built by the last rebuild.
            if (!hayCambio)
            {//No hay cambio i dia la grafica normal
                for (byte curva = 0; curva < numGrafiques; curva++)
                {
                    // At most six points per curve are plotted each tick, and any extra points
                    // wait in the queue for later ticks.
                    if (Punts[curva].Count > 6)
                    {
                        for (int i = 0; i < 6; i++)
                        {
                            //Comprovar si hi ha masa punts a la grafica
                            if (zG_Grupo.GraphPane.CurveList[curva].NPts > 200)
                            {
                                // The window holds at most 201 points. When it is full, X values
                                // 0..200 are shifted down by one and the first point, now at X -1,
                                // is removed, leaving X 0..199.
                                for (int j = 0; j <= 200; j++)
                                    zG_Grupo.GraphPane.CurveList[curva].Points[j].X--;

                                zG_Grupo.GraphPane.CurveList[curva].RemovePoint(0);
                            }
                            // The point is removed from the queue here, so each sample is plotted
                            // only once.
                            double punt = Convert.ToDouble(Punts[curva].Dequeue());
                            if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[curva]).IsY2Axis)
                            {
                                // Every plotted point is centred on the current mean and scaled
                                // with the same formula as the labels, whatever chk_Real says.
                                punt = ((punt - Media[curva]) * 3.305785 * 0.00488281) / 1.41422135;
                                // The new point's X is the current point count. After a removal
                                // this is 200, so the newest sample always sits at the right edge.
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 2)));
                            }
                            else
                            {
                                punt = ((punt - Media[curva]) * 197 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 0)));
                            }
                        }
                    }
                    else
                    {
                        // With six or fewer points queued, all of them are drained this tick.
                        for (int i = Punts[curva].Count; i > 0; i--)
                        {
                            //Comprovar si hi ha masa punts a la grafica
                            if (zG_Grupo.GraphPane.CurveList[curva].NPts > 200)
                            {
                                for (int j = 0; j <= 200; j++)
                                    zG_Grupo.GraphPane.CurveList[curva].Points[j].X--;

                                zG_Grupo.GraphPane.CurveList[curva].RemovePoint(0);
                            }
                            double punt = Convert.ToDouble(Punts[curva].Dequeue());
                            if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[curva]).IsY2Axis)
                            {
                                punt = ((punt - Media[curva]) * 3.305785 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 2)));
                            }
                            else
                            {
                                punt = ((punt - Media[curva]) * 197 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 0)));
                            }
                        }
                    }
                }
            }
            else
            {//Hay cambios en el numERO DE CURVAS O EN greafico
                // Rebuild branch: it creates one curve per selected signal, in Actual's index
                // order, on the curve list that tsmi_Click emptied.
                for (byte curva = 0; curva < Actual.Count; curva++)
                {
                    // The slot decides both the colour and the group box title: slot 1 red, 2
                    // yellow, 3 royal blue, 4 white.
                    if (curva == 3)
                    {
                        this.gb_Curva4.Text = Varios[1] + Actual.GetByIndex(3).ToString();
                        col = Color.White;
                    }
                    else if (curva == 2)
                    {
                        this.gb_Curva3.Text = Varios[1] + Actual.GetByIndex(2).ToString();
                        col = Color.RoyalBlue;
                    }
                    else if (curva == 1)
                    {
                        this.gb_Curva2.Text = Varios[1] + Actual.GetByIndex(1).ToString();
                        col = Color.Yellow;
                    }
                    else if (curva == 0)
                    {
                        this.gb_Curva1.Text = Varios[1] + Actual.GetByIndex(0).ToString();
                        col = Color.Red;
                    }
                    //Intesiad o Voltatje?
                    if ((Actual.GetByIndex(curva).ToString()).Substring(0, 1) == "I")
                    {
                        // Names starting with "I" go on the Y2 axis. The scaling code later checks
                        // IsY2Axis to choose its factor and rounding.
                        ZedGraph.LineItem myCurve = zG_Grupo.GraphPane.AddCurve(Actual.GetByIndex(curva).ToString(), new ZedGraph.PointPairList(), col, ZedGraph.SymbolType.Default);
                        myCurve.IsY2Axis = true;
                    }
                    else if ((Actual.GetByIndex(curva).ToString()).Substring(0, 1) == "V")
                    {
                        // Names starting with "V" go on the main Y axis.
                        ZedGraph.LineItem myCurve = zG_Grupo.GraphPane.AddCurve(Actual.GetByIndex(curva).ToString(), new ZedGraph.PointPairList(), col, ZedGraph.SymbolType.Default);
                        myCurve.IsY2Axis = false;
                    }
                    //Mostrar Punts
                    if (Punts[curva].Count > 5)
                    {
                        // On a rebuild tick at most five points are drained per curve.
                        for (int i = 0; i < 5; i++)
                        {
                            //Comprovar si hi ha masa punts a la grafica
                            if (zG_Grupo.GraphPane.CurveList[curva].NPts > 200)
                            {
                                for (int j = 0; j <= 200; j++)
                                    zG_Grupo.GraphPane.CurveList[curva].Points[j].X--;

                                zG_Grupo.GraphPane.CurveList[curva].RemovePoint(0);
                            }
                            double punt = Convert.ToDouble(Punts[curva].Dequeue());
                            if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[curva]).IsY2Axis)
                            {
                                punt = ((punt - Media[curva]) * 3.305785 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 2)));
                            }
                            else
                            {
                                punt = ((punt - Media[curva]) * 197 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 0)));
                            }
                        }
                    }
                    else
                    {
                        for (int i = Punts[curva].Count; i > 0; i--)
                        {
                            //Comprovar si hi ha masa punts a la grafica
                            if (zG_Grupo.GraphPane.CurveList[0].NPts > 200)
                            {
                                for (int j = 0; j <= 200; j++)
                                    zG_Grupo.GraphPane.CurveList[curva].Points[j].X--;

                                zG_Grupo.GraphPane.CurveList[curva].RemovePoint(0);
                            }
                            double punt = Convert.ToDouble(Punts[curva].Dequeue());
                            if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[curva]).IsY2Axis)
                            {
                                punt = ((punt - Media[curva]) * 3.305785 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 2)));
                            }
                            else
                            {
                                punt = ((punt - Media[curva]) * 197 * 0.00488281) / 1.41422135;
                                zG_Grupo.GraphPane.CurveList[curva].AddPoint((double)zG_Grupo.GraphPane.CurveList[curva].NPts, Convert.ToDouble(decimal.Round(Convert.ToDecimal(punt), 0)));
                            }
                        }
                    }
                }
                // Recording the built curve count lets TXOK accept data again and limits later
                // normal ticks to these curves.
                numGrafiques = (byte)Actual.Count;
                hayCambio = false; //En la proxima interrupcion CAN
            }
            // Asks the control to repaint so the points added this tick appear.
            zG_Grupo.Invalidate();
        }

        /// <summary>
        /// Sends the start command with a channel bitmask built from the current selection.
        /// tsmi_Click also calls it with null arguments.
        /// </summary>
        private void btn_Start_Click(object sender, System.EventArgs e)
        {
            int id = 0x08000100;
            byte[] dat = new byte[2];
            // The tipo field picks the CAN identifier and which voltage names are recognised:
            // VG1..VG3 when it is 0, VR1..VR3 otherwise. I1..I3 map to the same bits in both
            // cases.
            if (tipo == 0)
            {
                id = 0x08000100;
                //Seteamos el canal
                for (byte i = 0; i < Actual.Count; i++)
                {
                    switch (Actual.GetByIndex(i).ToString())
                    {
                        case "VG1":
                            // Each selected signal ORs in its bit. Example: VG1 and I2 give dat[1]
                            // = 0x01 | 0x10 = 0x11. Unrecognised names add no bit.
                            dat[1] |= 0x01;
                            break;
                        case "VG2":
                            dat[1] |= 0x02;
                            break;
                        case "VG3":
                            dat[1] |= 0x04;
                            break;
                        case "I1":
                            dat[1] |= 0x08;
                            break;
                        case "I2":
                            dat[1] |= 0x10;
                            break;
                        case "I3":
                            dat[1] |= 0x20;
                            break;
                    }
                }
            }
            else
            {
                id = 0x09000100;
                //Seteamos el canal
                for (byte i = 0; i < Actual.Count; i++)
                {
                    switch (Actual.GetByIndex(i).ToString())
                    {
                        case "VR1":
                            dat[1] |= 0x01;
                            break;
                        case "VR2":
                            dat[1] |= 0x02;
                            break;
                        case "VR3":
                            dat[1] |= 0x04;
                            break;
                        case "I1":
                            dat[1] |= 0x08;
                            break;
                        case "I2":
                            dat[1] |= 0x10;
                            break;
                        case "I3":
                            dat[1] |= 0x20;
                            break;
                    }
                }
            }
            // The first byte is 0x01 for start. Only the two bytes are sent.
            dat[0] = 0x01;
            cc.Enviar_Mensaje_CAN(id, dat, 2);
        }

        /// <summary>
        /// Sends a message with first byte 0x00 and second byte 0x01 to the identifier chosen by
        /// the selected tab of tabControl2, not by tipo.
        /// </summary>
        private void btn_Stop_Click(object sender, System.EventArgs e)
        {
            if (tabControl2.SelectedIndex == 0)
            {
                int id = 0x08000100;
                byte[] dat = new byte[8];
                dat[0] = 0x00;
                dat[1] = 0x01;
                cc.Enviar_Mensaje_CAN(id, dat, 2);
            }
            else
            {
                int id = 0x09000100;
                byte[] dat = new byte[8];
                dat[0] = 0x00;
                dat[1] = 0x01;
                cc.Enviar_Mensaje_CAN(id, dat, 2);
            }
        }
        /// <summary>
        /// ContextMenuStrip.Show(x, y) takes screen coordinates, so the button position is offset
        /// by tabControl1's and the form's locations.
        /// </summary>
        private void btn_Curvas_Click(object sender, EventArgs e)
        {
            ((Button)sender).ContextMenuStrip.Show(((Button)sender).Location.X + this.tabControl1.Location.X + this.Location.X, ((Button)sender).Location.Y + this.tabControl1.Location.Y + this.Location.Y);
        }

        /// <summary>
        /// On close, the same two-byte message {0x00, 0x00} is sent to both identifiers.
        /// </summary>
        private void Osciloscop_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Fi d'osci -> Desactivem
            int id = 0x08000100;
            byte[] dat = new byte[8];
            dat[0] = 0x00;
            dat[1] = 0x00;
            cc.Enviar_Mensaje_CAN(id, dat, 2);

            // The dat buffer is reused for the second identifier, so both messages carry the same
            // bytes.
            id = 0x09000100;
            cc.Enviar_Mensaje_CAN(id, dat, 2);
        }

        /// <summary>
        /// Writes the last batch received by TXOK (Valores) to a tab-separated text file, as raw or
        /// scaled values depending on chk_Real.
        /// </summary>
        private void btn_GuardarLog_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = "c:\\";
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            // A file is offered only while the first curve's queue still holds points. Otherwise
            // the Varios[21] error is shown.
            if (Punts[0].Count > 0)
            {
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (saveFileDialog1.FileName != null)
                    {
                        using (StreamWriter file = new StreamWriter(saveFileDialog1.FileName))
                        {
                            // The header is Varios[3] with the point count, then Varios[4] with
                            // the current time.
                            file.WriteLine(Varios[3]);
                            file.WriteLine((int)numPunts);
                            // WriteLine(file.NewLine) writes a line break followed by another one,
                            // which leaves blank lines between the header blocks.
                            file.WriteLine(file.NewLine);
                            file.WriteLine(Varios[4]);
                            file.WriteLine(DateTime.Now);
                            file.WriteLine(file.NewLine);

                            // Row 0 is the column header, and rows 1..numPunts hold one sample per
                            // selected signal, so Valores is read at i - 1.
                            for (int i = 0; i < numPunts + 1; i++)
                            {
                                String primera = "\t";
                                String segunda = "\t";
                                String tercera = "";
                                // The header row holds the signal names in Actual's index order,
                                // followed by a row of dashes.
                                if (i == 0)
                                {
                                    for (int j = 0; j < Actual.Count; j++)
                                    {
                                        primera = primera + "  " + Actual.GetByIndex(j) + "\t";
                                        segunda = segunda + "------\t";
                                    }
                                    file.WriteLine(primera);
                                    file.WriteLine(segunda);

                                }
                                else
                                {
                                    tercera = tercera + i.ToString() + "\t ";
                                    for (int j = 0; j < Actual.Count; j++)
                                    {
                                        if (chk_Real.Checked)
                                        {
                                            if (((ZedGraph.LineItem)zG_Grupo.GraphPane.CurveList[j]).IsY2Axis)
                                            {
                                                // Scaled current values use the plot formula with
                                                // three decimals. Example: raw 612 with mean 512
                                                // gives "1.141".
                                                tercera = tercera + String.Format("{0:0.000}", (((Convert.ToDouble(Valores[j, i - 1]) - Media[j]) * 3.305785 * 0.00488281) / 1.41422135));
                                            }
                                            else
                                            {
                                                // Scaled voltage values are rounded to whole numbers
                                                // and padded to three digits. Example: 68.02 is
                                                // written as "068".
                                                tercera = tercera + String.Format("{0:000}", ((Convert.ToDouble(Valores[j, i - 1]) - Media[j]) * 197 * 0.00488281) / 1.41422135); ;
                                            }
                                        }
                                        else
                                        {
                                            // Raw values are padded to four digits. Example: 37 is
                                            // written as "0037".
                                            tercera = tercera + String.Format("{0:0000}", Valores[j, i - 1]);
                                        }
                                        tercera = tercera + "\t ";
                                    }
                                    file.WriteLine(tercera);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(Varios[21], Varios[7], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies the numeric boxes to the axis ranges: ten* to the Y axis for voltage curves and
        /// int* to the Y2 axis for current curves.
        /// </summary>
        private void btn_Aplicar_Click(object sender, EventArgs e)
        {
            zG_Grupo.GraphPane.YAxis.Scale.Max = Convert.ToDouble(tenMax.Value);
            zG_Grupo.GraphPane.YAxis.Scale.Min = Convert.ToDouble(tenMin.Value);
            zG_Grupo.GraphPane.Y2Axis.Scale.Max = Convert.ToDouble(intMax.Value);
            zG_Grupo.GraphPane.Y2Axis.Scale.Min = Convert.ToDouble(intMin.Value);
            // AxisChange recalculates the pane layout after the scale limits change.
            zG_Grupo.AxisChange();
        }
        #endregion
    }
}
