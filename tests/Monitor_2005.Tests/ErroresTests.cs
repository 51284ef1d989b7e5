/*
 * Tests the error screens reached from the main form FPpal: the list of stored errors, the view of
 * one error record, deleting the list, and writing the latest errors to an Excel XML workbook.
 * Each test runs its body inside Ui.Run, starts the main form, and compares Ui.Sent(mark) with the
 * expected request frames, taking mark just before the action. The strings passed to Ui.Feed are
 * frames whose decoded values the assertions then expect on screen or in the workbook. Callbacks
 * for the Errores dialog are given to Ui.WhenOpen before the menu click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Monitor_2005.Tests
{
    /// <summary>Error list, error view, delete errors and the error log to Excel.</summary>
    public class ErroresTests
    {
        // The 16 rows of an error record answered on this id: row 1 = alarm and date, row 2 = alternator blinking
        // and alarm 3, row 3 = generator voltages, row 12 = power factor 0.85, row 13 = running time, row 15 = energy 74565.
        static string[] Record(string id, int code, int day)
        {
            // With code 3 and day 10, row 1 reads "8 01 03 0A 0C 1A 08 1E 00" and the tests expect
            // 10/12/2026 08:30, matching 0x0A, 0x0C, 0x1A, 0x08 and 0x1E as 10, 12, 26, 8 and 30.
            // A day of 0 is expected to show Sin Reloj and a day of 100 Captura Errónea.
            // Multi-byte values are low byte first: 90 01 is 400, 55 is 85 for 0.85, 7D is 125
            // minutes shown as 00002:05, and 45 23 01 is 74565.
            return Enumerable.Range(0, 16).Select(row =>
                row == 1 ? string.Format("{0} 8 01 {1:X2} {2:X2} 0C 1A 08 1E 00", id, code, day)
              : row == 2 ? id + " 8 02 68 20 11 08 00 00 00"
              : row == 3 ? id + " 8 03 90 01 91 01 92 01 00"
              : row == 12 ? id + " 8 0C 00 55 00 00 00 00 00"
              : row == 13 ? id + " 8 0D 7D 00 00 00 00 00 00"
              : row == 15 ? id + " 8 0F 45 23 01 00 00 00 00"
              : string.Format("{0} 8 {1:X2} 00 00 00 00 00 00 00", id, row)).ToArray();
        }

        static Form ErrorView()
        {
            // The error view is a second FPpal, told apart from the main window only by a title
            // starting with ERROR; FirstOrDefault gives null while none is open, so the conditions
            // given to Ui.Until stay false until it appears.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is FPpal && f.Text.StartsWith("ERROR"));
        }

        [Fact]
        public void TheListShowsTheStoredErrorsAndChoosingOneOpensItsRecord()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                int mark = Ui.Mark();
                string[] lines = null;
                string request = null;
                Form view = null;
                // The assertions after the menu click read lines, request and view, which only
                // this callback sets before it closes the dialog.
                Ui.WhenOpen(w => w is Errores, w =>
                {
                    ListBox list = (ListBox)w.Controls.Find("lst_Errores", false)[0];
                    // In list frames the first data byte is the number before the colon and the
                    // second is the error code: "03 03 0A…" is expected as "3: Fallo Alternador"
                    // with its date, and "04 41 00…", with a zero day, as "4: Mín. Tensión Red Sin
                    // Reloj".
                    Ui.Feed("0400020A 8 03 03 0A 0C 1A 08 1E 00", "0400020A 8 04 41 00 00 00 00 00 00");
                    Ui.Until(() => list.Items.Count == 2);
                    lines = list.Items.Cast<string>().ToArray();
                    // Index 0 is error 3; the request id 0300010E and the answer id 0400010E end
                    // in 0x0E, which is 0x0B plus 3, just as 0x0C and 0x12 go with errors 1 and 7
                    // in the next test.
                    list.SelectedIndex = 0;
                    ((Button)w.Controls.Find("btn_Ver", false)[0]).PerformClick();
                    request = Ui.Sent(mark).Last();
                    Ui.Feed(Record("0400010E", 3, 10));
                    Ui.Until(() => (view = ErrorView()) != null);
                    w.Close();
                });
                Ui.Get<ToolStripMenuItem>(f, "Mn_ListErrores").PerformClick();

                Assert.Equal("0300020A 1 01", Ui.Sent(mark)[0]);
                Assert.Equal(new[] { "3: Fallo Alternador " + new DateTime(2026, 12, 10, 8, 30, 0), "4: Mín. Tensión Red Sin Reloj" }, lines);
                Assert.Equal("0300010E 1 01", request);
                Assert.Equal("ERROR 3 : Fallo Alternador " + new DateTime(2026, 12, 10, 8, 30, 0), view.Text);
                Assert.Equal("400", Ui.Get<Control>(view, "dl_V12G").Text);
                Assert.Equal("00002:05", Ui.Get<Control>(view, "dl_Contador").Text);
                Assert.Equal(0.85f.ToString("0.000"), Ui.Get<Control>(view, "dl_FDP").Text);
                Assert.Equal("74565", Ui.Get<Control>(view, "dl_EHora").Text);
                Assert.True(((FPpal)view).A4.Visible);
                PictureBox on = Ui.Get<PictureBox>(view, "ld_AlternadorON");
                bool first = on.Visible;
                // The LED must change its visibility within 2000 ms of the first reading, which
                // shows it blinking and not just lit.
                Assert.True(Ui.Until(() => on.Visible != first, 2000), "the alternator LED blinks");
            });
        }

        [Fact]
        public void ARecordWithoutClockOrWithABadCaptureSaysSoInItsTitle()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                // PeticionError is reached directly with the error number as text, without going
                // through the list dialog.
                Ui.Call(f, "PeticionError", null, new ErrorEventArgs("7"));
                Ui.Feed(Record("04000112", 0x85, 0));
                Form view = null;
                Assert.True(Ui.Until(() => (view = ErrorView()) != null));
                Assert.Equal("ERROR 7 : Secuencia Grupo (Conm) Sin Reloj", view.Text);
                view.Close();
                Ui.Call(f, "PeticionError", null, new ErrorEventArgs("1"));
                Ui.Feed(Record("0400010C", 2, 100));
                Assert.True(Ui.Until(() => (view = ErrorView()) != null));
                Assert.Equal("ERROR 1 : Paro de Emergencia Captura Errónea", view.Text);
                // Neither bad record may close the main form.
                Assert.False(f.IsDisposed);
            });
        }

        [Fact]
        public void DeletingErrorsSendsItsFrameOnlyWhenConfirmed()
        {
            Ui.Run(() =>
            {
                FPpal f = Ui.Start();
                int mark = Ui.Mark();
                // The first click is answered No: the confirmation text must appear and no frame
                // may be sent; only the Yes round sends 0500020A.
                Ui.Answer(DialogResult.No);
                Ui.Get<ToolStripMenuItem>(f, "Mn_BorrErrores").PerformClick();
                Assert.Equal(new[] { "Está seguro que desea borrar el listado de errores?" }, Ui.Messages);
                Assert.Empty(Ui.Sent(mark));
                Ui.Answer(DialogResult.Yes);
                Ui.Get<ToolStripMenuItem>(f, "Mn_BorrErrores").PerformClick();
                Assert.Equal(new[] { "0500020A 1 01" }, Ui.Sent(mark));
            });
        }

        [Fact]
        public void TheLogOfTheLastErrorsIsWrittenToAnExcelWorkbook()
        {
            // The workbook has a fixed name in the startup folder, so it is deleted first, which
            // makes File.Exists below mean a new write, and again in finally.
            string book = Path.Combine(Application.StartupPath, "Log Errores.xls");
            File.Delete(book);
            try
            {
                Ui.Run(() =>
                {
                    FPpal f = Ui.Start();
                    int mark = Ui.Mark();
                    Ui.WhenOpen(w => w is Errores, w =>
                    {
                        ((NumericUpDown)w.Controls.Find("nm_Log", false)[0]).Value = 2;
                        ((Button)w.Controls.Find("btn_Log", false)[0]).PerformClick();
                        // With nm_Log at 2, two records are fed on 0400020B, and the sent list
                        // must hold a single 0300020B request after the list's own 0300020A.
                        Ui.Feed(Record("0400020B", 3, 10));
                        Ui.Feed(Record("0400020B", 0x41, 100));
                        Ui.Until(() => File.Exists(book));
                        w.Close();
                    });
                    Ui.Get<ToolStripMenuItem>(f, "Mn_ListErrores").PerformClick();
                    Assert.Equal(new[] { "0300020A 1 01", "0300020B 1 01" }, Ui.Sent(mark));
                    Assert.False(Ui.Get<bool>(f, "esLog"));
                });
                string xml = File.ReadAllText(book);
                // Splitting on "<Row>" and dropping the text before the first row gives the header
                // plus one row per fed record, 3 in all.
                string[] rows = xml.Split(new[] { "<Row>" }, StringSplitOptions.None).Skip(1).ToArray();
                Assert.Equal(3, rows.Length);
                Assert.StartsWith("<Cell><Data ss:Type=\"String\">Indice Error</Data></Cell>", rows[0]);
                Assert.Contains("<Data ss:Type=\"String\">Fallo Alternador</Data></Cell><Cell><Data ss:Type=\"String\">" + new DateTime(2026, 12, 10, 8, 30, 0) + "</Data>", rows[1]);
                Assert.Contains(">Fuera de rango</Data></Cell><Cell><Data ss:Type=\"String\">No detectada</Data></Cell><Cell><Data ss:Type=\"String\">Auto (F)</Data></Cell><Cell><Data ss:Type=\"String\">En Marcha</Data></Cell><Cell><Data ss:Type=\"String\">CR=ON CG=OFF</Data></Cell><Cell><Data ss:Type=\"String\">Trifásica<", rows[1]);
                // The voltages 0x0190 and 0x0191 are expected as Number cells, 400 and 401, not as
                // String.
                Assert.Contains("<Data ss:Type=\"Number\">400</Data></Cell><Cell><Data ss:Type=\"Number\">401</Data>", rows[1]);
                Assert.Contains(">00002:05<", rows[1]);
                Assert.Contains("<Data ss:Type=\"Number\">74565</Data>", rows[1]);
                // The second record has day 100, so Captura Errónea is expected where the date
                // would be.
                Assert.Contains(">Mín. Tensión Red</Data></Cell><Cell><Data ss:Type=\"String\">Captura Errónea<", rows[2]);
            }
            finally { File.Delete(book); }
        }
    }
}
