/*
 * Builds a one-shot status view of a generator group from an array of packed ulong words. The
 * constructor loads the language and resets the buttons and LEDs. It then walks Estado[1] to
 * Estado[15] in order and decodes each word with leeValorError into the window title, LED on/off
 * pairs, gauges, digit displays and alarm icons. Two helpers place alarm icons in pn_Alarmas from
 * bitmasks kept in the shared fields Errors and ConmutacionError, so each field must be assigned
 * before its helper is called, as words 2 and 10 do. TipoCuadro comes from the low nibble of TipoC
 * before the loop; it decides which LEDs are driven and where two icons go, and LEDs that should
 * blink are appended to Parpadeos in ON/OFF pairs instead of being shown directly.
 */
#region Bibliotecas
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using NineRays.Win.Widgets;
using ZedGraph;
using CanApiCSharp;
#endregion Bibliotecas

namespace Monitor_2005
{
    public partial class FPpal : Form
    {
        #region Funcion
        /// <summary>
        /// Define o estado dos botões
        /// </summary>
        /// <param name="c">Elemento no qual será alterado o estado</param>
        /// <param name="par">Parametro que indica qual o estado</param>
        private void button_state(Control c, byte par)
        {
            // Maps a small code to an enabled flag and a back colour. Codes 1 and 2 lock the
            // control and codes 3 and 4 unlock it. Code 0 returns at once, and any code above 4
            // matches no case, so in both the control keeps its current Enabled and BackColor.
            // Example: button_state(btn_Start, 3) leaves btn_Start clickable on a red background.
            switch (par)
            {
                // Returning here and falling off the end of the switch have the same effect:
                // nothing is changed.
                case 0:
                    return;
                case 1:
                    // Code 1 disables the control and lets the background show through.
                    c.Enabled = false;
                    c.BackColor = Color.Transparent;
                    break;
                case 2:
                    // Code 2 also disables the control, but paints it Silver, so a locked control
                    // looks different from code 1.
                    c.Enabled = false;
                    c.BackColor = Color.Silver;
                    break;
                case 3:
                    // Code 3 is the only code that gives an enabled control a coloured (red)
                    // background.
                    c.Enabled = true;
                    c.BackColor = Color.Red;
                    break;
                case 4:
                    // Code 4 re-enables the control and restores a transparent background, the
                    // same colour the constructor gives the buttons when it disables them.
                    c.Enabled = true;
                    c.BackColor = Color.Transparent;
                    break;
            }
        }

