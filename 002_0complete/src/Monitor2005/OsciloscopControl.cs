/*
 * Plots live values on a ZedGraph chart, records them for a timed capture, then redraws the
 * capture against clock time and can write it to a text log. CargarValores keeps a sliding window
 * of samples per curve and, while Capturar is set, also stores each value in CapturasValores keyed
 * by tick count. The capture button arms a one-second timer that counts segRest down and calls
 * btn_DetenerCaptura_Click at zero. Stopping rebuilds every curve from CapturasValores on a date
 * axis and sets MostrandoValores to false, which the mouse-move readout requires before it reports
 * values.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ZedGraph;

namespace Monitor_2005
{
    public partial class Osciloscop : Form
    {
        /*********************************
         * Carga de valores a la Gráfica
         ********************************/
        public void CargarValores(ref ValorNouOsc v)
        {
            // Only the first v.cont curves get a sample, so v.Valor and the curve list are read at
            // the same index i.
            for (byte i = 0; i < v.cont; i++)
            {
                // Keeps each curve at 201 points: with X values 0..200, the shift gives -1..199,
                // removing the first point leaves 0..199, and the new point lands at X = 200.
                if (zG_Valores.GraphPane.CurveList[i].NPts > 200)
                {
                    // Points 0 to 200 are shifted, which covers the whole window because the count
                    // never grows past 201.
                    for (int j = 0; j <= 200; j++)
                    {
                        zG_Valores.GraphPane.CurveList[i].Points[j].X--;
                    }
                    zG_Valores.GraphPane.CurveList[i].RemovePoint(0);
                }

                // X is taken as NPts after any removal, so new samples land at the right edge; Y
                // is rounded to two decimals for display only.
                zG_Valores.GraphPane.CurveList[i].AddPoint(zG_Valores.GraphPane.CurveList[i].NPts,
                                                            Convert.ToDouble(decimal.Round(Convert.ToDecimal(v.Valor[i]), 2)));
                
                
                if (Capturar)
                {
                    DateTime t = new DateTime();
                    t = DateTime.Now;
                    // Rebuilding from calendar fields down to the millisecond drops the
                    // sub-millisecond ticks, so two samples in the same millisecond share one key.
                    DateTime t2 = new DateTime(t.Year, t.Month, t.Day, t.Hour, t.Minute, t.Second, t.Millisecond);
                    // A repeated key is skipped rather than added, so only the first sample of
                    // each millisecond is kept per curve.
                    if (!CapturasValores[i].Contains(t2.Ticks))
                    {
                        CapturasValores[i].Add(t2.Ticks, v.Valor[i]);
                    }
                }
            }

            zG_Valores.Invalidate();
            // Resetting the counter marks the batch as consumed; the next call plots nothing until
            // v.cont is raised again.
            v.cont = 0;
        }

        /************************************************
         * Capturar y Detener Capturas de datos recibidos
         ***********************************************/
        private void btn_Capturar_Click(object sender, EventArgs e)
        {
            btn_AplicarVal.Enabled = false;
            btn_Capturar.Enabled = false;
            btn_DetenerCaptura.Enabled = true;
            Capturar = true;
            // Capture length in seconds, e.g. 2 min 30 s gives 150; segTotal keeps the start value
            // so the stop handler can work out the elapsed time.
            segRest = (int)nm_Min.Value * 60 + (int)nm_Sec.Value;
            segTotal = segRest;
            
            nm_Min.Enabled = false;
            nm_Sec.Enabled = false;
            // Minute and second inputs are locked because the timer writes the countdown back into
            // them.
            tmr_Sec.Enabled = true;

            // Exactly four capture lists are cleared, so earlier samples never mix into a new
            // capture.
            CapturasValores[0].Clear();
            CapturasValores[1].Clear();
            CapturasValores[2].Clear();
            CapturasValores[3].Clear();
            
        }
        private void tmr_Sec_Tick(object sender, EventArgs e)
        {
            if (segRest > 0)
            {
                // The guard keeps segRest from going negative; if the capture was started with 0
                // seconds, the first tick stops it.
                segRest--;
            }
            // Shows the remaining time, e.g. 149 seconds becomes 2 min 29 s.
            nm_Min.Value = segRest /60;
            nm_Sec.Value = segRest % 60;
            if (segRest == 0)
            {
                // Reaching zero ends the capture the same way as pressing the stop button, passing
                // null sender and arguments.
                btn_DetenerCaptura_Click(null, null);
            }
        }
        private void btn_DetenerCaptura_Click(object sender, EventArgs e)
        {
            Capturar = false;
            // After stopping, the capture and stop buttons stay disabled and only apply and the
            // log buttons are enabled.
            EnMarcha = false;
            
            nm_Min.Enabled = false;
            nm_Sec.Enabled = false;
            
            tmr_Sec.Enabled = false;
            btn_AplicarVal.Enabled = true;
            groupBox1.Enabled = false;
            btn_Capturar.Enabled = false;
            btn_DetenerCaptura.Enabled = false;

            btn_GuardarLogCapturas.Enabled = true;
            btn_CargarLogCapturas.Enabled = true;
            
            // From here on the X axis holds clock times instead of sample indices, which is what
            // the date branch of the mouse readout checks.
            zG_Valores.GraphPane.XAxis.Type = AxisType.Date;
            
            // Setting this to false lets the mouse-move handler show values for the redrawn
            // capture.
            MostrandoValores = false;

            // Aims for about 20 major ticks: 150 elapsed seconds gives a step of 150 / 20 = 7
            // seconds by integer division, and 20 seconds or fewer gives one tick per second.
            if ((segTotal-segRest) <= 20)
            {
                zG_Valores.GraphPane.XAxis.Scale.MajorStep = 1;
            }
            else
            {
                zG_Valores.GraphPane.XAxis.Scale.MajorStep = (segTotal - segRest) / 20;
            }

            zG_Valores.GraphPane.XAxis.Scale.MajorUnit = DateUnit.Second;
            zG_Valores.GraphPane.XAxis.Scale.FontSpec.Angle = 90;
            zG_Valores.GraphPane.XAxis.Scale.Format = "HH:mm:ss";
            zG_Valores.GraphPane.XAxis.Title.Text = Varios[13];

            // Every curve in the list is read from CapturasValores at the same index k, so there
            // must be a capture list for each curve.
            for (int k = 0; k < zG_Valores.GraphPane.CurveList.Count; k++)
            {
                // Clearing drops the live sliding window before the recorded samples replace it.
                zG_Valores.GraphPane.CurveList[k].Clear();
                for (int i = 0; i < CapturasValores[k].Count; i++)
                {
                    XDate x = new XDate(new DateTime((long)CapturasValores[k].GetKey(i)));
                    if (i == 0)
                    {
                        // 10,000,000 ticks is one second, so the axis starts one second before the
                        // first sample; each curve overwrites Min and Max, leaving the last curve
                        // with samples to decide them.
                        zG_Valores.GraphPane.XAxis.Scale.Min = new XDate(new DateTime((long)CapturasValores[k].GetKey(i) - 10000000));
                    }
                    if (i == (CapturasValores[k].Count-1))
                    {
                        zG_Valores.GraphPane.XAxis.Scale.Max = new XDate(new DateTime((long)CapturasValores[k].GetKey(i) + 10000000));
                    }
                    // Recorded values are rounded to three decimals here, one more than the live
                    // view.
                    zG_Valores.GraphPane.CurveList[k].AddPoint(x,Convert.ToDouble(decimal.Round(Convert.ToDecimal(CapturasValores[k].GetByIndex(i)), 3)));
                }
            }
            // AxisChange recomputes the scales after the new range and points, and Invalidate then
            // repaints.
            zG_Valores.AxisChange();
            zG_Valores.Invalidate();
        }

        /************************************************
         * Botones de Seteo de Max/Min de las diferentes
         * gráficas
         ***********************************************/
        
        #region BotonesCuadros

        private void btn_OKMaxMin1_Click(object sender, EventArgs e)
        {
            // Each OK button sets the range of one of four Y axes: primary Y, Y2, the second Y
            // axis and the second Y2 axis.
            zG_Valores.GraphPane.YAxis.Scale.Max = Convert.ToDouble(nm_Max1.Value);
            zG_Valores.GraphPane.YAxis.Scale.Min = Convert.ToDouble(nm_Min1.Value);
            zG_Valores.AxisChange();
            zG_Valores.Invalidate();
        }
        private void btn_OKMaxMin2_Click(object sender, EventArgs e)
        {
            zG_Valores.GraphPane.Y2Axis.Scale.Max = Convert.ToDouble(nm_Max2.Value);
            zG_Valores.GraphPane.Y2Axis.Scale.Min = Convert.ToDouble(nm_Min2.Value);
            zG_Valores.AxisChange();
            zG_Valores.Invalidate();
        }
        private void btn_OKMaxMin3_Click(object sender, EventArgs e)
        {
            zG_Valores.GraphPane.YAxisList[1].Scale.Max = Convert.ToDouble(nm_Max3.Value);
            zG_Valores.GraphPane.YAxisList[1].Scale.Min = Convert.ToDouble(nm_Min3.Value);
            zG_Valores.AxisChange();
            zG_Valores.Invalidate();
        }
        private void btn_OKMaxMin4_Click(object sender, EventArgs e)
        {
            zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = Convert.ToDouble(nm_Max4.Value);
            zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = Convert.ToDouble(nm_Min4.Value);
            zG_Valores.AxisChange();
            zG_Valores.Invalidate();
        }

        #endregion

        /************************************************
         * Información del gráfico
         * + Gestión de mouse
         ***********************************************/
        private bool zG_Valores_MouseMoveEvent_1(ZedGraphControl sender, MouseEventArgs e)
        {
            PointF mousePt = new PointF(e.X, e.Y);
            // FindChartRect gives null when the cursor is outside any plotting area, which clears
            // the status text below.
            GraphPane p = sender.MasterPane.FindChartRect(mousePt);
            if (p != null)
            {
                double XX;
                double[] Y, Y2;
                // Converts the pixel position into the X value under the cursor.
                p.ReverseTransform(mousePt, out XX, out Y, out Y2);
                // No readout while MostrandoValores is true; the stop handler sets it to false.
                if ((zG_Valores.GraphPane.CurveList.Count > 0) && (!MostrandoValores))
                {
                    int i = 0;
                    // The search starts from a reference X of 0, not from point 0: a point
                    // replaces it only if it is closer to the cursor than X = 0 is, otherwise
                    // index 0 is reported.
                    double XX2 = 0;
                    for (int j = 0; j < zG_Valores.GraphPane.CurveList[0].Points.Count; j++)
                    {
                        // Only curve 0 is searched; its nearest index i is then used for every
                        // other curve, so all curves must have at least that many points.
                        if (Math.Abs(zG_Valores.GraphPane.CurveList[0].Points[j].X - XX) < Math.Abs(XX2-XX))
                        {
                            i = j;
                            XX2 = zG_Valores.GraphPane.CurveList[0].Points[j].X;
                        }
                    }
                    // After a capture stops, the axis is a date axis and the cursor X is shown as
                    // a clock time; otherwise it is shown as a whole sample number.
                    if (zG_Valores.GraphPane.XAxis.Scale.IsDate)
                    {
                        // The highest enabled group box decides how many curves are listed, from
                        // four down to one.
                        if (gb_MaxMin4.Enabled)
                        {
                            toolStripStatusXY.Text = Varios[14] + new XDate(XX).DateTime.ToLongTimeString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin3.Text + Varios[16] + zG_Valores.GraphPane.CurveList[2].Points[i].Y.ToString("f2") +
                                                    Varios[15] + gb_MaxMin4.Text + Varios[16] + zG_Valores.GraphPane.CurveList[3].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin3.Enabled)
                        {
                            toolStripStatusXY.Text = Varios[14] + new XDate(XX).DateTime.ToLongTimeString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") +
                                                     Varios[15] + gb_MaxMin3.Text + Varios[16] + zG_Valores.GraphPane.CurveList[2].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin2.Enabled)
                        {
                            toolStripStatusXY.Text = Varios[14] + new XDate(XX).DateTime.ToLongTimeString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin1.Enabled)
                        {
                            toolStripStatusXY.Text = Varios[14] + new XDate(XX).DateTime.ToLongTimeString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[17];
                        }
                    }
                    else
                    {
                        if (gb_MaxMin4.Enabled)
                        {
                            toolStripStatusXY.Text = "(Capturas:" + ((int)XX).ToString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin3.Text + Varios[16] + zG_Valores.GraphPane.CurveList[2].Points[i].Y.ToString("f2") +
                                                     Varios[15] + gb_MaxMin4.Text + Varios[16] + zG_Valores.GraphPane.CurveList[3].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin3.Enabled)
                        {
                            toolStripStatusXY.Text = "(Capturas:" + ((int)XX).ToString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") +
                                                     Varios[15] + gb_MaxMin3.Text + Varios[16] + zG_Valores.GraphPane.CurveList[2].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin2.Enabled)
                        {
                            toolStripStatusXY.Text = "(Capturas:" + ((int)XX).ToString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[15] + gb_MaxMin2.Text + Varios[16] + zG_Valores.GraphPane.CurveList[1].Points[i].Y.ToString("f2") + Varios[17];
                        }
                        else if (gb_MaxMin1.Enabled)
                        {
                            toolStripStatusXY.Text = "(Capturas:" + ((int)XX).ToString() +
                                                     Varios[15] + gb_MaxMin1.Text + Varios[16] + zG_Valores.GraphPane.CurveList[0].Points[i].Y.ToString("f2") + Varios[17];
                        }
                    }
                }
            }
            else
            {
                toolStripStatusXY.Text = string.Empty;
            }
            // Returning false lets ZedGraph carry on with its own mouse-move handling.
            return false;
        }

        #region Logs

        private void btn_GuardarLogCapturas_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = "c:\\";
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName != null)
                 {
                     using (StreamWriter sw = new StreamWriter(saveFileDialog1.FileName))
                    {
                        string Varios2 = string.Empty;

                        // Header: a label, the curve count, a label, the number of captured rows,
                        // a label and the ActualValOK entries joined by " || ", then two blank
                        // lines.
                        sw.WriteLine(Varios[18]);
                        sw.WriteLine(zG_Valores.GraphPane.CurveList.Count.ToString());
                        sw.WriteLine(Varios[19]);
                        // The row count comes from the first capture list only; every other list
                        // is read at the same indices, so it needs at least as many entries.
                        sw.WriteLine(CapturasValores[0].Count.ToString());
                        sw.WriteLine(Varios[20]);
                        for (int j = 0; j < ActualValOK.Count; j++)
                        {
                            Varios2 += ActualValOK[j].ToString();
                            if (j < ActualValOK.Count - 1)
                            {
                                Varios2 += " || ";
                            }
                        }
                        sw.WriteLine(Varios2);
                        sw.WriteLine(string.Empty);
                        sw.WriteLine(string.Empty);

                        // Each row starts with the first curve's timestamp and then gives one
                        // value per curve rounded to three decimals, e.g. "14:03:07:45 || 1.234
                        // 5.6".
                        for (int i = 0; i < CapturasValores[0].Count; i++)
                        {
                            Varios2 = string.Empty;
                            for (int j = 0; j < zG_Valores.GraphPane.CurveList.Count; j++)
                            {
                                if (j == 0)
                                {
                                    XDate x = new XDate(new DateTime((long)CapturasValores[j].GetKey(i)));
                                    // The milliseconds are written unpadded after a colon, so 45
                                    // ms appears as ":45" rather than ":045".
                                    Varios2 = Varios2 + x.DateTime.ToString("HH:mm:ss") + ":" + new DateTime((long)CapturasValores[j].GetKey(i)).Millisecond + " ||";
                                }
                                     
                                
                                Varios2 += " " + Convert.ToDouble(decimal.Round(Convert.ToDecimal(CapturasValores[j].GetByIndex(i)), 3));
                            }
                            sw.WriteLine(Varios2);
                        }
                    }
                }
                
            }
        }

        #endregion
    }
}
