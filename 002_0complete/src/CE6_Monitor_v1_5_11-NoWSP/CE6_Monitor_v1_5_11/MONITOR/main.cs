/*
 * Turns operator actions on the main form into CAN messages sent through cc.Enviar_Mensaje_CAN,
 * and handles panel paging, counter display and icon blinking. Each message id is built by OR-ing
 * fixed fields: 0x01<<24 at the top, an optional mode byte at bits 16–23, 0x01<<8 for the general
 * address or 0x03<<8 plus a unit number at bits 12 and up, bit 7 for commands, and a command code
 * in the low bits. Shared form state decides which id a handler builds: TipoCuadro,
 * ListConmutacion, PanelVisible (panels from index 2 map to unit PanelVisible-2), MenorConmutacion
 * and PermisosConm. NotificacionAlarmas must run before the alarm icons respond to clicks.
 * leeValor and PasarAUlong unpack little-endian integers from raw byte buffers.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports; //directiva que sigue a actualizacion equipo
using System.Threading; //directiva que sigue a actualización del equipo
using System.Globalization; //directiva que sigue a actualización del equipo

namespace Monitor_2005
{
	public partial class FPpal: System.Windows.Forms.Form
	{
    /// -------------------------------Funciones--------------------------------------
        private void A_Click (object sender, System.EventArgs e)
        {
            // Click handler shared by the 48 alarm icons; the icon's Tag picks the message: tags
            // 0–28 and 46 send code 0xA0 with the tag itself, tags 29–36 send 0xA1 with tag-29,
            // and the remaining tags send 0xA2 with tag-37.
            byte[] A={0};
            Int32 idm;

            // Base id 0x01000100 (general address, command bit 7 clear), completed below by a
            // low-byte code.
            idm=((0x01<<24)|(0x01<<8));
            if(((int)(((PictureBox)sender).Tag))<(29) ||((int)(((PictureBox)sender).Tag))==(46))
            {
                idm|=((0xA0));
                // The array holds two bytes but a count of 1 is passed; A[1] stays zero.
                A=new byte[2];
                A[0]=((byte)((int)(((PictureBox)sender).Tag)));
                cc.Enviar_Mensaje_CAN(idm,A,1);
            }
            else if((int)(((PictureBox)sender).Tag)<(37))
            {
                // For TipoCuadro 1 the id is readdressed to the unit shown on the current panel,
                // e.g. tag 31 with PanelVisible 3 gives 0x01000000|0x300|0x1000|0xA1 = 0x010013A1
                // and data 2; otherwise it stays 0x010001A1.
                if(this.TipoCuadro==1)
                {
                    idm=((0x01<<24)|(0x03<<8)|((this.PanelVisible-2)<<12));
                }
                idm|=((0xA1));
                A=new byte[2];
                A[0]=((byte)((int)(((PictureBox)sender).Tag)-29));
                cc.Enviar_Mensaje_CAN(idm,A,1);
            }
            else
            {
                // This branch is always unit-addressed, whatever TipoCuadro is; tags 37–45 send
                // 0–8 and tag 47 sends 10, e.g. tag 40 on PanelVisible 2 gives id 0x010003A2 with
                // data 3.
                idm=((0x01<<24)|(0x03<<8)|((this.PanelVisible-2)<<12));
                idm|=((0xA2));
                A=new byte[2];
                A[0]=((byte)((int)(((PictureBox)sender).Tag)-37));
                cc.Enviar_Mensaje_CAN(idm,A,1);
            }
        }
		
		/// <summary>
		/// Gives icon A(k) the boxed int Tag k-1, which A_Click casts back to int. Each += adds
		/// another subscription, so a second call would make every click send its message twice.
		/// </summary>
		private void NotificacionAlarmas()
		{
			A1.Tag = 0;
			this.A1.Click += new System.EventHandler(this.A_Click);
			
			A2.Tag = 1;
			this.A2.Click += new System.EventHandler(this.A_Click);
			
			A3.Tag = 2;
			this.A3.Click += new System.EventHandler(this.A_Click);
			
			A4.Tag = 3;
			this.A4.Click += new System.EventHandler(this.A_Click);
			
			A5.Tag = 4;
			this.A5.Click += new System.EventHandler(this.A_Click);
			
			A6.Tag = 5;
			this.A6.Click += new System.EventHandler(this.A_Click);
			
			A7.Tag = 6;
			this.A7.Click += new System.EventHandler(this.A_Click);
			
			A8.Tag = 7;
			this.A8.Click += new System.EventHandler(this.A_Click);
			
			A9.Tag = 8;
			this.A9.Click += new System.EventHandler(this.A_Click);
			
			A10.Tag = 9;
			this.A10.Click += new System.EventHandler(this.A_Click);
			
			A11.Tag = 10;
			this.A11.Click += new System.EventHandler(this.A_Click);
			
			A12.Tag = 11;
			this.A12.Click += new System.EventHandler(this.A_Click);
			
			A13.Tag = 12;
			this.A13.Click += new System.EventHandler(this.A_Click);
			
			A14.Tag = 13;
			this.A14.Click += new System.EventHandler(this.A_Click);
			
			A15.Tag = 14;
			this.A15.Click += new System.EventHandler(this.A_Click);
			
			A16.Tag = 15;
			this.A16.Click += new System.EventHandler(this.A_Click);
			
			A17.Tag = 16;
			this.A17.Click += new System.EventHandler(this.A_Click);
			
			A18.Tag = 17;
			this.A18.Click += new System.EventHandler(this.A_Click);
			
			A19.Tag = 18;
			this.A19.Click += new System.EventHandler(this.A_Click);
			
			A20.Tag = 19;
			this.A20.Click += new System.EventHandler(this.A_Click);
			
			A21.Tag = 20;
			this.A21.Click += new System.EventHandler(this.A_Click);
			
			A22.Tag = 21;
			this.A22.Click += new System.EventHandler(this.A_Click);
			
			A23.Tag = 22;
			this.A23.Click += new System.EventHandler(this.A_Click);
			
			A24.Tag = 23;
			this.A24.Click += new System.EventHandler(this.A_Click);
			
			A25.Tag = 24;
			this.A25.Click += new System.EventHandler(this.A_Click);
			
			A26.Tag = 25;
			this.A26.Click += new System.EventHandler(this.A_Click);
			
			A27.Tag = 26;
			this.A27.Click += new System.EventHandler(this.A_Click);
			
			A28.Tag = 27;
			this.A28.Click += new System.EventHandler(this.A_Click);
			
			A29.Tag = 28;
			this.A29.Click += new System.EventHandler(this.A_Click);
			
			A30.Tag = 29;
			this.A30.Click += new System.EventHandler(this.A_Click);
			
			A31.Tag = 30;
			this.A31.Click += new System.EventHandler(this.A_Click);
			
			A32.Tag = 31;
			this.A32.Click += new System.EventHandler(this.A_Click);
			
			A33.Tag = 32;
			this.A33.Click += new System.EventHandler(this.A_Click);
			
			A34.Tag = 33;
			this.A34.Click += new System.EventHandler(this.A_Click);
			
			A35.Tag = 34;
			this.A35.Click += new System.EventHandler(this.A_Click);
			
			A36.Tag = 35;
			this.A36.Click += new System.EventHandler(this.A_Click);
			
			A37.Tag = 36;
			this.A37.Click += new System.EventHandler(this.A_Click);
			
			A38.Tag = 37;
			this.A38.Click += new System.EventHandler(this.A_Click);
			
			A39.Tag = 38;
			this.A39.Click += new System.EventHandler(this.A_Click);
			
			A40.Tag = 39;
			this.A40.Click += new System.EventHandler(this.A_Click);
			
			A41.Tag = 40;
			this.A41.Click += new System.EventHandler(this.A_Click);
			
			A42.Tag = 41;
			this.A42.Click += new System.EventHandler(this.A_Click);
			
			A43.Tag = 42;
			this.A43.Click += new System.EventHandler(this.A_Click);
			
			A44.Tag = 43;
			this.A44.Click += new System.EventHandler(this.A_Click);
			
			A45.Tag = 44;
			this.A45.Click += new System.EventHandler(this.A_Click);
			
			A46.Tag = 45;
			this.A46.Click += new System.EventHandler(this.A_Click);
			
			A47.Tag = 46;
			this.A47.Click += new System.EventHandler(this.A_Click);
			
			A48.Tag = 47;
			this.A48.Click += new System.EventHandler(this.A_Click);
		}
		
		/// <summary>
		/// Sends three one-byte queries on id 0x03000103, one per unit type named in the comments,
		/// and then a single zero byte on id 0xFF02.
		/// </summary>
		private void PeticionUnidades()
		{
            Int32 idm;
            byte[] A;

            idm=((0x03<<24)|(0x01<<8)|(0x03));
            A=new byte[2];
            A[0]=18; //Detección del equipo CE6_B
            cc.Enviar_Mensaje_CAN(idm,A,1);
            A[0]=25; //Detección del equipo CE6S
            cc.Enviar_Mensaje_CAN(idm,A,1);
            A[0]=29; //Detección del equipo CE6 BT
            cc.Enviar_Mensaje_CAN(idm,A,1);

            idm=((0xFF<<8)|(0x02));
            A=new byte[1];
            A[0]=0; //Petición de send TC config and setup
            cc.Enviar_Mensaje_CAN(idm,A,1);
		}

        /// <summary>
        /// Sends one two-byte message, data {4, 0}, on id 0x03000208.
        /// </summary>
        private void PeticionAlProg()
        {
            Int32 idm;
            byte[] A;

            idm = ((0x03 << 24) | (0x02 << 8) | (0x08));
            A = new byte[2];
            A[0] = 4; //Petición de tipo de ser de equipo CE7C
            A[1] = 0;
            cc.Enviar_Mensaje_CAN(idm, A, 2);
        }

		//FUNCIÓN Y PUNTEROS QUE HE SACADO DE APPFUNCIONES
		//Esta función lee un dato de X bytes como mucho dato,Obviamente empieza a leer orden a la derecha en el parámetro y a la izquierda como byte inicial requerido
		public unsafe int leeValor(byte* datos,int num_bytes_a_leer,int desde_byte)
		{
			// Returns num_bytes_a_leer bytes starting at byte desde_byte of an 8-byte
			// little-endian buffer, itself read little-endian, e.g. bytes {0x10,0x20,0x30,...}
			// with desde_byte 1 and 2 bytes give 0x3020. All 8 bytes are always read first; a
			// count of 0 returns 0.
			ulong mask,mask_intercambiado,valor_final=0;
			int desplazamiento,entero;
			//Pasar datos al tipo ulong
			ulong valor=PasarAUlong(datos);
			//Por defecto, máscara a 0xFF
			mask=0xFF;
			
			mask<<=8*desde_byte;
			// The shift stays fixed while the mask moves, so the byte at position n lands at bit
			// offset 8*(n-desde_byte) of the result.
			desplazamiento=8*desde_byte;
			
			// Trace for the example: mask 0xFF00 picks 0x2000 and yields 0x20; mask 0xFF0000 picks
			// 0x300000 and yields 0x3000; OR gives 0x3020.
			for(int n=desde_byte;n<=(desde_byte+num_bytes_a_leer-1);n++)
			{
				mask_intercambiado=valor&mask;
				valor_final|=mask_intercambiado>>desplazamiento;
				mask<<=8;
			}
			
			// In the default unchecked context the cast keeps only the low 32 bits, so reading
			// more than 4 bytes loses the upper ones, and a fourth byte of 0x80 or more gives a
			// negative result.
			entero=(int)valor_final;
			return entero;
		}
		
		/// <summary>
		/// Packs exactly 8 bytes with datos[0] as the least significant, e.g.
		/// {0x01,0x02,0,0,0,0,0,0} becomes 0x0201; the caller must supply 8 readable bytes.
		/// </summary>
		public unsafe ulong PasarAUlong(byte* datos)
		{
			ulong valor,retorno=new ulong();

			for(int n=0;n<8;n++)
			{
				valor=datos[n];
				retorno|=valor<<(n*8);
			}
			return retorno;
		}

		/// <summary>
		/// Hides the current panel and shows the next one in ListPanels, wrapping to 0 after the
		/// last.
		/// </summary>
		private void btn_switchPanel_Click(object sender, EventArgs e)
		{	
            // In mode 0 panels cycle in plain order, and only panel 1 has its own title; every
            // other panel uses TitulosPanel[0].
            if (TipoCuadro == 0)
            {
                ((Panel)ListPanels[PanelVisible]).Visible = false;
                if (PanelVisible < ListPanels.Count - 1)
                    PanelVisible ++;
                else
                    PanelVisible = 0;
                ((Panel)ListPanels[PanelVisible]).Visible = true;
                ((Panel)ListPanels[PanelVisible]).BringToFront();
                //Actualizar título
                if (PanelVisible == 1)
                    lb_TituloPanel.Text = TitulosPanel[1];
                else
                    lb_TituloPanel.Text = TitulosPanel[0];
            }
            else
            {
                ((Panel)ListPanels[PanelVisible]).Visible = false;
            
                // In the other mode, panels from index 2 belong to units numbered PanelVisible-2,
                // and units listed in ListAuxiliares are skipped. Panel 0 always steps to 1, and
                // the title index is offset by 2.
                if (PanelVisible < ListPanels.Count - 1)
                {
                    if (PanelVisible > 0)
                    {
                        PanelVisible++;
                        // e.g. with 4 panels, moving from 1 while ListAuxiliares holds 0 skips
                        // panel 2 and lands on 3.
                        while (ListAuxiliares.Contains((byte)(PanelVisible - 2)))
                            PanelVisible++;
                        // If skipping ran past the end, wrap to panel 0.
                        if (PanelVisible >= ListPanels.Count)
                            PanelVisible = 0;
                    }
                    else
                        PanelVisible++;
                }
                else
                    PanelVisible = 0;

                //Actualizar título
                lb_TituloPanel.Text = TitulosPanel[PanelVisible + 2];

                ((Panel)ListPanels[PanelVisible]).Visible = true;
                ((Panel)ListPanels[PanelVisible]).BringToFront();
            }

			// After either kind of switch, all 256 ActualizarDatos entries are set and
			// PanelCambiado is raised for the newly shown panel.
			for(int n=0;n<256;n++)
			{
				ActualizarDatos[n]=true;
			}
			PanelCambiado=true;
		}

        /// <summary>
        /// Blinks pairs of icons: entries 2k and 2k+1 of Parpadeos swap visibility on every tick,
        /// with parpa holding the phase.
        /// </summary>
        private void tmr_Parpadeo_Tick(object sender, EventArgs e)
        {
            // Only acts when the list holds complete pairs; an odd or single entry count disables
            // all blinking.
            if (Parpadeos.Count > 1 && Parpadeos.Count % 2 == 0)
            {
                if (parpa == false)
                {
                    for (byte n = 0; n < Parpadeos.Count; n += 2)
                    {
                        ((PictureBox)(Parpadeos[n + 0])).Visible = true;
                        ((PictureBox)(Parpadeos[n + 1])).Visible = false;
                    }
                    parpa = true;
                }
                else
                {
                    for (byte n = 0; n < Parpadeos.Count; n+=2)
                    {
                        ((PictureBox)(Parpadeos[n + 0])).Visible = false;
                        ((PictureBox)(Parpadeos[n + 1])).Visible = true;
                    }
                    parpa = false;
                }
            }
        }

        /// <summary>
        /// Steps the counter view on each press. Normal mode just changes the title across four
        /// states; error mode also rewrites the displayed value.
        /// </summary>
        private void btn_switchReset_Click(object sender, EventArgs e)
        {
            if(!esError)
            {
                esContParcial++;
                // Normal mode cycles esContParcial 0,1,2,3,0 and uses the title at the same index.
                if (esContParcial == (1 + 2 + 1))
                    esContParcial = 0;
                lb_TitolCont.Text = TitulosContador[esContParcial];
            }
            else
            {
                esContParcial++;
                // Error mode cycles 0,1,2 and uses titles 0, 2 and 3, so title 1 is never shown
                // here.
                if (esContParcial == (1 + 1 + 1))
                    esContParcial = 0;
                // State 0 shows TiempoMarcha as minutes:seconds, e.g. 3725 gives "00062:05";
                // states 1 and 2 show ArrOK and ArrFall zero-padded to 7 digits.
                if (esContParcial == 0)
                {
                    ((Control)this.dl_Contador).Text = (string.Format("{0:00000}", (int)(TiempoMarcha / 60)) + ":" + string.Format("{0:00}", (int)(TiempoMarcha % 60)));
                    lb_TitolCont.Text = TitulosContador[0];
                }
                else if (esContParcial == 1)
                {
                    ((Control)this.dl_Contador).Text = string.Format("{0:0000000}", (int)(ArrOK));
                    lb_TitolCont.Text = TitulosContador[2];
                }
                else if (esContParcial == 2)
                {
                    ((Control)this.dl_Contador).Text = string.Format("{0:0000000}", (int)(ArrFall));
                    lb_TitolCont.Text = TitulosContador[3];
                }
            }
        }

        void btn_Start_Click(object sender, EventArgs e)
        {
            Int32 idm;
            // Command id 0x01000181 sent with no data; the TipoCuadro check below assigns the same
            // value.
            idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7) | (0x01));
            if (TipoCuadro == 1 && ListConmutacion.Count == 0)//--Si es ALL y no hay conmutación
                idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7) | (0x01));
            cc.Enviar_Mensaje_CAN(idm, null, 0);
        }

        void btn_Stop_Click(object sender, EventArgs e)
        {
            Int32 idm;
            
            // Command id 0x01000180 sent with no data; both paths give the same id.
            idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7));
            if (TipoCuadro == 1 && ListConmutacion.Count == 0)//--Si es ALL y no hay conmutación
                idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7));

            cc.Enviar_Mensaje_CAN(idm, null, 0);
        }

        /// <summary>
        /// Sends one reset message per active alarm bit, choosing the address from the board type
        /// and the panel shown.
        /// </summary>
        void btn_Reset_Click(object sender, EventArgs e)
        {
            Int32 idm;
            byte[] B=new byte[2];

            idm=((0x01<<24)|(0x01<<8));
            // When bit 0 of Salidas is set, only a single 0xA0 message with data 255 is sent and
            // nothing else is reset.
            if ((Salidas & 1) == 1)//Sacar alarma por clave externa
            {
                idm |= ((0xA0));
                B = new byte[2];
                B[0]=255;
                cc.Enviar_Mensaje_CAN(idm, B, 1);
                return;
            }            
            if(TipoCuadro== 1)//Conmutacion
            {
                // A unit panel is shown, so unit-level resets go to unit PanelVisible-2.
                if (ListConmutacion.Count>0 && this.PanelVisible > 1)
                {//Panel principal de conmutación
                    if (Errors_Avisos != 0)
                    {
                        // Each set bit n among bits 0–35 sends the same message a click on the
                        // icon with tag n would, one message per bit.
                        for (byte n = 0; n < 36; n++)
                        {
                            if (((Errors_Avisos >> n) & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x01 << 8));
                                idm |= ((0xA0));
                                B = new byte[2];
                                B[0] = n;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                    }
                    // Only bits 6 and 7 are checked; each matches clicking the icon with tag 29+m
                    // on this unit.
                    if (ConmutacionConm[this.PanelVisible - 2] != 0)
                    {
                        for (byte m = 6; m < 8; m++)
                        {
                            if (((ConmutacionConm[this.PanelVisible-2]) >> m & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x03 << 8) | ((PanelVisible - 2) << 12));
                                idm |= ((0xA1));
                                B = new byte[2];
                                B[0] = m;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                    }
                    // Each set bit ix sends 0xA2 with data ix, e.g. ErroresConmutacion[1] = 0x05
                    // on PanelVisible 3 sends id 0x010013A2 twice, with data 0 and then 2.
                    if (ErroresConmutacion[this.PanelVisible - 2] != 0)
                    {
                        for (byte ix = 0; ix < 8; ix++)
                        {
                            if (((ErroresConmutacion[this.PanelVisible - 2]) >> ix & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x03 << 8) | ((PanelVisible - 2) << 12));
                                idm |= ((0xA2));
                                B = new byte[1];
                                B[0] = ix;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                        return;
                    }
                }
                else if (ListConmutacion.Count > 0 && this.PanelVisible <= 1)
                {//Panel secundsario de conmutación, se enviarán los reset del que tenga la dirección más baja
                    // On panels 0 and 1 no unit is selected, so the unit with the lowest address,
                    // MenorConmutacion, receives the unit-level resets.
                    if (Errors_Avisos != 0)
                    {
                        for (byte n = 0; n < 36; n++)
                        {
                            if (((Errors_Avisos >> n) & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x01 << 8));
                                idm |= ((0xA0));
                                B = new byte[2];
                                B[0] = n;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                    }
                    if (ConmutacionConm[this.MenorConmutacion] != 0)
                    {
                        for (byte m = 6; m < 8; m++)
                        {
                            if (((ConmutacionConm[this.MenorConmutacion]) >> m & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x03 << 8) | ((MenorConmutacion) << 12));
                                idm |= ((0xA1));
                                B = new byte[2];
                                B[0] = m;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                    }
                    if (ErroresConmutacion[this.MenorConmutacion] != 0)
                    {
                        for (byte ix = 0; ix < 8; ix++)
                        {
                            if (((ErroresConmutacion[this.MenorConmutacion]) >> ix & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x03 << 8) | ((MenorConmutacion) << 12));
                                idm |= ((0xA2));
                                B = new byte[1];
                                B[0] = ix;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                        return;
                    }
                }
                else
                {//No hay conmutación
                    // A switching board with no units listed only clears the general alarm bits.
                    if (Errors_Avisos != 0)
                    {
                        for (byte n = 0; n < 36; n++)
                        {
                            if (((Errors_Avisos >> n) & 1) == 1)
                            {
                                idm = ((0x01 << 24) | (0x01 << 8));
                                idm |= ((0xA0));
                                B = new byte[2];
                                B[0] = n;
                                cc.Enviar_Mensaje_CAN(idm, B, 1);
                            }
                        }
                    }
                    return;
                }
            }
            else//No se trata del cuadro conmutador ó alarmas BT
            {
                // Other board types clear the general alarms, then bits 6 and 7 of Conmutacion
                // with code 0xA1 on the general address, without a unit number.
                if (Errors_Avisos != 0)
                {
                    for (byte n = 0; n < 36; n++)
                    {
                        if (((Errors_Avisos >> n) & 1) == 1)
                        {
                            idm = ((0x01 << 24) | (0x01 << 8));
                            idm |= ((0xA0));
                            B = new byte[2];
                            B[0] = n;
                            cc.Enviar_Mensaje_CAN(idm, B, 1);
                        }
                    }
                }
                if (Conmutacion != 0)
                {
                    for (byte m = 6; m < 8; m++)
                    {
                        if ((Conmutacion >> m & 1) == 1)
                        {
                            idm = ((0x01 << 24) | (0x01 << 8));
                            idm |= ((0xA1));
                            B = new byte[2];
                            B[0] = m;
                            cc.Enviar_Mensaje_CAN(idm, B, 1);
                        }
                    }
                }
            }
        }

        private void btn_BT_Click(object sender, EventArgs e)
        {
            Int32 idm;
            // Command id 0x01000190 sent with no data.
            idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7) | (0x10));
            cc.Enviar_Mensaje_CAN(idm, null, 0);
        }

        private void btn_Mains_Click(object sender, EventArgs e)
        {
            Int32 idm;
            // Defaults to general command 0x01000183. With switching units the address becomes
            // 0x03 plus a unit number, e.g. PanelVisible 4 gives unit 2 and 0x01002383.
            idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7) | (0x03));
            if (TipoCuadro == 1 && ListConmutacion.Count > 0)//--Conmutación
            {
                idm = ((0x01 << 24) | (0x03 << 8) | (1 << 7) | (0x03));
                if (this.PanelVisible > 1)
                    idm |= (PanelVisible-2) << 12;
                else
                    idm |= (MenorConmutacion) << 12;
            }
            cc.Enviar_Mensaje_CAN(idm, null, 0);
        }

        private void btn_Gen_Click(object sender, EventArgs e)
        {
            Int32 idm;
            // Same addressing as btn_Mains_Click with command code 0x02, e.g. 0x01000182 or, on
            // unit 1, 0x01001382.
            idm = ((0x01 << 24) | (0x01 << 8) | (1 << 7) | (0x02));
            if (TipoCuadro == 1 && ListConmutacion.Count > 0)//--Conmutación
            {
                idm = ((0x01 << 24) | (0x03 << 8) | (1 << 7) | (0x02));
                if (this.PanelVisible > 1)
                    idm |= (PanelVisible-2) << 12;
                else
                    idm |= (MenorConmutacion) << 12;
            }
            cc.Enviar_Mensaje_CAN(idm, null, 0);
        }

        private void btn_Auto_Click(object sender, EventArgs e)
        {
            // One data byte, 0, goes with the mode command when one is sent.
            byte[] Modo = new byte[2];
            Modo[0] = 0;

            Int32 idm=0;
            if(TipoCuadro== 1 && ListConmutacion.Count > 0)//--Conmutación
            {
                // With PermisosConm the unit is told over CAN, with mode byte 0x04 and code 0x04,
                // e.g. 0x01041384 for unit 1.
                if (PermisosConm)
                {
                    idm = ((0x01 << 24) | (0x04 << 16) | (0x03 << 8) | (1 << 7) | (0x04));
                    if (this.PanelVisible > 1)
                        idm |= (PanelVisible - 2) << 12;
                    else
                        idm |= (MenorConmutacion) << 12;
                    cc.Enviar_Mensaje_CAN(idm, Modo, 1);
                }
                else
                {
                    // Without permission nothing is sent; the automatic mode (0) is only stored
                    // for the unit and ActualizarPC is raised.
                    if (this.PanelVisible > 1)
                    {
                        this.ModoPCConm[(int)this.PanelVisible - 2] = 0;//Automático
                        this.ActualizarPC = true;
                    }
                    else
                    {
                        ModoPCConm[this.MenorConmutacion] = 0;
                        this.ActualizarPC = true;
                    }
                }
            }
            else if (this.TipoCuadro == 0)//--Normal/avanzado/connect
            {
                if(PermisosConm)
                {
                    // Normal boards use mode byte 0x02 and code 0x04, giving 0x01020184.
                    idm = ((0x01<<24)|(0x02<<16)|(0x01<<8)|(1<<7)|(0x04));
                    cc.Enviar_Mensaje_CAN(idm,Modo,1);
                }
                else
                {
                    ModoPC=0;
                    ActualizarPC=true;
                }
            }
            else if (TipoCuadro == 1 && ListConmutacion.Count == 0)
            {//--Sólo alarmas BT
                if (PermisosConm)
                {
                    // Alarm-only switching boards use code 0x08 (0x01020188) instead of 0x04.
                    // TipoCuadro values other than 0 and 1 do nothing here.
                    idm = ((0x01 << 24) | (0x02 << 16) | (0x01 << 8) | (1 << 7) | (0x08));
                    cc.Enviar_Mensaje_CAN(idm, Modo, 1);
                }
                else
                {
                    ModoPC = 0;
                    ActualizarPC = true;
                }
            }
        }

        /// <summary>
        /// Mirrors btn_Auto_Click with mode value 3 and command code 0x06, e.g. 0x01041386 for unit
        /// 1 with permission.
        /// </summary>
        private void btn_Test_Click(object sender, EventArgs e)
        {
            byte[] Modo = new byte[2];
            Modo[0] = 0;
            Int32 idm = 0;
            if (TipoCuadro == 1 && ListConmutacion.Count > 0)//--Conmutación
            {
                if (PermisosConm)
                {
                    idm = ((0x01 << 24) | (0x04 << 16) | (0x03 << 8) | (1 << 7) | (0x06));
                    if (this.PanelVisible > 1)
                        idm |= (PanelVisible - 2) << 12;
                    else
                        idm |= (MenorConmutacion) << 12;
                    cc.Enviar_Mensaje_CAN(idm, Modo, 1);
                }
                else
                {
                    if (this.PanelVisible > 1)
                    {
                        this.ModoPCConm[(int)this.PanelVisible - 2] = 3;//TEST
                        this.ActualizarPC = true;
                    }
                    else
                    {
                        ModoPCConm[this.MenorConmutacion] = 3;
                        this.ActualizarPC = true;
                    }
                }
            }
            else//--Normal/avanzado/connect
            {
                // This branch also covers TipoCuadro 1 with no switching units, so those boards
                // get 0x01020186 rather than a separate code.
                if (PermisosConm)
                {
                    idm = ((0x01 << 24) | (0x02 << 16) | (0x01 << 8) | (1 << 7) | (0x06));
                    cc.Enviar_Mensaje_CAN(idm, Modo, 1);
                }
                else
                {
                    this.ModoPC = 3;
                    this.ActualizarPC = true;
                }
            }
        }
    }
}
