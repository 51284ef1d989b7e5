/*
 * Drives the oscilloscope window end to end: each test starts the main window with Ui.Start, opens
 * the oscilloscope from its menu, picks channels or values, appends frames to the RX file and
 * checks the frames the program wrote to the TX file. Every body runs inside Ui.Run on its own STA
 * thread. Graph results are awaited with Ui.Until, which pumps the message loop while it waits.
 * Ui.Mark is taken just before an action so that Ui.Sent returns only the frames that action
 * caused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace Monitor_2005.Tests
{
    /// <summary>Oscilloscope: the waveform tab and the values tab, fed through the main window.</summary>
    public class OsciloscopTests
    {
        /// <summary>
        /// Opening the window raises a translations message box, which the auto-answer armed by
        /// Ui.Start clicks and records in Ui.Messages; the form is then read from the main window's
        /// Osc field.
        /// </summary>
        static Osciloscop Open(FPpal f)
        {
            Ui.Get<ToolStripMenuItem>(f, "Mn_Osciloscopio").PerformClick();
            Assert.Contains("No existe la base de datos de traducciones", Ui.Messages);
            return Ui.Get<Osciloscop>(f, "Osc");
        }

        /// <summary>
        /// Picks a waveform channel by its position in the drop-down; the refusal test shows that
        /// items 0 to 3 are VG1, VG2, VG3 and I1.
        /// </summary>
        static void Channel(Osciloscop o, int item)
        {
            Ui.Get<ToolStripMenuItem>(o, "Desplegable").DropDownItems[item].PerformClick();
        }

        /// <summary>
        /// The name must match an item exactly: otherwise IndexOf gives -1, and checking index -1
        /// throws.
        /// </summary>
        static void Value(Osciloscop o, string name)
        {
            Ui.Get<TabControl>(o, "tabControl1").SelectedIndex = 1;
            CheckedListBox list = Ui.Get<CheckedListBox>(o, "chk_Curvas");
            list.SelectedIndex = list.Items.IndexOf(name);
            list.SetItemChecked(list.SelectedIndex, true);
        }

        // State rows 3 (V12 gen = 400), 4 (I1 = 25), 6 (mains frequency = 50.0) and 15, which hands the values on
        static readonly string[] State = { "02000100 8 03 90 01 00 00 00 00 00", "02000100 8 04 19 00 00 00 00 00 00", "02000100 8 06 00 00 00 00 F4 01 00", "02000100 8 0F 00 00 00 00 00 00 00" };

        [Fact]
        public void ChosenChannelsStartTheCaptureAndTheirSamplesAreDrawn()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                int mark = Ui.Mark();
                Channel(o, 0); // VG1
                Channel(o, 3); // I1
                Assert.Equal(new[] { "08000100 2 01 01", "08000100 2 01 09" }, Ui.Sent(mark));
                ZedGraphControl graph = Ui.Get<ZedGraphControl>(o, "zG_Grupo");
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList.Count == 2));
                // Ten samples carry their index in the last byte of the ID, so i = 3 gives
                // "08000103 4 1E 02 46 02"; the bare "08000100 0" frame that follows ends the
                // capture.
                Ui.Feed(Enumerable.Range(0, 10).Select(i => string.Format("080001{0:X2} 4 {1:X2} 02 {2:X2} 02", i, i * 10, 100 - i * 10)).ToArray());
                Ui.Feed("08000100 0");
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList[1].NPts == 10));
                Assert.Equal(new double[] { -31, -24, -17, -10, -3, 3, 10, 17, 24, 31 }, graph.GraphPane.CurveList[0].Points.Select(p => p.Y));
                Assert.True(graph.GraphPane.CurveList[1].IsY2Axis);
                Assert.Equal("31", Ui.Get<Label>(o, "maxCurva1").Text);
                Assert.Equal("0.51", Ui.Get<Label>(o, "maxCurva2").Text);

                // The log saved while the next capture is being drawn holds that capture and leaves its points to the graph
                string log = Path.Combine(Ui.Dir, "ondas.txt");
                // A second capture of 20 all-zero samples; because the wait is only for more than
                // 10 points, the save below runs while this capture is still being drawn.
                Ui.Feed(Enumerable.Range(0, 20).Select(i => string.Format("080001{0:X2} 4 00 02 00 02", i)).ToArray());
                Ui.Feed("08000100 0");
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList[1].NPts > 10));
                // The save dialog is modal, so its answer is armed first, and the Ui.FileName
                // timer fills in the path while the dialog pumps.
                Ui.FileName(Ui.Get<SaveFileDialog>(o, "saveFileDialog1"), log);
                Ui.Get<Button>(o, "btn_GuardarLog").PerformClick();
                // After its first 10 lines, the log holds one row per sample of the second
                // capture, numbered 1 to 20. Both curves still reach 10 + 20 = 30 points, so
                // saving leaves those samples on the graph.
                Assert.Equal(Enumerable.Range(1, 20).Select(i => i + "\t 000\t 0.000\t "), File.ReadAllLines(log).Skip(10));
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList[0].NPts == 30 && graph.GraphPane.CurveList[1].NPts == 30));

                mark = Ui.Mark();
                Ui.Get<Button>(o, "btn_Stop").PerformClick();
                o.Close();
                // Stopping and closing send these three frames in this order.
                Assert.Equal(new[] { "08000100 2 00 01", "08000100 2 00 00", "09000100 2 00 00" }, Ui.Sent(mark));
            });
        }

        [Fact]
        public void AFifthChannelIsRefused()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                // Five clicks; the fifth is refused with a message naming the four channels
                // already chosen.
                for (int i = 0; i < 5; i++) Channel(o, i);
                Assert.Equal("Solo se pueden seleccionar 4 valores entre las 3 graficas.\nYa tienes seleccionados VG1, VG2, VG3 y I1", Ui.Messages.Last());
                Assert.Equal(4, o.Actual.Count);
                Assert.False(((ToolStripMenuItem)Ui.Get<ToolStripMenuItem>(o, "Desplegable").DropDownItems[4]).Checked);
            });
        }

        [Fact]
        public void ScalesApplyAndSwitchingToMainsResetsTheChannels()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                ZedGraphControl graph = Ui.Get<ZedGraphControl>(o, "zG_Grupo");
                Ui.Get<NumericUpDown>(o, "tenMax").Value = 300;
                Ui.Get<NumericUpDown>(o, "intMin").Value = -5;
                // The limits reach the graph through btn_Aplicar: tenMax sets the Y axis maximum
                // and intMin the Y2 axis minimum.
                Ui.Get<Button>(o, "btn_Aplicar").PerformClick();
                Assert.Equal(300, graph.GraphPane.YAxis.Scale.Max);
                Assert.Equal(-5, graph.GraphPane.Y2Axis.Scale.Min);

                Channel(o, 0);
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList.Count == 1));
                int mark = Ui.Mark();
                // Choosing the second tab of tabControl2 drops every curve and channel, sends one
                // frame and moves the oscilloscope panel into tabPage4. A channel chosen
                // afterwards goes out with 09000100 instead of 08000100.
                Ui.Get<TabControl>(o, "tabControl2").SelectedIndex = 1;
                Assert.Empty(graph.GraphPane.CurveList);
                Assert.Empty(o.Actual);
                Assert.Equal(new[] { "08000100 2 00 00" }, Ui.Sent(mark));
                Assert.Same(Ui.Get<TabPage>(o, "tabPage4"), Ui.Get<Panel>(o, "pn_Osciloscop").Parent);
                Channel(o, 0);
                Assert.Equal("09000100 2 01 01", Ui.Sent(mark).Last());
            });
        }

        [Fact]
        public void AppliedValuesAreGraphedFromTheStateRows()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                foreach (string v in new[] { "V12 (Gen)", "I1", "Frec. (Mains)" }) Value(o, v);
                Ui.Get<Button>(o, "btn_AplicarVal").PerformClick();
                ZedGraphControl graph = Ui.Get<ZedGraphControl>(o, "zG_Valores");
                Assert.Equal(new[] { "V12 (Gen)", "I1", "Frec. (Mains)" }, o.ActualValOK.Cast<string>());
                Assert.Equal(new[] { "V1", "I", "Frec" }, graph.GraphPane.CurveList.Select(c => (string)c.Tag));
                Assert.True(o.EnMarcha);
                Ui.Feed(State);
                Assert.True(Ui.Until(() => graph.GraphPane.CurveList[2].NPts == 1));
                Assert.Equal(new double[] { 400, 25, 50 }, graph.GraphPane.CurveList.Select(c => c.Points[0].Y));

            });
        }

        [Fact]
        public void MoreThanFourValuesAreRefused()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                // The fifth name is refused, so the list and ValoresAux both keep four.
                foreach (string v in new[] { "V12 (Gen)", "V23 (Gen)", "I1", "I2", "I3" }) Value(o, v);
                Assert.StartsWith("Solo se pueden seleccionar 4 valores", Ui.Messages.Last());
                Assert.Equal(4, Ui.Get<CheckedListBox>(o, "chk_Curvas").CheckedItems.Count);
                Assert.Equal(4, o.ValoresAux.Count);
            });
        }

        [Fact]
        public void ACaptureStopsByItselfAndItsLogSavesAndLoadsBack()
        {
            string log = Path.Combine(Ui.Dir, "captura.txt");
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Osciloscop o = Open(f);
                foreach (string v in new[] { "V12 (Gen)", "I1" }) Value(o, v);
                Ui.Get<Button>(o, "btn_AplicarVal").PerformClick();
                // Capturing switches the values graph to a time axis and ends on its own; the save
                // button becoming enabled shows that it has stopped.
                Ui.Get<Button>(o, "btn_Capturar").PerformClick();
                // Pumping 150 ms after each feed lets the program read each batch of State rows
                // before the next one is appended; three batches give the three points checked
                // below.
                for (int i = 0; i < 3; i++) { Ui.Feed(State); Ui.Pump(150); }
                Button save = Ui.Get<Button>(o, "btn_GuardarLogCapturas");
                Assert.True(Ui.Until(() => save.Enabled, 3000), "the capture stops after its second");
                Assert.False(o.EnMarcha);
                ZedGraphControl graph = Ui.Get<ZedGraphControl>(o, "zG_Valores");
                Assert.Equal(AxisType.Date, graph.GraphPane.XAxis.Type);
                Assert.Equal(3, graph.GraphPane.CurveList[0].NPts);

                System.Drawing.RectangleF chart = graph.GraphPane.Chart.Rect;
                // OnMouseMove is protected and takes MouseEventArgs, so it is invoked here instead
                // of through Ui.Raise, which passes EventArgs.Empty. The point lies 2 pixels
                // inside the chart's top-left corner.
                typeof(Control).GetMethod("OnMouseMove", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(graph, new object[] { new MouseEventArgs(MouseButtons.None, 0, (int)chart.Left + 2, (int)chart.Top + 2, 0) });
                Assert.Matches(@"^\(Hora:.+,  Tensión Fases, V: 400\.00,  Intensidad, A: 25\.00\)$", Ui.Get<ToolStripStatusLabel>(o, "toolStripStatusXY").Text);

                Ui.Get<NumericUpDown>(o, "nm_Max1").Value = 500;
                Ui.Get<Button>(o, "btn_OKMaxMin1").PerformClick();
                Assert.Equal(500, graph.GraphPane.YAxis.Scale.Max);

                Ui.FileName(Ui.Get<SaveFileDialog>(o, "saveFileDialog1"), log);
                save.PerformClick();
                string[] lines = File.ReadAllLines(log);
                Assert.Equal(new[] { "Número Curvas", "2", "Número Capturas", "3", "Nombre Curvas", "V12 (Gen) || I1" }, lines.Take(6));
                Assert.Matches(@"^\d\d:\d\d:\d\d:\d+ \|\| 400 25$", lines[8]);

                // Clearing the curves first means the labels and points found after loading can
                // only come from the file.
                graph.GraphPane.CurveList.Clear();
                Ui.FileName(Ui.Get<OpenFileDialog>(o, "openFileDialog1"), log);
                Ui.Get<Button>(o, "btn_CargarLogCapturas").PerformClick();
                Assert.Equal(new[] { "V12 (Gen)", "I1" }, graph.GraphPane.CurveList.Select(c => c.Label));
                Assert.Equal(new double[] { 25, 25, 25 }, graph.GraphPane.CurveList[1].Points.Select(p => p.Y));
            });
        }
    }
}
