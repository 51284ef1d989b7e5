/*
 * Tests the main window FPpal: its start-up requests, starts that fail for lack of a CAN device,
 * modem and TCP starts, command and mode buttons, alarm icons and their resets, panel and counter
 * switches, the hover menu, the configuration dialog and language texts from MIH.ini. Each test
 * runs inside Ui.Run and checks either the frames in Ui.Sent(mark) or controls and fields read
 * with Ui.Get. Frames are written as id, count of data bytes, then the bytes: "05000801 2 09 03"
 * carries two. Environment variables and the ini file are set before a run and restored in
 * finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NineRays.Win.Widgets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Monitor_2005.Tests
{
    /// <summary>Main window: start, commands, modes, alarms, panels, menu, configuration, languages.</summary>
    public class FPpalTests
    {
        // ESTADO row 2: flags (mode bits 2-3), motor state, contactors, alarms (4 bytes)
        static string Row2(int flags, int alarms)
        {
            // The alarms go into four bytes, low first: 0x21 gives "21 00 00 00". 0xC0000000 is a
            // negative int, so >> 24 fills with sign bits, and & 0xFF still keeps C0 as the last
            // byte. Flags 0x08 puts 2 in bits 2-3 and 0x04 puts 1.
            return string.Format("02000100 8 02 {0:X2} 00 00 {1:X2} {2:X2} {3:X2} {4:X2}", flags, alarms & 0xFF, (alarms >> 8) & 0xFF, (alarms >> 16) & 0xFF, (alarms >> 24) & 0xFF);
        }

        [Fact]
        public void StartAsksUnitsAndCountersAndTheFirstFrameClosesTheWaitWindow()
        {
            Ui.Run(() =>
            {
                int mark = Ui.Mark();
                FPpal f = Ui.Start();
                // The five start-up requests must go out in this order, before any frame is fed.
                Assert.Equal(new[] { "03000103 1 12", "03000103 1 19", "03000103 1 1D", "0000FF02 1 00", "03000103 1 0D" }, Ui.Sent(mark));
                Form wait = Ui.Get<Form>(f, "FEsp");
                Assert.True(wait.Visible);
                Ui.Feed(Row2(0x08, 0));
                Assert.True(Ui.Until(() => wait.IsDisposed));
                Assert.Equal(2, Ui.Get<byte>(f, "ModoMotor"));
            });
        }

        [Fact]
        public void StartWithNoCardSaysSoAndCloses()
        {
            // With CANAPI_DEVICES at 0, the start must report no device, close the form and send
            // nothing; the variable is cleared in finally so that it does not carry into later
            // tests.
            Environment.SetEnvironmentVariable("CANAPI_DEVICES", "0");
            try
            {
                Ui.Run(() =>
                {
                    int mark = Ui.Mark();
                    FPpal f = Ui.Start();
                    Assert.Contains("Error! No hay ningún dispositivo CAN disponible", Ui.Messages);
                    Assert.True(Ui.Until(() => f.IsDisposed));
                    Assert.Empty(Ui.Sent(mark));
                });
            }
            finally { Environment.SetEnvironmentVariable("CANAPI_DEVICES", null); }
            Environment.SetEnvironmentVariable("CANAPI_TYPE", "2"); // a CCRS card, and the user asks for a CCLan one
            try
            {
                Ui.Run(() =>
                {
                    // The Device dialog is answered with CCLan while CANAPI_TYPE names another
                    // card, and the test expects the same failure.
                    Ui.WhenOpen(w => w is Device, w => ((Button)w.Controls.Find("btn_CCLan", false)[0]).PerformClick());
                    FPpal f = Ui.Start();
                    Assert.Contains("Error! No hay ningún dispositivo CAN disponible", Ui.Messages);
                    Assert.True(Ui.Until(() => f.IsDisposed, 10000)); // this card's timer ticks every 8 s
                });
            }
            finally { Environment.SetEnvironmentVariable("CANAPI_TYPE", null); }
        }

        [Fact]
        public void StartThroughModemSendsTheHandshakeAndTcpOpensTheLanCard()
        {
            Ui.Run(() =>
            {
                int mark = Ui.Mark();
                // The arguments Modem 3 must send "05000801 2 09 03", whose last byte matches the
                // 3, and add " #3" to the title.
                FPpal f = Ui.Start("Modem", "3");
                Assert.Contains("05000801 2 09 03", Ui.Sent(mark));
                Assert.Contains(" #3", f.Text);
            });
            Environment.SetEnvironmentVariable("CANAPI_TYPE", "3");
            try
            {
                Ui.Run(() =>
                {
                    // With CANAPI_TYPE at 3 and TCP arguments, the start must raise no message and
                    // leave FiltroIdents empty.
                    FPpal f = Ui.Start("TCP", "127.0.0.1", "5000");
                    Assert.Empty(Ui.Messages);
                    Assert.Empty(Ui.Get<string[]>(f, "FiltroIdents"));
                });
            }
            finally { Environment.SetEnvironmentVariable("CANAPI_TYPE", null); }
        }

        [Fact]
        public void CommandButtonsSendTheirFrames()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                int mark = Ui.Mark();
                foreach (string b in new[] { "btn_Start", "btn_Stop", "btn_BT", "btn_Mains", "btn_Gen" })
                    Ui.Get<Button>(f, b).PerformClick();
                // These frames have a byte count of 0, so only the id tells them apart, in click
                // order: 81, 80, 90, 83, 82.
                Assert.Equal(new[] { "01000181 0", "01000180 0", "01000190 0", "01000183 0", "01000182 0" }, Ui.Sent(mark));
            });
        }

        [Fact]
        public void ResetSendsOneFramePerAlarmOfTheState()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Ui.Feed(Row2(0x08, 0x21));
                // The click waits until Errors_Avisos holds 0x21, so that Reset acts on the fed
                // alarms.
                Assert.True(Ui.Until(() => Ui.Get<long>(f, "Errors_Avisos") == 0x21));
                int mark = Ui.Mark();
                Ui.Get<Button>(f, "btn_Reset").PerformClick();
                // 0x21 has bits 0 and 5 set, giving one 010001A0 frame per set bit, with the bit
                // number as its data byte.
                Assert.Equal(new[] { "010001A0 1 00", "010001A0 1 05" }, Ui.Sent(mark));
            });
        }

        [Fact]
        public void ModeButtonsLightTheirLedWhenThePanelIsInAuto()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Ui.Feed(Row2(0x08, 0));
                Assert.True(Ui.Until(() => Ui.Get<PictureBox>(f, "ld_AutoON").Visible));
                // Each mode click must light its own LED; the loop ends on Auto, after which
                // ld_ManualON must be off.
                foreach (string mode in new[] { "Manual", "Test", "Locked", "Auto" })
                {
                    Ui.Get<Button>(f, "btn_" + mode).PerformClick();
                    Assert.True(Ui.Until(() => Ui.Get<PictureBox>(f, "ld_" + mode + "ON").Visible), mode);
                }
                Assert.False(Ui.Get<PictureBox>(f, "ld_ManualON").Visible);
            });
        }

        [Fact]
        public void ModeButtonsDoNothingWhenThePanelIsNotInAuto()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Ui.Feed(Row2(0x04, 0)); // panel in manual
                Assert.True(Ui.Until(() => Ui.Get<byte>(f, "ModoMotor") == 1));
                // Flags 0x04 gave ModoMotor 1, so the Manual click must change nothing even after
                // Ui.Pump(1500), and btn_Start is expected to stay disabled.
                Ui.Get<Button>(f, "btn_Manual").PerformClick();
                Ui.Pump(1500);
                Assert.False(Ui.Get<PictureBox>(f, "ld_ManualON").Visible);
                Assert.Equal(0, Ui.Get<byte>(f, "ModoPC"));
                Assert.False(Ui.Get<Button>(f, "btn_Start").Enabled);
            });
        }

        [Fact]
        public void AlarmsOfTheStateShowTheirIconsAndAClickSendsTheirReset()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Panel alarms = Ui.Get<Panel>(f, "pn_Alarmas");
                Ui.Feed(Row2(0x08, 0x21), "02000100 8 0A 00 00 00 00 00 00 01"); // alarms 0 and 5, switching alarm 0
                Assert.True(Ui.Until(() => alarms.Controls.Contains(f.A30)));
                int mark = Ui.Mark();
                // The clicks are in the order of the expected frames: the two icons on the top row
                // give the resets of alarms 0 and 5, and the one at (421, 40) gives 010001A1 with
                // 00 for switching alarm 0.
                foreach (Point where in new[] { new Point(15, 5), new Point(240, 5), new Point(421, 40) })
                {
                    Control icon = alarms.GetChildAtPoint(where);
                    Assert.True(icon.Visible);
                    Ui.Raise(icon, "OnClick");
                }
                Assert.Equal(new[] { "010001A0 1 00", "010001A0 1 05", "010001A1 1 00" }, Ui.Sent(mark));
                // Clearing alarm 5 and the switching alarm must leave a single icon in the panel.
                Ui.Feed(Row2(0x08, 0x01), "02000100 8 0A 00 00 00 00 00 00 00");
                Assert.True(Ui.Until(() => alarms.Controls.Count == 1));
                Assert.Same(f.A1, alarms.Controls[0]);
                // unchecked is needed because 0xC0000000 is above int.MaxValue, so as an int it is
                // negative.
                Ui.Feed(Row2(0x08, unchecked((int)0xC0000000))); // alarms 30 and 31
                Assert.True(Ui.Until(() => alarms.Controls.Contains(f.A47) && alarms.Controls.Contains(f.A48)));
            });
        }

        [Fact]
        public void PanelAndCounterSwitchesChangeWhatIsShown()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Label title = Ui.Get<Label>(f, "lb_TituloPanel");
                Ui.Get<Button>(f, "btn_switchPanel").PerformClick();
                Assert.True(Ui.Get<Panel>(f, "pn_EstadoGrupo").Visible);
                Assert.False(Ui.Get<Panel>(f, "pn_Alarmas").Visible);
                Assert.Equal("Estado Grupo", title.Text);
                Ui.Get<Button>(f, "btn_switchPanel").PerformClick();
                Assert.Equal("Alarmas", title.Text);

                Label counter = Ui.Get<Label>(f, "lb_TitolCont");
                // Each of the four clicks records the title shown after it, so the array is the
                // cycle as seen from the first click.
                string[] seen = Enumerable.Range(0, 4).Select(i => { Ui.Get<Button>(f, "btn_switchReset").PerformClick(); return counter.Text; }).ToArray();
                Assert.Equal(new[] { "Contador Total", "Arranques Correctos", "Arranques Fallidos", "Contador Parcial" }, seen);
            });
        }

        [Fact]
        public void HoveringTheMenuShowsLanguageAndPassword()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                MenuStrip menu = Ui.Get<MenuStrip>(f, "menuStrip1");
                // Raising OnMouseEnter on the menu strip must show the language list and the
                // password box.
                Ui.Raise(menu, "OnMouseEnter");
                Assert.True(Ui.Get<ComboBox>(f, "cb_Idiomes").Visible);
                Assert.True(Ui.Get<MaskedTextBox>(f, "tb_pass").Visible);
                Assert.Equal(new object[] { "ESP" }, Ui.Get<ComboBox>(f, "cb_Idiomes").Items.Cast<object>().ToArray());
                // The real cursor is placed 300 pixels down the form before OnMouseLeave is
                // raised; the test then expects the list hidden and the menu 5 pixels high.
                Cursor.Position = f.PointToScreen(new Point(10, 300));
                Ui.Raise(menu, "OnMouseLeave");
                Assert.False(Ui.Get<ComboBox>(f, "cb_Idiomes").Visible);
                Assert.Equal(5, menu.Height);
            });
        }

        [Fact]
        public void ConfigurationDialogSetsTheCurrentMetersScales()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Ui.WhenOpen(w => w is FConf, w =>
                {
                    ((NumericUpDown)w.Controls.Find("nm_I1", false)[0]).Value = 600;
                    ((Button)w.Controls.Find("btn_Aceptar", false)[0]).PerformClick();
                });
                Ui.Get<ToolStripMenuItem>(f, "Mn_Configuracion").PerformClick();
                Meter i1 = Ui.Get<Meter>(f, "mt_I1");
                // 600 is expected with large ticks every 100 and small ones every 10, which makes
                // six large divisions; mt_I2 keeps 4000 because only nm_I1 changed.
                Assert.Equal(600, i1.Maximum);
                Assert.Equal(100, i1.LargeTickFrequency);
                Assert.Equal(10, i1.SmallTickFrequency);
                Assert.Equal(4000, Ui.Get<Meter>(f, "mt_I2").Maximum);
            });
        }

        [Fact]
        public void CancellingTheConfigurationKeepsTheScales()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                Ui.WhenOpen(w => w is FConf, w =>
                {
                    ((NumericUpDown)w.Controls.Find("nm_I1", false)[0]).Value = 600;
                    ((Button)w.Controls.Find("btn_Cancelar", false)[0]).PerformClick();
                });
                Ui.Get<ToolStripMenuItem>(f, "Mn_Configuracion").PerformClick();
                // Cancel must throw away the 600 typed into nm_I1.
                Assert.Equal(4000, Ui.Get<Meter>(f, "mt_I1").Maximum);
            });
        }

        [Fact]
        public void ALanguageSectionOfTheIniReplacesTexts()
        {
            string ini = Path.Combine(Application.StartupPath, "MIH.ini");
            string kept = File.Exists(ini) ? File.ReadAllText(ini) : null;
            // Idioma picks CAT, and the [CAT] section maps control names and the indexed
            // TitulosPanel[1] to texts; the empty [ESP] section is expected to list ESP before
            // CAT.
            File.WriteAllText(ini, "[Opciones]\nIdioma=CAT\n[ESP]\n[CAT]\nMn_Osciloscopio=Oscil·lògraf\nbtn_switchPanel=Canvia\nTitulosPanel[1]=Estat Grup\n");
            try
            {
                Ui.Run(() =>
                {
                    FPpal f = Ui.Start();
                    Assert.Equal("Oscil·lògraf", Ui.Get<ToolStripMenuItem>(f, "Mn_Osciloscopio").Text);
                    Assert.Equal("Canvia", Ui.Get<Button>(f, "btn_switchPanel").Text);
                    Ui.Get<Button>(f, "btn_switchPanel").PerformClick();
                    // TitulosPanel[1] is the title shown after one switch, which is Estado Grupo
                    // without the ini.
                    Assert.Equal("Estat Grup", Ui.Get<Label>(f, "lb_TituloPanel").Text);
                    Assert.Equal(new object[] { "ESP", "CAT" }, Ui.Get<ComboBox>(f, "cb_Idiomes").Items.Cast<object>().ToArray());
                });
            }
            finally
            {
                // An existing MIH.ini is written back, or else the test's file is removed, so
                // other tests find the startup folder as before.
                if (kept == null) File.Delete(ini); else File.WriteAllText(ini, kept);
            }
        }
    }
}
