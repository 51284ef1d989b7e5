/*
 * Turns CAN frames signalled by the driver's window message into screen state, oscilloscope data
 * and error reports. TratarMensaje splits each identifier into a type nibble and a register byte
 * and dispatches on the type. Oscilloscope samples accumulate in ValoresAux until an empty frame
 * hands them to Osc. State rows go into EstadoGrupo and TratarEstado decodes them. Error records
 * arrive as rows 0..15 and row 15 ends a record: it either opens a new FPpal for one error or,
 * while esLog is set, counts towards noErrores before GuardarLogErrores writes the Excel workbook.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CanApiCSharp;
using CarlosAg.ExcelXmlWriter;

namespace Monitor_2005
{
	public partial class FPpal : System.Windows.Forms.Form
	{
		// Files de l'estat del grup (ESTADO), data[0] = fila 1..15
		private ulong[] EstadoGrupo = new ulong[16];

		// Columnes 9..39 de ColumnError: fila, bytes, byte inicial i divisor, tal com les mostra Form1.cs
		private static readonly int[,] PosColumnError = {
			{3,2,1,1},  {3,2,3,1},  {3,2,5,1},  {4,2,1,1},  {4,2,3,1},  {4,2,5,1},  {5,2,1,1},  {5,2,3,1},
			{5,2,5,1},  {6,2,1,10}, {6,2,3,1},  {6,2,5,10}, {7,2,1,10}, {7,2,3,10}, {7,2,5,10}, {8,2,3,10},
			{8,2,1,10}, {9,2,1,1},  {9,2,3,1},  {9,2,5,1},  {10,2,1,1}, {10,2,3,1}, {10,2,5,1}, {11,2,1,1},
			{11,2,3,1}, {11,2,5,1}, {12,1,2,100}, {13,3,1,1}, {14,2,1,1}, {14,2,3,1}, {15,4,1,1}
		};
		// Columna de ColumnError de cada valor de l'oscil·lògraf (Osciloscop.ValoresGrupo i ValoresRed)
		private static readonly int[] ColumnaValoresGrupo = { 9, 10, 11, 15, 16, 17, 18, 12, 13, 14, 21, 22, 23, 19, 25, 24, 26, 27, 28, 39, 35 };
		private static readonly int[] ColumnaValoresRed = { 29, 30, 31, 32, 33, 34, 20 };
		// Text de VariosError de cada bit de l'estat del motor
		private static readonly int[] TextoEstadoMotor = { 13, 0, 0, 14, 16, 15, 17, 12 };

		/// <summary>
		/// El driver avisa amb WM_MSGCANAPI quan arriben trames: es llegeixen totes les de la cua.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// Every frame queued when the message arrives is drained in one pass; base.WndProc
			// still runs for all messages, including this one.
			if (m.Msg == CanApi.WM_MSGCANAPI && cc != null)
			{
				foreach (CanApi.CANMESSAGE msg in cc.Recibir_Mensajes_CAN())
				{
					TratarMensaje(msg);
				}
			}
			base.WndProc(ref m);
		}

		private unsafe void TratarMensaje(CanApi.CANMESSAGE msg)
		{
			byte* datos = msg.Data;
			ulong trama = PasarAUlong(datos);
			// Example: Identifier 0x0500030A gives tipo 5 and registro 0x0A; the low nibble of
			// FrameInformation is the data length.
			int tipo = (int)(msg.Identifier >> 24) & 0x0F;
			int registro = (int)(msg.Identifier & 0xFF);
			int longitud = (int)(msg.FrameInformation & 0x0F);

			// The first frame of any type closes FEsp once.
			if (!RecepcionIniciada)
			{
				RecepcionIniciada = true;
				FEsp.Close();
			}
			switch (tipo)
			{
				case OSCIL_GRUPO:
				case OSCIL_RED:
					if (longitud == 0)
					{// Fi de la captura
						numPuntsOsc = contOsc;
						contOsc = 0;
						if (Osc != null && !Osc.IsDisposed)
							Osc.TXOK(ValoresAux, numPuntsOsc);
					}
					else
					{// Mostra "registro" de cada canal demanat
						// Each channel sample is 2 bytes, so longitud 8 stores four channels at
						// offsets 0, 2, 4 and 6, and longitud 6 stores three; contOsc counts the
						// frames until the empty end frame.
						for (int k = 0; k < longitud / 2 && k < 4; k++)
							ValoresAux[k, registro] = leeValor(datos, 2, 2 * k);
						contOsc++;
					}
					break;
				case ESTADO:
					// datos[0] is the row number and indexes the 16-slot array directly.
					EstadoGrupo[datos[0]] = trama;
					TratarEstado(datos[0], trama);
					break;
				case RES_LECTURA:
					if (registro == 0x0A)
					{// Llista d'errors: una trama per error
						if (ListaErrores != null)
							ListaErrores.AgregarError(datos[0], NombreAlarma(trama) + " " + FechaError(trama));
					}
					else if (registro >= 11 && registro <= 110)
					{// Registre d'un error: 16 files
						if (esLog)
						{
							EstadoErrorLog[contLogError, datos[0]] = trama;
							// The log record is complete only at row 15; with noErrores 3, the
							// workbook is written after row 15 of the third record.
							if (datos[0] == 15 && ++contLogError == noErrores)
								GuardarLogErrores();
						}
						else
						{
							EstadoError[datos[0]] = trama;
							if (datos[0] == 15)
								new FPpal(EstadoError, (byte)registro, nomProg, TipoCuadro).Show();
						}
					}
					break;
			}
		}

		private void TratarEstado(byte numFila, ulong fila)
		{
			switch (numFila)
			{
				case 2:
					// Flags bits 0-1, 2-4, 5 and 6-7 are split out; for example, 0x65 gives 1 for
					// each of the four fields.
					Flags = (byte)leeValorError(fila, 1, 1);
					AltaTension = (byte)(Flags & 3);
					ModoMotor = (byte)((Flags >> 2) & 7);
					Forzado = (byte)((Flags >> 5) & 1);
					Alternador = (byte)((Flags >> 6) & 3);
					// Mask 251 clears bit 2 of the motor state byte.
					EstadoMotor = (byte)(leeValorError(fila, 1, 2) & 251);
					ContacError = (byte)(leeValorError(fila, 1, 3) & 3);
					Errors = leeValorError(fila, 4, 4);
					Errors_Avisos = Errors;
					// tmr_Conmutacion_Tick reads this flag and calls ActualizarModoPC on the UI
					// timer.
					ActualizarPC = true;
					pn_Alarmas.Controls.Clear();
					MostrarAlarmas();
					break;
				case 10:
					ConmutacionError = (byte)leeValorError(fila, 1, 7);
					MostrarAlarmasConmutacion();
					break;
				case 13:
					TiempoMarcha = leeValorError(fila, 3, 1);
					break;
				case 14:
					ArrOK = (short)leeValorError(fila, 2, 1);
					ArrFall = (short)leeValorError(fila, 2, 3);
					break;
				case 15:
					// Live values are pushed only while Osc is open and running, and they are read
					// from whatever rows EstadoGrupo holds at that moment.
					if (Osc != null && !Osc.IsDisposed && Osc.EnMarcha)
					{
						for (int i = 0; i < Osc.ActualValOK.Count; i++)
							VNouOsc.Valor[i] = ValorOsc((string)Osc.ActualValOK[i]);
						VNouOsc.cont = Osc.ActualValOK.Count;
						Osc.CargarValores(ref VNouOsc);
					}
					break;
			}
		}

		// Valor numèric d'una columna de ColumnError llegit de les files d'un estat
		private float ValorColumna(ulong[] filas, int columna)
		{
			// PosColumnError gives row, byte count, start byte and divisor. Column 18 maps to
			// {6,2,1,10}, so raw 0xFFF6 becomes short -10 and then -1.0. Values of 1 or 2 bytes go
			// through short, values of 3 or 4 bytes stay int, and the 1-byte column 35 divides
			// 0..255 by 100.
			int c = columna - 9;
			int valor = leeValorError(filas[PosColumnError[c, 0]], PosColumnError[c, 1], PosColumnError[c, 2]);
			return (PosColumnError[c, 1] > 2 ? valor : (short)valor) / (float)PosColumnError[c, 3];
		}

		// Valor de l'oscil·lògraf pel seu nom; el que l'estat no porta és 0
		private float ValorOsc(string nombre)
		{
			int i = Array.IndexOf(Osc.ValoresGrupo, nombre);
			// Only the first 21 group names have a column; other names fall through to the network
			// list and otherwise return 0.
			if (i >= 0 && i < ColumnaValoresGrupo.Length)
				return ValorColumna(EstadoGrupo, ColumnaValoresGrupo[i]);
			i = Array.IndexOf(Osc.ValoresRed, nombre);
			if (i >= 0)
				return ValorColumna(EstadoGrupo, ColumnaValoresRed[i]);
			return 0;
		}

		// Nom de l'alarma de la fila 1 d'un error, com el posa Form1.cs
		private string NombreAlarma(ulong fila)
		{
			int codigo = leeValorError(fila, 1, 1);
			// Codes 64..127 map to (code & 63) + 30, so 0x45 becomes index 35. Codes 128..255 add
			// 38, so 0x82 becomes 40. Lower codes are used as they are.
			if ((codigo >> 6) == 1)
				return nom_Alarmas[(codigo & 63) + 30];
			if ((codigo >> 7) == 1)
				return nom_Alarmas[(codigo & 63) + 38];
			return nom_Alarmas[codigo];
		}

		// Data de la fila 1 d'un error: dia 0 sense rellotge, dia 100 captura errònia
		private string FechaError(ulong fila)
		{
			if (leeValorError(fila, 1, 2) == 0)
				return VariosError[28];
			if (leeValorError(fila, 1, 2) == 100)
				return VariosError[29];
			// The fields are taken in this order: byte 4 is the year offset from 2000, then byte 3
			// month, byte 2 day, and bytes 5-7 the time.
			return new DateTime(leeValorError(fila, 1, 4) + 2000, leeValorError(fila, 1, 3), leeValorError(fila, 1, 2),
				leeValorError(fila, 1, 5), leeValorError(fila, 1, 6), leeValorError(fila, 1, 7)).ToString();
		}

		/// <summary>
		/// Escriu els errors rebuts del log al llibre d'Excel: una fila per error, una columna per ColumnError.
		/// </summary>
		private void GuardarLogErrores()
		{
			book = new Workbook();
			sheet = book.Worksheets.Add(VariosError[1]);
			WorksheetRow fila = sheet.Table.Rows.Add();
			foreach (string titulo in ColumnError)
				fila.Cells.Add(titulo);
			for (int e = 0; e < contLogError; e++)
			{
				// Copying one log record into a flat array lets ValorColumna and the row decoders
				// serve both paths.
				ulong[] r = new ulong[16];
				for (int f = 0; f < 16; f++)
					r[f] = EstadoErrorLog[e, f];
				int flags = leeValorError(r[2], 1, 1);
				int contactores = leeValorError(r[2], 1, 3);
				int estadoMotor = leeValorError(r[2], 1, 2) & 251;
				// Byte 7 of row 3 forms the low 8 bits and byte 7 of row 5 the high 8; shift binds
				// tighter than OR.
				int entConf = leeValorError(r[3], 1, 7) | leeValorError(r[5], 1, 7) << 8;
				string motor = string.Empty;
				// The loop runs from bit 7 down, so the lowest set bit with a text wins; 0x81
				// gives text 13 rather than 12.
				for (int b = 7; b >= 0; b--)
					if (((estadoMotor >> b) & 1) == 1 && TextoEstadoMotor[b] != 0)
						motor = VariosError[TextoEstadoMotor[b]];

				fila = sheet.Table.Rows.Add();
				fila.Cells.Add((e + 1).ToString(), DataType.Number);
				fila.Cells.Add(NombreAlarma(r[1]));
				fila.Cells.Add(FechaError(r[1]));
				fila.Cells.Add(VariosError[2 + ((flags >> 6) & 3)]);
				fila.Cells.Add(VariosError[2 + (flags & 3)]);
				fila.Cells.Add(VariosError[6 + ((flags >> 2) & 3)] + (((flags >> 4) & 1) == 1 ? VariosError[10] : "") + (((flags >> 5) & 1) == 1 ? VariosError[11] : ""));
				fila.Cells.Add(motor);
				fila.Cells.Add(VariosError[(contactores & 1) == 1 ? 18 : 19] + VariosError[((contactores >> 1) & 1) == 1 ? 20 : 21]);
				fila.Cells.Add(VariosError[22 + ((contactores >> 4) & 3)]);
				for (int c = 9; c < 40; c++)
				{
					if (c == 36)
					{
						int tiempo = leeValorError(r[13], 3, 1);
						// Example: tiempo 3725 prints as "00062:05".
						fila.Cells.Add(String.Format("{0:00000}", tiempo / 60) + ":" + String.Format("{0:00}", tiempo % 60));
					}
					else
						fila.Cells.Add(ValorColumna(r, c).ToString(CultureInfo.InvariantCulture), DataType.Number);
				}
				for (int k = 0; k < 16; k += 2)
				{
					// Eight 2-bit fields: 3 gives text 27, 2 gives text 26, and anything else an
					// empty cell.
					int entrada = (entConf >> k) & 3;
					fila.Cells.Add(entrada == 3 ? VariosError[27] : entrada == 2 ? VariosError[26] : "");
				}
			}
			filename = Application.StartupPath + "/" + VariosError[1] + ".xls";
			book.Save(filename);
			// Clearing esLog and the counter sends later error-record rows back to the
			// single-error window path.
			esLog = false;
			contLogError = 0;
		}
	}
}