        /// <summary>
        /// Muestra en pn_Alarmas el icono de cada alarma activa de Errors
        /// </summary>
        private void MostrarAlarmas()
        {
            // Scans all 32 bits of Errors from bit 0 upward, and each set bit gets its own
            // control, image and fixed position in pn_Alarmas. Clear bits are skipped without
            // hiding anything, so an icon shown by an earlier call stays visible after its bit is
            // cleared.
            for (int j = 0; j < 32; j++)
            {
                // Shift binds tighter than &, so this reads (Errors >> j) & 1. Example: Errors =
                // 0x5 sets bits 0 and 2, so only A1 and A3 are placed.
                if ((Errors >> j & 1) == 1)
                {
                    // Bits 0 to 25 and bit 29 use image index j and the name nom_Alarmas[j]. Bits
                    // 26 to 28 take their names from nomProg. Bits 30 and 31 use images 61 and 62
                    // with names 47 and 48. Icons sit on rows at y = 5, 40 and 77.
                    switch (j)
                    {
                        case 0:
                            // Each case follows the same sequence: set the image, place it, enable
                            // and show it, size it to the image, attach it to pn_Alarmas, then
                            // record its name.
                            A1.Image = img_Alarmes.Images[0];
                            A1.Location = new Point(15, 5);
                            A1.Enabled = true;
                            A1.Visible = true;
                            A1.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A1);
                            // The entry is the TitulosLinea2[11] prefix, the alarm name and a
                            // trailing space. IndexOf returns -1 only when that exact string is
                            // missing, so calling MostrarAlarmas again with the same bits never
                            // adds a second copy to nms_Alarmes.
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 1:
                            A2.Image = img_Alarmes.Images[1];
                            A2.Location = new Point(62, 5);
                            A2.Enabled = true;
                            A2.Visible = true;
                            A2.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A2);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 2:
                            A3.Image = img_Alarmes.Images[2];
                            A3.Location = new Point(104, 5);
                            A3.Enabled = true;
                            A3.Visible = true;
                            A3.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A3);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 3:
                            A4.Image = img_Alarmes.Images[3];
                            A4.Location = new Point(150, 5);
                            A4.Enabled = true;
                            A4.Visible = true;
                            A4.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A4);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 4:
                            A5.Image = img_Alarmes.Images[4];
                            A5.Location = new Point(195, 5);
                            A5.Enabled = true;
                            A5.Visible = true;
                            A5.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A5);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 5:
                            A6.Image = img_Alarmes.Images[5];
                            A6.Location = new Point(240, 5);
                            A6.Enabled = true;
                            A6.Visible = true;
                            A6.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A6);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 6:
                            A7.Image = img_Alarmes.Images[6];
                            A7.Location = new Point(285, 5);
                            A7.Enabled = true;
                            A7.Visible = true;
                            A7.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A7);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 7:
                            A8.Image = img_Alarmes.Images[7];
                            A8.Location = new Point(331, 5);
                            A8.Enabled = true;
                            A8.Visible = true;
                            A8.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A8);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 8:
                            A9.Image = img_Alarmes.Images[8];
                            A9.Location = new Point(376, 5);
                            A9.Enabled = true;
                            A9.Visible = true;
                            A9.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A9);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 9:
                            A10.Image = img_Alarmes.Images[9];
                            A10.Location = new Point(421, 5);
                            A10.Enabled = true;
                            A10.Visible = true;
                            A10.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A10);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 10:
                            A11.Image = img_Alarmes.Images[10];
                            // Bit 10 starts the second row at y = 40, and bits 10 to 15 continue
                            // left to right along it.
                            A11.Location = new Point(16, 40);
                            A11.Enabled = true;
                            A11.Visible = true;
                            A11.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A11);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 11:
                            A12.Image = img_Alarmes.Images[11];
                            A12.Location = new Point(61, 40);
                            A12.Enabled = true;
                            A12.Visible = true;
                            A12.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A12);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 12:
                            A13.Image = img_Alarmes.Images[12];
                            A13.Location = new Point(108, 40);
                            A13.Enabled = true;
                            A13.Visible = true;
                            A13.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A13);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 13:
                            A14.Image = img_Alarmes.Images[13];
                            A14.Location = new Point(152, 40);
                            A14.Enabled = true;
                            A14.Visible = true;
                            A14.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A14);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 14:
                            A15.Image = img_Alarmes.Images[14];
                            A15.Location = new Point(197, 40);
                            A15.Enabled = true;
                            A15.Visible = true;
                            A15.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A15);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 15:
                            A16.Image = img_Alarmes.Images[15];
                            A16.Location = new Point(241, 40);
                            A16.Enabled = true;
                            A16.Visible = true;
                            A16.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A16);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 16:
                            A17.Image = img_Alarmes.Images[16];
                            // Bit 16 reuses the (15, 5) spot of bit 0, and bit 24 uses it again
                            // further down, so when several of these bits are set their icons
                            // occupy the same point.
                            A17.Location = new Point(15, 5);
                            A17.Enabled = true;
                            A17.Visible = true;
                            A17.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A17);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 17:
                            A18.Image = img_Alarmes.Images[17];
                            // Bit 17 uses the (62, 5) spot of bit 1.
                            A18.Location = new Point(62, 5);
                            A18.Enabled = true;
                            A18.Visible = true;
                            A18.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A18);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 18:
                            A19.Image = img_Alarmes.Images[18];
                            // Bit 18 goes to (285, 5), the spot of bit 6, not next to bit 17.
                            A19.Location = new Point(285, 5);
                            A19.Enabled = true;
                            A19.Visible = true;
                            A19.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A19);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 19:
                            A20.Image = img_Alarmes.Images[19];
                            // Bit 19 is the only icon at (286, 40), one pixel right of the x used
                            // on row 1 for bit 6.
                            A20.Location = new Point(286, 40);
                            A20.Enabled = true;
                            A20.Visible = true;
                            A20.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A20);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 20:
                            A21.Image = img_Alarmes.Images[20];
                            // Bits 20 and 21 use the (61, 40) and (108, 40) spots that bits 11 and
                            // 12 use.
                            A21.Location = new Point(61, 40);
                            A21.Enabled = true;
                            A21.Visible = true;
                            A21.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A21);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 21:
                            A22.Image = img_Alarmes.Images[21];
                            A22.Location = new Point(108, 40);
                            A22.Enabled = true;
                            A22.Visible = true;
                            A22.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A22);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 22:
                            A23.Image = img_Alarmes.Images[22];
                            // Bits 22 and 23 both go to (333, 40).
                            A23.Location = new Point(333, 40);
                            A23.Enabled = true;
                            A23.Visible = true;
                            A23.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A23);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 23:
                            A24.Image = img_Alarmes.Images[23];
                            A24.Location = new Point(333, 40);
                            A24.Enabled = true;
                            A24.Visible = true;
                            A24.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A24);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 24:
                            A25.Image = img_Alarmes.Images[24];
                            A25.Location = new Point(15, 5);
                            A25.Enabled = true;
                            A25.Visible = true;
                            A25.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A25);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 25:
                            A26.Image = img_Alarmes.Images[25];
                            A26.Location = new Point(380, 40);
                            A26.Enabled = true;
                            A26.Visible = true;
                            A26.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A26);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 26:
                            A27.Image = img_Alarmes.Images[26];
                            // Bits 26 to 28 open the third row at y = 77, starting at x = 242.
                            A27.Location = new Point(242, 77);
                            A27.Enabled = true;
                            A27.Visible = true;
                            A27.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A27);
                            // For bits 26, 27 and 28 the recorded name comes from nomProg[0], [1]
                            // and [2], the aux array passed to the constructor. That array needs
                            // at least three entries whenever any of these bits is set.
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nomProg[0] + " ") == -1) nms_Alarmes.Add(TitulosLinea2[11] + nomProg[0] + " " );
                            break;
                        case 27:
                            A28.Image = img_Alarmes.Images[27];
                            A28.Location = new Point(288, 77);
                            A28.Enabled = true;
                            A28.Visible = true;
                            A28.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A28);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nomProg[1] + " ") == -1) nms_Alarmes.Add(TitulosLinea2[11] + nomProg[1] + " ");
                            break;
                        case 28:
                            A29.Image = img_Alarmes.Images[28];
                            A29.Location = new Point(332, 77);
                            A29.Enabled = true;
                            A29.Visible = true;
                            A29.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A29);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nomProg[2] + " ") == -1) nms_Alarmes.Add(TitulosLinea2[11] + nomProg[2] + " ");
                            break;
                        case 29:
                            // Bit 29 is drawn by A46 with image 29, and its name still comes from
                            // nom_Alarmas[29].
                            A46.Image = img_Alarmes.Images[29];
                            A46.Location = new Point(378, 77);
                            A46.Enabled = true;
                            A46.Visible = true;
                            A46.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A46);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[j] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[j] + " " );
                            break;
                        case 30:
                            // The position of the bit-30 icon depends on TipoCuadro, which the
                            // constructor sets before the first call. A value of 0 puts it at
                            // (378, 77), the same spot as the bit-29 icon; any other value puts it
                            // at (153, 77). Both branches load image 61.
                            if (this.TipoCuadro == 0)
                            {
                                A47.Image = img_Alarmes.Images[61];
                                A47.Location = new Point(378, 77);
                            }
                            else
                            {
                                A47.Image = img_Alarmes.Images[61];
                                A47.Location = new Point(153, 77);
                            }
                            A47.Enabled = true;
                            A47.Visible = true;
                            A47.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A47);
                            // The recorded name is nom_Alarmas[47], not nom_Alarmas[30]. Bit 31
                            // then uses nom_Alarmas[48], so the name table needs at least 49
                            // entries when these bits are set.
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[47] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[47] + " " );
                            break;
                        case 31:
                            // Same choice as for bit 30: TipoCuadro 0 puts image 62 at (423, 77),
                            // and other values put it at (196, 77).
                            if (this.TipoCuadro == 0)
                            {
                                A48.Image = img_Alarmes.Images[62];
                                A48.Location = new Point(423, 77);
                            }
                            else
                            {
                                A48.Image = img_Alarmes.Images[62];
                                A48.Location = new Point(196, 77);
                            }
                            A48.Enabled = true;
                            A48.Visible = true;
                            A48.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A48);
                            if (nms_Alarmes.IndexOf(TitulosLinea2[11] + nom_Alarmas[48] + " " )== -1 )nms_Alarmes.Add(TitulosLinea2[11] + nom_Alarmas[48] + " " );
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// Muestra en pn_Alarmas el icono de cada alarma de conmutación de ConmutacionError
        /// </summary>
        private void MostrarAlarmasConmutacion()
        {
            // Only the low 8 bits of ConmutacionError are examined, and bit a maps to control A(30
            // + a) and image 30 + a. Unlike MostrarAlarmas, nothing is written to nms_Alarmes
            // here, so these alarms appear only as icons.
            for (int a = 0; a < 8; a++)
            {
                // Example: ConmutacionError = 0x05 sets bits 0 and 2, so A30 goes to (421, 40) and
                // A32 goes to (19, 77).
                if (((ConmutacionError >> a) & 1) == 1)
                {
                    switch (a)
                    {
                        case 0:
                            A30.Image = img_Alarmes.Images[30];
                            // Bits 0 and 1 both use (421, 40), which is also where bit 9 of Errors
                            // places A10. As with MostrarAlarmas, nothing here hides an icon whose
                            // bit has been cleared.
                            A30.Location = new Point(421, 40);
                            A30.Enabled = true;
                            A30.Visible = true;
                            A30.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A30);
                            break;
                        case 1:
                            A31.Image = img_Alarmes.Images[31];
                            A31.Location = new Point(421, 40);
                            A31.Enabled = true;
                            A31.Visible = true;
                            A31.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A31);
                            break;
                        case 2:
                            A32.Image = img_Alarmes.Images[32];
                            // Bits 2 and 3 share (19, 77), the first spot on the third row.
                            A32.Location = new Point(19, 77);
                            A32.Enabled = true;
                            A32.Visible = true;
                            A32.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A32);
                            break;
                        case 3:
                            A33.Image = img_Alarmes.Images[33];
                            A33.Location = new Point(19, 77);
                            A33.Enabled = true;
                            A33.Visible = true;
                            A33.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A33);
                            break;
                        case 4:
                            A34.Image = img_Alarmes.Images[34];
                            // Bits 4 to 7 continue along y = 77 at x = 62, 105, 152 and 197. These
                            // positions lie next to and partly under the TipoCuadro-dependent
                            // spots of Errors bits 30 and 31.
                            A34.Location = new Point(62, 77);
                            A34.Enabled = true;
                            A34.Visible = true;
                            A34.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A34);
                            break;
                        case 5:
                            A35.Image = img_Alarmes.Images[35];
                            A35.Location = new Point(105, 77);
                            A35.Enabled = true;
                            A35.Visible = true;
                            A35.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A35);
                            break;
                        case 6:
                            A36.Image = img_Alarmes.Images[36];
                            A36.Location = new Point(152, 77);
                            A36.Enabled = true;
                            A36.Visible = true;
                            A36.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A36);
                            break;
                        case 7:
                            A37.Image = img_Alarmes.Images[37];
                            A37.Location = new Point(197, 77);
                            A37.Enabled = true;
                            A37.Visible = true;
                            A37.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_Alarmas.Controls.Add(A37);
                            break;
                    }
                }
            }
        }

        #endregion Funcion

        #region Construtor
        /// <summary>
        /// FPpal's builder
        /// </summary>
        /// <param name="Estado">Vector de Estado</param>
        /// <param name="indice">Indice en el grupo correspondiente</param>
        public FPpal(ulong[] Estado, byte indice, string[] aux, byte TipoC)
        {
            // InitializeComponent must run first, because every statement below touches
            // designer-created controls such as pn_Alarmas, the buttons and the LED pairs.
            InitializeComponent();
            // With these three styles the form paints everything itself through a back buffer,
            // which reduces flicker when the many LEDs, gauges and displays repaint.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // The language is read from the Idioma key of the Opciones section. This call runs
            // before the loop first reads the text tables VariosError, nom_Alarmas and
            // TitulosLinea1 to 3.
            CargarIdioma(IniFile.GetValue("Opciones", "Idioma"));
            byte posicion = 0;
            esError = true;
            // Only the low nibble of TipoC becomes TipoCuadro, and the high nibble is tested
            // separately below. Example: TipoC = 0x11 gives TipoCuadro 1 and high nibble 1, while
            // TipoC = 0x01 gives the same TipoCuadro with high nibble 0.
            TipoCuadro = (byte)(TipoC & 15);
            // The background image is loaded from a file beside the executable. The Bitmap
            // constructor throws if that file is missing or is not a valid image, and construction
            // of the form then stops.
            pn_Alarmas.BackgroundImage = new System.Drawing.Bitmap((Application.StartupPath + "/" + "Grupo Automatico.jpg"));
            // Centering keeps the picture at its native size, so the fixed icon coordinates used
            // by the two alarm helpers line up with it.
            pn_Alarmas.BackgroundImageLayout = ImageLayout.Center;
            // If ListPanels starts out empty, these two panels take indices 0 and 1. That is why
            // the Linea 3 loops for word 14 begin at index 2.
            ListPanels.Add(pn_Alarmas);
            ListPanels.Add(pn_EstadoGrupo);
            // Every command button starts disabled with a transparent background, and the
            // switching timer is off. Nothing later in this constructor enables them again.
            tmr_Conmutacion.Enabled = false;
            btn_Auto.Enabled = false;
            btn_Auto.BackColor = Color.Transparent;
            btn_Start.Enabled = false;
            btn_Start.BackColor = Color.Transparent;
            btn_Stop.Enabled = false;
            btn_Stop.BackColor = Color.Transparent;
            btn_Reset.Enabled = false;
            btn_Reset.BackColor = Color.Transparent;
            btn_BT.Enabled = false;
            btn_BT.BackColor = Color.Transparent;
            btn_Mains.Enabled = false;
            btn_Mains.BackColor = Color.Transparent;
            btn_Gen.Enabled = false;
            btn_Gen.BackColor = Color.Transparent;
            btn_Test.Enabled = false;
            // btn_Test, btn_Locked, btn_Manual and both reset-counter buttons are only disabled;
            // their background colour is left as designed.
            btn_Locked.Enabled = false;
            btn_Manual.Enabled = false;
            btn_ResetCont.Enabled = false;
            btn_ResetMant.Enabled = false;
            MainMenuStrip.Visible = false;

            // For TipoCuadro 1, every LED pair is first set to its OFF picture. Most LED updates
            // below run only for TipoCuadro 0, so for type 1 these LEDs stay off apart from the
            // reset LED.
            if (TipoCuadro == 1)
            {
                this.ld_AlternadorOFF.Visible = true;
                this.ld_AlternadorON.Visible = false;
                this.ld_ArranqueOFF.Visible = true;
                this.ld_ArranqueON.Visible = false;
                this.ld_ATensionOFF.Visible = true;
                this.ld_ATensionON.Visible = false;
                this.ld_AutoOFF.Visible = true;
                this.ld_AutoON.Visible = false;
                this.ld_CGrupoOFF.Visible = true;
                this.ld_CGrupoON.Visible = false;
                this.ld_CRedOFF.Visible = true;
                this.ld_CRedON.Visible = false;
                this.ld_DinamoOFF.Visible = true;
                this.ld_DinamoON.Visible = false;
                this.ld_FTOFF.Visible = true;
                this.ld_FTON.Visible = false;
                this.ld_LockedOFF.Visible = true;
                this.ld_LockedON.Visible = false;
                this.ld_ManualOFF.Visible = true;
                this.ld_ManualON.Visible = false;
                this.ld_MotorArrancadoOFF.Visible = true;
                this.ld_MotorArrancadoON.Visible = false;
                this.ld_MotorEstadoOFF.Visible = true;
                this.ld_MotorEstadoON.Visible = false;
                this.ld_PROFF.Visible = true;
                this.ld_PRON.Visible = false;
                this.ld_ResetOFF.Visible = true;
                this.ld_ResetON.Visible = false;
                this.ld_StartOFF.Visible = true;
                this.ld_StartON.Visible = false;
                this.ld_StopOFF.Visible = true;
                this.ld_StopON.Visible = false;
                this.ld_TestOFF.Visible = true;
                this.ld_TestON.Visible = false;
                // A zero high nibble of TipoC makes pb_TapaBotons, pb_TapaRed and pb_TapaTensRed
                // visible and disables btn_Auto again. Example: TipoC = 0x01 shows them, and TipoC
                // = 0x11 leaves them as designed.
                if ((TipoC >> 4) == 0)
                {
                    this.pb_TapaBotons.Visible = true;
                    this.pb_TapaRed.Visible = true;
                    this.pb_TapaTensRed.Visible = true;
                    this.btn_Auto.Enabled = false;
                }
            }
            // All scale labels of at_TA are blanked. Word 8 later writes only the first and the
            // last label, so the gauge shows just its end values.
            for (byte k = 0; k < at_TA.Labels.Length; k++) this.at_TA.Labels[k] = "";
            // nomProg keeps the aux array. It supplies the names for alarm codes 26 to 28, both in
            // the title built by word 1 and in MostrarAlarmas.
            this.nomProg = aux;
            Height -= 50;
            // The title prints posicion - 11. Byte arithmetic is promoted to int, so indice 12
            // shows as 1, and an indice below 11 shows a negative number instead of wrapping.
            posicion = indice;
            //Verifica o tipo de lecturas do grupo
            byte fases = (byte)((leeValorError(Estado[2], 1, 3) >> 4 & 3));
            // fases was computed just above from bits 4 and 5 of word 2's field (1, 3) and ranges
            // from 0 to 3. It decides which readings show dashes: fases 1 shows everything. fases
            // 0 shows all line voltages and currents but no phase-neutral voltage. fases 2 keeps
            // V12, I1, I2, V1N and V2N. fases 3 keeps only I1 and V1N.
            for (byte fila = 1; fila < 16; fila++)
            {
                // Each word from 1 to 15 is decoded exactly once, in increasing order, and
                // Estado[0] is never read, so the array needs at least 16 elements. The order
                // matters: word 3 sets EntConf before word 5 ORs into it, and word 2 assigns
                // Errors before its motor check reads it.
                switch (fila)
                {
                    // Word 1 holds the alarm reported in the title. Field (1, 1) is the alarm
                    // code, and fields (1, 4), (1, 3), (1, 2), (1, 5), (1, 6) and (1, 7) feed
                    // DateTime as year (plus 2000), month, day, hour, minute and second. Field (1,
                    // 2) also acts as a marker: 0 and 100 are handled by the two blocks below,
                    // which print a VariosError text instead of a timestamp.
                    case 1: 
                        //Note que el índice para esto es 11, ya que se deben recorrer las anteriores.
                        if (leeValorError(Estado[fila], 1, 2) != 0 && leeValorError(Estado[fila], 1, 2) != 100)
                        {
                            // The code v is split by its top bits. Values 64 to 127 index
                            // nom_Alarmas[(v & 63) + 30], so 66 gives 32. Values 128 to 255 index
                            // (v & 63) + 38, so 129 gives 39. Codes 26 to 28 use nomProg, and any
                            // other code is used directly as the index.
                            if ((byte)(leeValorError(Estado[fila], 1, 1) >> 6) == 1)
                            {
                                // DateTime throws ArgumentOutOfRangeException when any part is out
                                // of range, such as month 0 or minute 60. Word 1 must therefore
                                // carry a valid date whenever field (1, 2) is neither 0 nor 100.
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30] + " " + (new DateTime(leeValorError(Estado[fila], 1, 4) + (int)2000, (int)leeValorError(Estado[fila], 1, 3), (int)leeValorError(Estado[fila], 1, 2), (int)leeValorError(Estado[fila], 1, 5), (int)leeValorError(Estado[fila], 1, 6), (int)leeValorError(Estado[fila], 1, 7))).ToString();
                                matrix1.ScrollText = false;
                                // matrix1 shows only the alarm name, without the prefix and
                                // timestamp that the title carries, and with scrolling turned off.
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30];
                            }
                            else if ((byte)(leeValorError(Estado[fila], 1, 1) >> 7) == 1)
                            {
                                // Same layout as the branch above, but for codes with bit 7 set,
                                // which use offset 38 into nom_Alarmas.
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38] + " " + (new DateTime(leeValorError(Estado[fila], 1, 4) + (int)2000, (int)leeValorError(Estado[fila], 1, 3), (int)leeValorError(Estado[fila], 1, 2), (int)leeValorError(Estado[fila], 1, 5), (int)leeValorError(Estado[fila], 1, 6), (int)leeValorError(Estado[fila], 1, 7))).ToString();
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38];
                            }
                            else if (leeValorError(Estado[fila], 1, 1) >= 26 && leeValorError(Estado[fila], 1, 1) <= 28)
                            {
                                // The title cuts the program name at its first '\0'. If the name
                                // has no '\0', IndexOf returns -1 and Substring(0, -1) throws, so
                                // each nomProg entry reached here must contain one. matrix1
                                // receives the full string, terminator included.
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nomProg[leeValorError(Estado[fila], 1, 1) - 26].Substring(0,nomProg[leeValorError(Estado[fila], 1, 1) - 26].IndexOf('\0')) + " " + (new DateTime(leeValorError(Estado[fila], 1, 4) + (int)2000, (int)leeValorError(Estado[fila], 1, 3), (int)leeValorError(Estado[fila], 1, 2), (int)leeValorError(Estado[fila], 1, 5), (int)leeValorError(Estado[fila], 1, 6), (int)leeValorError(Estado[fila], 1, 7))).ToString();
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nomProg[leeValorError(Estado[fila], 1, 1)-26];
                            }
                            else
                            {
                                // Plain codes outside 26 to 28 with both top bits clear index
                                // nom_Alarmas directly, so the table must be long enough for the
                                // largest such code.
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[leeValorError(Estado[fila], 1, 1)] + " " + (new DateTime(leeValorError(Estado[fila], 1, 4) + (int)2000, (int)leeValorError(Estado[fila], 1, 3), (int)leeValorError(Estado[fila], 1, 2), (int)leeValorError(Estado[fila], 1, 5), (int)leeValorError(Estado[fila], 1, 6), (int)leeValorError(Estado[fila], 1, 7))).ToString();
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[leeValorError(Estado[fila], 1, 1)];
                            }
                        }
                        // A value of 0 in field (1, 2) cannot be a day, so the same four code
                        // branches run with VariosError[28] in place of the timestamp, and no
                        // DateTime is built.
                        if (leeValorError(Estado[fila], 1, 2) == 0)
                        {
                            if ((byte)(leeValorError(Estado[fila], 1, 1) >> 6) == 1)
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30] + " " + VariosError[28];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30];

                            }
                            else if ((byte)(leeValorError(Estado[fila], 1, 1) >> 7) == 1)
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38] + " " + VariosError[28];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38];
                            }
                            else if (leeValorError(Estado[fila], 1, 1) >= 26 && leeValorError(Estado[fila], 1, 1) <= 28)
                            {
                                // Same '\0' requirement as the timestamped branch: the title part
                                // uses Substring up to the first terminator.
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nomProg[leeValorError(Estado[fila], 1, 1) - 26].Substring(0, nomProg[leeValorError(Estado[fila], 1, 1) - 26].IndexOf('\0')) + " " + VariosError[28];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nomProg[leeValorError(Estado[fila], 1, 1) - 26];
                            }
                            else
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[leeValorError(Estado[fila], 1, 1)] + " " + VariosError[28];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[leeValorError(Estado[fila], 1, 1)];
                            }
                        }
                        // The value 100 in field (1, 2) is the second marker, and the title ends
                        // with VariosError[29]. The three tests on (1, 2) cover every value
                        // without overlap, so exactly one of these blocks runs for word 1.
                        if (leeValorError(Estado[fila], 1, 2) == 100)
                        {
                            if ((byte)(leeValorError(Estado[fila], 1, 1) >> 6) == 1)
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30] + " " + VariosError[29];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 30];
                            }
                            else if ((byte)(leeValorError(Estado[fila], 1, 1) >> 7) == 1)
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38] + " " + VariosError[29];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[(leeValorError(Estado[fila], 1, 1) & 63) + 38];
                            }
                            else if (leeValorError(Estado[fila], 1, 1) >= 26 && leeValorError(Estado[fila], 1, 1) <= 28)
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nomProg[leeValorError(Estado[fila], 1, 1) - 26].Substring(0, nomProg[leeValorError(Estado[fila], 1, 1) - 26].IndexOf('\0')) + " " + VariosError[29];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nomProg[leeValorError(Estado[fila], 1, 1) - 26];
                            }
                            else
                            {
                                this.Text = VariosError[30] + (posicion - 11) + " : " + nom_Alarmas[leeValorError(Estado[fila], 1, 1)] + " " + VariosError[29];
                                matrix1.ScrollText = false;
                                this.matrix1.Text = nom_Alarmas[leeValorError(Estado[fila], 1, 1)];
                            }
                        }
                        break;
                    case 2:
                        // Bits 0 and 1 of field (1, 3) switch on ld_CRedON and ld_CGrupoON. A
                        // clear bit changes nothing, so neither LED is switched off here.
                        if (this.TipoCuadro == 0) //Só en maestro
                        {
                            if ((leeValorError(Estado[fila], 1, 3) & 1) == 1)
                            {
                                this.ld_CRedON.Visible = true;
                                this.ld_CRedOFF.Visible = false;
                            }
                            if (((leeValorError(Estado[fila], 1, 3) >> 1) & 1) == 1)
                            {
                                this.ld_CGrupoON.Visible = true;
                                this.ld_CGrupoOFF.Visible = false;
                            }
                        }
                        //Las alarmas:
                        Errors = leeValorError(Estado[fila], 4, 4);
                        // MostrarAlarmas reads the Errors field instead of taking a parameter, so
                        // Errors must be assigned from field (4, 4) first. The blinking test for
                        // the motor LED below reads the same value.
                        MostrarAlarmas();
                        // The reset LED follows Errors_Avisos, not Errors: any non-zero value
                        // lights ld_ResetON, and zero shows ld_ResetOFF.
                        if (Errors_Avisos != 0)
                        {
                            ld_ResetON.Visible = true;
                            ld_ResetOFF.Visible = false;
                        }
                        else
                        {
                            ld_ResetON.Visible = false;
                            ld_ResetOFF.Visible = true;
                        }
                        //Estado del motor
                        EstadoMotor = (byte)(leeValorError(Estado[fila], 1, 2) & 251); // CORREGIDO EL RESET
                        // Aux records that the lowest set bit has been handled, so lb_Linea1 shows
                        // only that state. aux_parp becomes 1 once bit 5 or 6 is reached and stays
                        // 1 for all higher bits.
                        bool Aux = false;
                        int aux_parp = 0;
                        // If EstadoMotor is 0, the loop body never runs, and lb_Linea1 and the
                        // motor LED keep their previous state.
                        for (int b = 0; b < 8; b++)
                        {
                            if (((EstadoMotor >> b) & 1) == 1)
                            {
                                if (!Aux)
                                {
                                    // Because bit 2 is always masked off, bits above 1 use index b
                                    // - 1, which keeps TitulosLinea1 contiguous: bit 0 → 0, bit 1
                                    // → 1, bit 3 → 2, bit 4 → 3, up to bit 7 → 6. With 0x28,
                                    // lb_Linea1 gets TitulosLinea1[2].
                                    if (b > 1) lb_Linea1.Text = TitulosLinea1[b-1];
                                    else lb_Linea1.Text = TitulosLinea1[b];
                                }
                                Aux = true;
                                if (b == 5 || b == 6) aux_parp = 1;
                                // For TipoCuadro 0, the motor LED is re-evaluated on every set
                                // bit, so for the steady cases the last set bit decides. With bits
                                // 3 and 5 set, the first pass shows it off and the second shows it
                                // on.
                                if (this.TipoCuadro == 0)
                                {
                                    // The LED blinks when any Errors bit from 0 to 8, 14 to 19, 22
                                    // to 24 or 26 to 28 is set. Bits 9 to 13, 20, 21, 25 and 29 to
                                    // 31 do not count. Example: Errors = 0x200 (bit 9 only) falls
                                    // through to the steady on/off choice.
                                    if (((Errors & 1) != 0)||((Errors >> 1 & 1) != 0)||((Errors >> 2 & 1) != 0)||((Errors >> 3 & 1) != 0)||((Errors >> 4 & 1) != 0)||((Errors >> 5 & 1) != 0)||((Errors >> 6& 1) != 0)||((Errors >> 7 & 1) != 0)||((Errors >> 8 & 1) != 0)||((Errors >> 14 & 1) != 0)||((Errors >> 15 & 1) != 0)||((Errors >> 16 & 1) != 0)||((Errors >> 17 & 1) != 0)||((Errors >> 18 & 1) != 0)||((Errors >> 19 & 1) != 0)||((Errors >> 22 & 1) != 0)||((Errors >> 23 & 1) != 0)||((Errors >> 24 & 1) != 0)||((Errors >> 26 & 1) != 0)||((Errors >> 27 & 1) != 0)||((Errors >> 28 & 1) != 0))
                                    {
                                        // Blinking LEDs go into Parpadeos as an ON/OFF pair.
                                        // Checking only the ON control is enough to stop the pair
                                        // being added twice when several set bits of EstadoMotor
                                        // reach this point.
                                        if (!Parpadeos.Contains(ld_MotorEstadoON))
                                        {
                                            Parpadeos.Add(ld_MotorEstadoON);
                                            Parpadeos.Add(ld_MotorEstadoOFF);
                                        }
                                    }
                                    else if (aux_parp == 1)
                                    {
                                        // Steady on is chosen once bit 5 or 6 of EstadoMotor has
                                        // been passed and none of the counted Errors bits is set.
                                        this.ld_MotorEstadoON.Visible = true;
                                        this.ld_MotorEstadoOFF.Visible = false;
                                    }
                                    else
                                    {
                                        this.ld_MotorEstadoON.Visible = false;
                                        this.ld_MotorEstadoOFF.Visible = true;
                                    }
                                }
                            }
                        }
                        //Flags entrada/Salida
                        Flags = (byte)leeValorError(Estado[fila], 1, 1);
                        //Alta tensión
                        AltaTension = (byte)(Flags & 3);
                        // Flags, from field (1, 1), is split into bit fields: bits 0–1
                        // AltaTension, bits 2–4 ModoMotor, bit 5 Forzado, bits 6–7 Alternador.
                        // Example: Flags = 0x36 gives AltaTension 2, ModoMotor 5, Forzado 1 and
                        // Alternador 0.
                        if (this.TipoCuadro == 0)
                        {
                            // AltaTension 1 makes the LED blink, 2 shows it steady on, and 0 or 3
                            // show it off.
                            switch (AltaTension)
                            {
                                case 1:
                                    if (!Parpadeos.Contains(ld_ATensionON))
                                    {
                                        Parpadeos.Add(this.ld_ATensionON);
                                        Parpadeos.Add(this.ld_ATensionOFF);
                                    }
                                    break;
                                case 2:
                                    ld_ATensionON.Visible = true;
                                    ld_ATensionOFF.Visible = false;
                                    break;
                                default:
                                    ld_ATensionON.Visible = false;
                                    ld_ATensionOFF.Visible = true;
                                    break;

                            }
                        }
                        //Modo del motor:
                        ModoMotor = (byte)((Flags >> 2) & 7);
                        //Check if is forced
                        Forzado = (byte)((Flags >> 5) & 1);
                        // When Forzado is set and TipoCuadro is 0, the Auto LED is driven whatever
                        // the mode. lb_Forzado then shows a text chosen by the low two mode bits.
                        if (Forzado != 0)
                        {
                            if (this.TipoCuadro == 0)
                            {
                                // ModoMotor >> 2 is bit 4 of Flags: when it is set the Auto LED
                                // blinks, otherwise it is steady on. With Flags = 0x36 it blinks.
                                if ((ModoMotor >> 2) == 1)
                                {
                                    if (!Parpadeos.Contains(ld_AutoON))
                                    {
                                        Parpadeos.Add(ld_AutoON);
                                        Parpadeos.Add(ld_AutoOFF);
                                    }
                                }
                                else
                                {
                                    ld_AutoON.Visible = true;
                                    ld_AutoOFF.Visible = false;
                                }
                            }
                            // Modes 0, 2 and 3 pick TitulosLinea2[8], [9] and [10], and mode 1
                            // clears the label. With Flags = 0x36 the mode is 1, so lb_Forzado is
                            // empty.
                            switch (ModoMotor & 3)
                            {
                                case 0:
                                    lb_Forzado.Text = TitulosLinea2[8];
                                    break;
                                case 2:
                                    lb_Forzado.Text = TitulosLinea2[9];
                                    break;
                                case 3:
                                    lb_Forzado.Text = TitulosLinea2[10];
                                    break;
                                default:
                                    lb_Forzado.Text = "";
                                    break;
                            }
                        }
                        else
                        {
                            // When not forced, the label is cleared. For TipoCuadro 0, ModoMotor &
                            // 3 then selects one LED: 0 Locked, 1 Manual, 2 Auto, 3 Test. Each
                            // blinks when bit 4 of Flags is set and is steady on otherwise, and
                            // the other mode LEDs are not switched off here.
                            lb_Forzado.Text = "";
                            if (this.TipoCuadro == 0)
                            {
                                switch (ModoMotor & 3)
                                {
                                    case 0:
                                        if ((ModoMotor >> 2) == 1)
                                        {
                                            if (!Parpadeos.Contains(ld_LockedON))
                                            {
                                                Parpadeos.Add(ld_LockedON);
                                                Parpadeos.Add(ld_LockedOFF);
                                            }
                                        }
                                        else
                                        {
                                            ld_LockedON.Visible = true;
                                            ld_LockedOFF.Visible = false;
                                        }
                                        break;
                                    case 1:
                                        // Example: Flags = 0x04 gives ModoMotor 1 with bit 4
                                        // clear, so ld_ManualON is shown steady.
                                        if ((ModoMotor >> 2) == 1)
                                        {
                                            if (!Parpadeos.Contains(ld_ManualON))
                                            {
                                                Parpadeos.Add(ld_ManualON);
                                                Parpadeos.Add(ld_ManualOFF);
                                            }
                                        }
                                        else
                                        {
                                            ld_ManualON.Visible = true;
                                            ld_ManualOFF.Visible = false;
                                        }
                                        break;
                                    case 2:
                                        if ((ModoMotor >> 2) == 1)
                                        {
                                            if (!Parpadeos.Contains(ld_AutoON))
                                            {
                                                Parpadeos.Add(ld_AutoON);
                                                Parpadeos.Add(ld_AutoOFF);
                                            }
                                        }
                                        else
                                        {
                                            ld_AutoON.Visible = true;
                                            ld_AutoOFF.Visible = false;
                                        }
                                        break;
                                    case 3:
                                        if ((ModoMotor >> 2) == 1)
                                        {
                                            if (!Parpadeos.Contains(ld_TestON))
                                            {
                                                Parpadeos.Add(ld_TestON);
                                                Parpadeos.Add(ld_TestOFF);
                                            }
                                        }
                                        else
                                        {
                                            ld_TestON.Visible = true;
                                            ld_TestOFF.Visible = false;
                                        }
                                        break;
                                }
                            }
                        }
                        //Alternador
                        Alternador = (byte)((Flags >> 6) & 3);
                        // Alternador uses the same scheme as AltaTension: 1 blinks, 2 is steady
                        // on, and 0 or 3 show off, again only for TipoCuadro 0.
                        if (this.TipoCuadro == 0)
                        {
                            switch (Alternador)
                            {

                                case 1:
                                    if (!Parpadeos.Contains(ld_AlternadorON))
                                    {
                                        Parpadeos.Add(ld_AlternadorON);
                                        Parpadeos.Add(ld_AlternadorOFF);
                                    }
                                    break;
                                case 2:
                                    ld_AlternadorON.Visible = true;
                                    ld_AlternadorOFF.Visible = false;
                                    break;
                                default:
                                    ld_AlternadorON.Visible = false;
                                    ld_AlternadorOFF.Visible = true;
                                    break;
                            }

                        }
                        //Comprueba que estado tiene el/los contactor/es
                        ContacError = (byte)(leeValorError(Estado[fila], 1, 3) & 3);
                        //Si Contactor es igual a 1 es Error CR.
                        //Si Contactor es igual a 2 es ErrorCG
                        if (ContacError == 1)
                        {
                            // ContacError is bits 0 and 1 of field (1, 3), the same bits that lit
                            // ld_CRedON and ld_CGrupoON above. Value 3 matches neither branch and
                            // clears the text, like 0, and the label keeps whatever colour it last
                            // had.
                            lb_K.Text = TitulosLinea2[17];
                            lb_K.ForeColor = Color.Red;
                        }
                        else if (ContacError == 2)
                        {
                            lb_K.Text = TitulosLinea2[18];
                            lb_K.ForeColor = Color.Red;
                        }
                        else lb_K.Text = "";
                        break;
                    case 3:
                        //Grupo:
                        if (fases == 3)
                        {
                            // Word 3 fills dl_V12G, dl_V23G and dl_V31G from fields (2, 1), (2, 3)
                            // and (2, 5), padded to three digits (23 → "023"). fases 3 dashes all
                            // three, and fases 2 keeps only dl_V12G.
                            this.dl_V12G.Text = "---";
                        }
                        else
                            this.dl_V12G.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 1));

                        if (fases == 3 || fases == 2)
                        {
                            this.dl_V23G.Text = "---";
                        }
                        else this.dl_V23G.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 3));
                        if (fases == 3 || fases == 2)
                        {
                            this.dl_V31G.Text = "---";
                        }
                        else this.dl_V31G.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 5));

                        // The low byte of EntConf comes from word 3's field (1, 7). A plain
                        // assignment drops any value left in the field from before, which the OR
                        // in word 5 relies on.
                        EntConf = leeValorError(Estado[fila], 1, 7);
                        break;
                    case 4:
                        // Word 4 holds three currents padded to four digits (57 → "0057"). dl_I1
                        // and mt_I1 are always filled. I2 and I3 follow fases, and their meters
                        // drop to 0 when the text is dashed.
                        this.dl_I1.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 1));
                        this.mt_I1.Value = (int)leeValorError(Estado[fila], 2, 1);
                        if (fases == 3)
                        {
                            this.dl_I2.Text = "----";
                            this.mt_I2.Value = 0;
                        }
                        else
                        {
                            this.dl_I2.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 3));
                            this.mt_I2.Value = (int)leeValorError(Estado[fila], 2, 3);
                        }
                        if (fases == 3 || fases == 2)
                        {
                            this.dl_I3.Text = "----";
                            this.mt_I3.Value = 0;
                        }
                        else
                        {
                            this.dl_I3.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 5));
                            this.mt_I3.Value = (int)leeValorError(Estado[fila], 2, 5);
                        }
                        break;
                    case 5:
                        if (fases == 0)
                        {
                            // Phase-neutral readings of word 5: dl_V1NG is dashed only for fases
                            // 0, dl_V2NG for fases 3 or 0, and dl_V3NG for fases 3, 2 or 0.
                            this.dl_V1NG.Text = "---";
                        }
                        else
                            this.dl_V1NG.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 1));
                        if (fases == 3 || fases == 0)
                        {
                            this.dl_V2NG.Text = "---";
                        }
                        else this.dl_V2NG.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 3));
                        if (fases == 3 || fases == 2 || fases == 0)
                        {
                            this.dl_V3NG.Text = "---";
                        }
                        else this.dl_V3NG.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 5));

                        // Word 5's field (1, 7) is shifted left by 8 and ORed in, which keeps word
                        // 3's low byte and gives 16 bits holding eight 2-bit input states.
                        // Example: low byte 0x0E and high byte 0x01 give EntConf 0x010E.
                        EntConf |= (int)leeValorError(Estado[fila], 1, 7) << 8;
                        // Each step reads the 2-bit field at position i and drives one label: i =
                        // 0 lb_CKR, 2 lb_CKG, 4 lb_EJP1, 6 lb_EJP2, 8 lb_IA, 10 lb_AE, 12 lb_T, 14
                        // lb_F, with texts TitulosLinea2[0] to [7].
                        for (short i = 0; i < 16; i += 2)
                        {
                            byte Aux_Entrada = (byte)(EntConf >> i & 3);
                            switch (i)
                            {
                                case 0:
                                    // State 0 clears the label, 2 shows its text in DimGray, 3
                                    // shows it in red, and 1 leaves the label unchanged. With
                                    // EntConf 0x010E, lb_CKR is gray, lb_CKG is red, lb_EJP1 and
                                    // lb_EJP2 are cleared, and lb_IA is untouched.
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_CKR.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_CKR.Text = TitulosLinea2[0];
                                        this.lb_CKR.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_CKR.Text = TitulosLinea2[0];
                                        this.lb_CKR.ForeColor = Color.Red;
                                    }
                                    break;
                                case 2:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_CKG.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_CKG.Text = TitulosLinea2[1];
                                        this.lb_CKG.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_CKG.Text = TitulosLinea2[1];
                                        this.lb_CKG.ForeColor = Color.Red;
                                    }
                                    break;
                                case 4:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_EJP1.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_EJP1.Text = TitulosLinea2[2];
                                        this.lb_EJP1.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_EJP1.Text = TitulosLinea2[2];
                                        this.lb_EJP1.ForeColor = Color.Red;
                                    }
                                    break;
                                case 6:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_EJP2.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_EJP2.Text = TitulosLinea2[3];
                                        this.lb_EJP2.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_EJP2.Text = TitulosLinea2[3];
                                        this.lb_EJP2.ForeColor = Color.Red;
                                    }
                                    break;
                                case 8:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_IA.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_IA.Text = TitulosLinea2[4];
                                        this.lb_IA.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_IA.Text = TitulosLinea2[4];
                                        this.lb_IA.ForeColor = Color.Red;
                                    }
                                    break;
                                case 10:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_AE.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_AE.Text = TitulosLinea2[5];
                                        this.lb_AE.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_AE.Text = TitulosLinea2[5];
                                        this.lb_AE.ForeColor = Color.Red;
                                    }
                                    break;
                                case 12:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_T.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_T.Text = TitulosLinea2[6];
                                        this.lb_T.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_T.Text = TitulosLinea2[6];
                                        this.lb_T.ForeColor = Color.Red;
                                    }
                                    break;
                                case 14:
                                    if (Aux_Entrada == 0)
                                    {
                                        this.lb_F.Text = "";
                                    }
                                    else if (Aux_Entrada == 2)
                                    {
                                        this.lb_F.Text = TitulosLinea2[7];
                                        this.lb_F.ForeColor = Color.DimGray;
                                    }

                                    else if (Aux_Entrada == 3)
                                    {
                                        this.lb_F.Text = TitulosLinea2[7];
                                        this.lb_F.ForeColor = Color.Red;
                                    }
                                    break;
                            }
                        }
                        break;
                    case 6:
                        // Frequencies arrive in tenths, so 503 becomes 50.3 and prints as "50.3"
                        // through the 00.0 pattern. dl_freqG uses field (2, 1) and dl_FreqR uses
                        // field (2, 5).
                        this.dl_freqG.Text = String.Format("{0:00.0}", (leeValorError(Estado[fila], 2, 1) / 10f));
                        // RPM is formatted as a four-digit string and parsed back with
                        // Convert.ToInt16. Leading zeros parse fine ("0750" → 750), but a value
                        // above 32767 makes Convert.ToInt16 throw OverflowException.
                        this.cg_RPM.Value = Convert.ToInt16(String.Format("{0:0000}", leeValorError(Estado[fila], 2, 3)));
                        this.dl_RPM.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 3));
                        this.dl_FreqR.Text = String.Format("{0:00.0}", (leeValorError(Estado[fila], 2, 5) / 10f));

                        break;
                    case 7:
                        // The gauge gets the value cast to int and then divided by 10, which
                        // truncates, while the text divides by 10f and rounds. So 878 gives al_NC
                        // 87 but dl_NC "088".
                        this.al_NC.Value = (int)leeValorError(Estado[fila], 2, 1) / 10;
                        this.dl_NC.Text = String.Format("{0:000}", (leeValorError(Estado[fila], 2, 1) / 10f));
                        // dl_Alternador and ld_Batt follow the same tenths rule with three whole
                        // digits, e.g. 138 → 13.8 → "014".
                        this.dl_Alternador.Text = String.Format("{0:000}", (leeValorError(Estado[fila], 2, 3) / 10f));
                        this.ld_Batt.Text = String.Format("{0:000}", (leeValorError(Estado[fila], 2, 5) / 10f));
                        Sensores = (byte)leeValorError(Estado[fila], 1, 7);
                        // Bits 0 to 5 of field (1, 7) map to snsr_NC, snsr_PR, snsr_TAg, snsr_TAc,
                        // snsr_AL and snsr_BT. A set bit hides the indicator and a clear bit shows
                        // it. Example: Sensores = 0x21 hides snsr_NC and snsr_BT and shows the
                        // other four.
                        for (int d = 0; d < 6; d++)
                        {
                            switch (d)
                            {
                                case 0:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_NC.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_NC.Visible = true;
                                    }
                                    break;
                                case 1:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_PR.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_PR.Visible = true;
                                    }
                                    break;
                                case 2:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_TAg.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_TAg.Visible = true;
                                    }
                                    break;
                                case 3:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_TAc.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_TAc.Visible = true;
                                    }
                                    break;
                                case 4:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_AL.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_AL.Visible = true;
                                    }
                                    break;
                                case 5:
                                    if (((Sensores >> d) & 1) == 1)
                                    {
                                        this.snsr_BT.Visible = false;
                                    }
                                    else
                                    {
                                        this.snsr_BT.Visible = true;
                                    }
                                    break;

                            }
                        }
                        break;
                    case 8:
                        // Bit 1 of word 8's field (1, 7) selects the temperature scale: 230 with
                        // ºF end labels, or otherwise 110 with ºC. Only the first and last at_TA
                        // labels are written, matching the blanking done before the loop.
                        if (((leeValorError(Estado[fila], 1, 7) >> 1) & 1) == 1)
                        {
                            this.at_TA.Maximum = 230;
                            this.at_TA.Labels[0] = "0 ºF";
                            this.at_TA.Labels[at_TA.Labels.Length-1] = "230 ºF";
                        }
                        else
                        {
                            this.at_TA.Maximum = 110;
                            this.at_TA.Labels[0] = "0 ºC";
                            this.at_TA.Labels[at_TA.Labels.Length - 1] = "110 ºC";
                        }
                        // Bit 0 selects the pressure scale: 175 Psi with ticks every 15 and 45, or
                        // otherwise 12 BAR with ticks every 1 and 3. The reading itself is not
                        // converted, only the dial range and caption change.
                        if ((leeValorError(Estado[fila], 1, 7) & 1) == 1)
                        {
                            //la presión está en PSI
                            this.cg_PRESS.Maximum = 175;
                            this.cg_PRESS.SmallTickFrequency = 15;
                            this.cg_PRESS.LargeTickFrequency = 45;
                            this.cg_PRESS.Text = "Psi";
                        }
                        else
                        {
                            //La presión está en BAR
                            this.cg_PRESS.Maximum = 12;
                            this.cg_PRESS.SmallTickFrequency = 1;
                            this.cg_PRESS.LargeTickFrequency = 3;
                            this.cg_PRESS.Text = "BAR";
                        }
                        // The raw value is cast to short before dividing, so values of 32768 and
                        // above read as negative: 65516 becomes -20 and then -2. A negative
                        // reading pins at_TA at 0 and prints with the 00 pattern as "-02".
                        short Temperature = (short)((short)leeValorError(Estado[fila], 2, 1) / 10);
                        if (Temperature < 0)
                        {
                            this.at_TA.Value = 0;
                            this.dl_Temp.Text = String.Format("{0:00}", Temperature);
                        }
                        else
                        {
                            // Non-negative readings set the gauge to the whole degrees and print
                            // three digits, recomputing the text from the field without the short
                            // cast.
                            this.at_TA.Value = (int)Temperature;
                            this.dl_Temp.Text = String.Format("{0:000}", (leeValorError(Estado[fila], 2, 1) / 10));
                        }
                        // Pressure arrives in tenths. The dial gets value / 10 and the text uses
                        // value / 10f, so 45 prints as "04.5".
                        this.cg_PRESS.Value = (leeValorError(Estado[fila], 2, 3) / 10);
                        this.dl_Press.Text = String.Format("{0:00.0}", (leeValorError(Estado[fila], 2, 3) / 10f));
                        //Cambiar o display de temperatura do Aceite
                        this.ld_tmpAceite.Text = String.Format("{0:000}", (leeValorError(Estado[fila], 2, 5) / 10f));
                        break;
                    case 9:
                        // Word 9 fills the three power displays as four-digit integers, e.g. 12 →
                        // "0012".
                        this.dl_PActiva.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 1));
                        this.dl_PAparente.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 3));
                        this.dl_Preactiva.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 2, 5));
                        break;
                    case 10:
                        if (fases == 3)
                        {
                            // Word 10 applies word 3's dash rules to dl_V12R, dl_V23R and dl_V31R.
                            this.dl_V12R.Text = "---";
                        }
                        else
                            this.dl_V12R.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 1));

                        if (fases == 3 || fases == 2)
                        {
                            this.dl_V23R.Text = "---";
                        }
                        else this.dl_V23R.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 3));
                        if (fases == 3 || fases == 2)
                        {
                            this.dl_V31R.Text = "---";
                        }
                        else this.dl_V31R.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 5));
                        // ConmutacionError takes word 10's field (1, 7). It must be set before
                        // MostrarAlarmasConmutacion, which reads the field rather than a
                        // parameter.
                        ConmutacionError = (byte)(leeValorError(Estado[fila], 1, 7));
                        MostrarAlarmasConmutacion();
                        break;
                    case 11:
                        if (fases == 0)
                        {
                            // Word 11 applies word 5's phase-neutral dash rules to the dl_V..NR
                            // displays. Unlike word 5, its field (1, 7) is not read.
                            this.dl_V1NR.Text = "---";
                        }
                        else
                            this.dl_V1NR.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 1));
                        if (fases == 3 || fases == 0)
                        {
                            this.dl_V2NR.Text = "---";
                        }
                        else this.dl_V2NR.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 3));
                        if (fases == 3 || fases == 2 || fases == 0)
                        {
                            this.dl_V3NR.Text = "---";
                        }
                        else this.dl_V3NR.Text = String.Format("{0:000}", leeValorError(Estado[fila], 2, 5));
                        break;
                    case 12:
                        // Bit 0 of field (1, 1) picks which icon is added to pn_CL. A value of 1
                        // adds FDP_L with img_CL image 1 at (23, 0), and 0 adds FDP_C with image 0
                        // at (6, 0). The other icon is not removed here.
                        TipoFDP = (byte)((byte)leeValorError(Estado[fila], 1, 1) & 1);
                        if (TipoFDP == 1)
                        {
                            FDP_L.Image = img_CL.Images[1];
                            FDP_L.Location = new Point(23, 0);
                            FDP_L.Enabled = true;
                            FDP_L.Visible = true;
                            FDP_L.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_CL.Controls.Add(FDP_L);
                        }
                        else
                        {
                            FDP_C.Image = img_CL.Images[0];
                            FDP_C.Location = new Point(6, 0);
                            FDP_C.Enabled = true;
                            FDP_C.Visible = true;
                            FDP_C.SizeMode = PictureBoxSizeMode.AutoSize;
                            pn_CL.Controls.Add(FDP_C);
                        }
                        //Coumprueba si el factor es 0.00 o 1.00
                        float fp = (short)leeValorError(Estado[fila], 1, 2) / 100f;

                        // fp is field (1, 2) cast to short and divided by 100, so 95 gives 0.95
                        // and prints as "0.950". Anything strictly between -0.01 and 0.01 is reset
                        // to 0 and printed as "0.000".
                        if ((fp == 0f) || ((fp) > -0.01 && (fp) < 0.01))
                        {
                            fp = 0f;
                            this.dl_FDP.Text = String.Format("{0:0.000}", fp);
                        }
                        else if (fp < 0)
                        {
                            // Negative factors print with only two decimals, e.g. -80 → "-0.80",
                            // keeping roughly the same width as positive ones with three.
                            this.dl_FDP.Text = String.Format("{0:0.00}", fp);
                        }
                        else
                        {
                            this.dl_FDP.Text = String.Format("{0:0.000}", fp);
                        }
                        break;
                    case 13:
                        // TiempoMarcha comes from field (3, 1). It prints as value / 60 padded to
                        // five digits, a colon, and value % 60 padded to two, so 3725 →
                        // "00062:05".
                        TiempoMarcha = leeValorError(Estado[fila], 3, 1);
                        this.dl_Contador.Text = String.Format("{0:00000}", (TiempoMarcha / 60)) + ":" + String.Format("{0:00}", (TiempoMarcha % 60));
                        break;
                    case 14:
                        // ArrOK and ArrFall are stored from fields (2, 1) and (2, 3) without being
                        // displayed here. AvisosMotor comes from field (1, 5) and picks the
                        // lb_Linea3 text.
                        ArrOK = (short)leeValorError(Estado[fila], 2, 1);
                        ArrFall = (short)leeValorError(Estado[fila], 2, 3);
                        AvisosMotor = (short)leeValorError(Estado[fila], 1, 5);
                        // AvisosMotor 0 clears lb_Linea3. Codes 1 to 26 pick TitulosLinea3[n - 1].
                        // Each decade from 30 to 99 picks one base text followed by the last digit
                        // plus 1, and 100 picks TitulosLinea3[26]. Codes 27 to 29, negative values
                        // and values above 100 change nothing.
                        if (AvisosMotor == 0)
                        {
                            this.lb_Linea3.Text = "";
                            if (this.TipoCuadro == 1)
                            {
                                // For TipoCuadro 1, the same text is copied to every control
                                // tagged "Linea 3" in ListPanels from index 2 on. Each entry there
                                // must be a Panel, or the cast throws InvalidCastException.
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        // Tag is typed object, so == compares references. It
                                        // matches only when the Tag holds the same string instance
                                        // as this literal, as an interned literal assigned in code
                                        // does.
                                        if (c.Tag == "Linea 3") c.Text = "";
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor < 27)
                        {
                            // Example: AvisosMotor 5 shows TitulosLinea3[4], and 26 shows
                            // TitulosLinea3[25].
                            this.lb_Linea3.Text = TitulosLinea3[AvisosMotor - 1];
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[AvisosMotor - 1];
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 30 && AvisosMotor < 40)
                        {
                            // Decade codes use base index 6 for the 30s, 9 for the 40s, 10 for the
                            // 50s, 18 for the 60s, 19 for the 70s, 20 for the 80s and 21 for the
                            // 90s. The suffix counts from 1, so 34 gives TitulosLinea3[6] + " 5"
                            // and 39 gives " 10".
                            this.lb_Linea3.Text = TitulosLinea3[6] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[6] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 40 && AvisosMotor < 50)
                        {
                            // Example: AvisosMotor 47 shows TitulosLinea3[9] followed by " 8".
                            this.lb_Linea3.Text = TitulosLinea3[9] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[9] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 50 && AvisosMotor < 60)
                        {
                            this.lb_Linea3.Text = TitulosLinea3[10] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[10] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 60 && AvisosMotor < 70)
                        {
                            this.lb_Linea3.Text = TitulosLinea3[18] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[18] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 70 && AvisosMotor < 80)
                        {
                            this.lb_Linea3.Text = TitulosLinea3[19] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[19] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 80 && AvisosMotor < 90)
                        {
                            this.lb_Linea3.Text = TitulosLinea3[20] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[20] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor >= 90 && AvisosMotor < 100)
                        {
                            this.lb_Linea3.Text = TitulosLinea3[21] + " " + ((AvisosMotor % 10) + 1);
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[21] + " " + ((AvisosMotor % 10) + 1);
                                    }
                                }
                            }
                        }
                        else if (AvisosMotor == 100)
                        {
                            // Exactly 100 uses TitulosLinea3[26] with no numeric suffix, so the
                            // table needs at least 27 entries.
                            this.lb_Linea3.Text = TitulosLinea3[26];
                            if (this.TipoCuadro == 1)
                            {
                                for (int j = 2; j < this.ListPanels.Count; j++)
                                {
                                    foreach (Control c in ((Panel)this.ListPanels[j]).Controls)
                                    {
                                        if (c.Tag == "Linea 3") c.Text = TitulosLinea3[26];
                                    }
                                }
                            }
                        }

                        break;
                    case 15:
                        // Word 15's field (4, 1) prints with four digits when it is zero or
                        // positive and with the 000 pattern otherwise. For example, 27 gives
                        // "0027" and -5 gives "-005".
                        if (leeValorError(Estado[fila], 4, 1) >= 0)
                        {
                            dl_EHora.Text = String.Format("{0:0000}", leeValorError(Estado[fila], 4, 1));
                        }
                        else dl_EHora.Text = String.Format("{0:000}", leeValorError(Estado[fila], 4, 1));
                        break;
                }
            }
        }
        #endregion Construtor
    }
}
