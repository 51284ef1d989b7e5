using System;
using System.Drawing;
using System.Windows.Forms;
using NineRays.Win.Widgets;
using System.Resources;

namespace Monitor_2005
{
	public partial class FPpal:System.Windows.Forms.Form
	{
		/// <summary>
		/// Actualiza el modo del panell de control, segons el controlador estigui en el mateix mode o no
		/// </summary>
		private void ActualizarModoPC()
		{
			// Si estamos trabajamos en el Modo NO Conmutación y tenemos el cuadro de control correcto
			if (TipoCuadro == 1 && ListConmutacion.Count == 0)
			{
				if ((ModoMotor & 0x03)== 0x02 || (ModoMotor >> 2)== 0x01)
				{
					
					// Si los botones están en "Gold" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
					if(btn_Locked.FaceColor == Color.Gold)
					{
						this.btn_Auto.FaceColor = System.Drawing.Color.GreenYellow;
						this.btn_Auto.HighlightColor = System.Drawing.Color.LightGreen;
						this.btn_Locked.FaceColor = System.Drawing.Color.GreenYellow;
						this.btn_Locked.HighlightColor = System.Drawing.Color.LightGreen;
						this.btn_Test.FaceColor = System.Drawing.Color.GreenYellow;
						this.btn_Test.HighlightColor = System.Drawing.Color.LightGreen;
						this.btn_Manual.FaceColor = System.Drawing.Color.GreenYellow;
						this.btn_Manual.HighlightColor = System.Drawing.Color.LightGreen;
					}

					switch(ModoPC)
					{
						//Modo Manual
						case(0x02):
							this.ld_ManualON.Visible = true;
							this.ld_ManualOFF.Visible = false;
							this.ld_LockedON.Visible = false;
							this.ld_LockedOFF.Visible = true;
							this.ld_TestON.Visible = false;
							this.ld_TestOFF.Visible = true;
							this.ld_AutoON.Visible = false;
							this.ld_AutoOFF.Visible = true;
							this.btn_Start.Enabled = true;
							this.btn_Stop.Enabled = true;
							this.btn_Gen.Enabled = true;
							this.btn_Mains.Enabled = true;
							break;
		
						//Modo Off/Reset
						case (0x00):
							this.ld_ManualON.Visible = false;
							this.ld_ManualOFF.Visible = true;
							this.ld_LockedON.Visible = false;
							this.ld_LockedOFF.Visible = true;
							this.ld_TestON.Visible = false;
							this.ld_TestOFF.Visible = true;
							this.ld_AutoON.Visible = true;
							this.ld_AutoOFF.Visible = false;
							this.btn_Start.Enabled = false;
							this.btn_Stop.Enabled = false;
							this.btn_Gen.Enabled = false;
							this.btn_Mains.Enabled = false;
							break;
					}
					// Ponemos la variable para que lance el thread de emisión.
					EnviarSincro = true;
				}
				else
				{
					/// Si EL CONTROLADOR NO está en el Modo Específico, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
					
					// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
					if(btn_Locked.FaceColor == Color.GreenYellow)
					{
						btn_Auto.FaceColor = Color.Gold;
						btn_Auto.HighlightColor = Color.Yellow;
						btn_Locked.FaceColor = Color.Gold;
						btn_Locked.HighlightColor = Color.Yellow;
						btn_Test.FaceColor = Color.Gold;
						btn_Test.HighlightColor = Color.Yellow;
						btn_Manual.FaceColor = Color.Gold;
						btn_Manual.HighlightColor = Color.Yellow;
					}

					this.ld_ManualON.Visible = false;
					this.ld_ManualOFF.Visible = true;
					this.ld_LockedON.Visible = false;
					this.ld_LockedOFF.Visible = true;
					this.ld_TestON.Visible = false;
					this.ld_TestOFF.Visible = true;
					this.btn_Start.Enabled = false;
					this.btn_Stop.Enabled = false;
					this.btn_Gen.Enabled = false;
					this.btn_Mains.Enabled = false;
					ModoPC = 0x00;
					EnviarSincro = false;
				}
				
			}
			else if(TipoCuadro == 1 && ListConmutacion.Count > 0)
			{
				// Se comprueba si hemos activado un panel a la vez, o queremos hacerlo a todos.
				if(PanelVisible > 1)
				{
					// Si estamos trabajamos en el Modo Conmutación y tenemos el cuadro de control correcto  
					if ((ModoMotor & 0x03)== 0x02 || (ModoMotor >> 2)== 0x01)
					{
						if((ModoRedConm[PanelVisible -2] & 0x03) == 0x02 || (ModoRedConm[PanelVisible -2] >> 2)== 0x01)
						{
							// Si los botones están en "Gold" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
							if(btn_Locked.FaceColor == Color.Gold)
							{
								this.btn_Auto.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Auto.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Locked.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Locked.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Test.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Test.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Manual.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Manual.HighlightColor = System.Drawing.Color.LightGreen;
							}
							switch(ModoPCConm[PanelVisible -2])
							{
								//Modo Manual
								case(0x02):
									this.ld_ManualON.Visible = true;
									this.ld_ManualOFF.Visible = false;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = true;
									this.btn_Stop.Enabled = true;
									this.btn_Gen.Enabled = true;
									this.btn_Mains.Enabled = true;
									break;
								
								//Modo Locked
								case (0x04):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible = true;
									this.ld_LockedON.Visible = true;
									this.ld_LockedOFF.Visible = false;
									this.ld_TestON.Visible = false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
								
								//Modo Test
								case (0x03):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible = true;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = true;
									this.ld_TestOFF.Visible = false;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
		
								//Modo Off/Reset
								case (0x00):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible = true;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = true;
									this.ld_AutoOFF.Visible = false;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
							}
							// Ponemos la variable para que lance el thread de emisión.
							EnviarSincro = true;
						}
						else
						{
							/// Si EL CONTROLADOR NO está en el Modo Conmutación, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
							
							// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
							if(btn_Locked.FaceColor == Color.GreenYellow)
							{
								btn_Auto.FaceColor = Color.Gold;
								btn_Auto.HighlightColor = Color.Yellow;
								btn_Locked.FaceColor = Color.Gold;
								btn_Locked.HighlightColor = Color.Yellow;
								btn_Test.FaceColor = Color.Gold;
								btn_Test.HighlightColor = Color.Yellow;
								btn_Manual.FaceColor = Color.Gold;
								btn_Manual.HighlightColor = Color.Yellow;
							}
							
							this.ld_ManualON.Visible = false;
							this.ld_ManualOFF.Visible = true;
							this.ld_LockedON.Visible = false;
							this.ld_LockedOFF.Visible = true;
							this.ld_TestON.Visible = false;
							this.ld_TestOFF.Visible = true;
							this.btn_Start.Enabled = false;
							this.btn_Stop.Enabled = false;
							this.btn_Gen.Enabled = false;
							this.btn_Mains.Enabled = false;
							ModoPCConm[PanelVisible -2] = 0x00;
							EnviarSincro = false;
						}
						
					}
					else
					{
						/// Si EL CONTROLADOR NO está en el Modo Conmutación, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
						
						// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
						if(btn_Locked.FaceColor == Color.GreenYellow)
						{
							btn_Auto.FaceColor = Color.Gold;
							btn_Auto.HighlightColor = Color.Yellow;
							btn_Locked.FaceColor = Color.Gold;
							btn_Locked.HighlightColor = Color.Yellow;
							btn_Test.FaceColor = Color.Gold;
							btn_Test.HighlightColor = Color.Yellow;
							btn_Manual.FaceColor = Color.Gold;
							btn_Manual.HighlightColor = Color.Yellow;
						}
						
						this.ld_ManualON.Visible = false;
						this.ld_ManualOFF.Visible = true;
						this.ld_LockedON.Visible = false;
						this.ld_LockedOFF.Visible = true;
						this.ld_TestON.Visible = false;
						this.ld_TestOFF.Visible = true;
						this.btn_Start.Enabled = false;
						this.btn_Stop.Enabled = false;
						this.btn_Gen.Enabled = false;
						this.btn_Mains.Enabled = false;
						ModoPCConm[PanelVisible -2] = 0x00;
						EnviarSincro = false;
					}
				}
				else
				{
					// Si estamos trabajamos en el Modo Conmutación y tenemos el cuadro de control correcto  
					if ((ModoMotor & 0x03)== 0x02 || (ModoMotor  >> 2)== 0x01)
					{
						if((ModoRedConm[MenorConmutacion]& 0x03) == 0x02 || (ModoRedConm[MenorConmutacion] >> 2)== 0x01)						
						{
							// Si los botones están en "Gold" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
							if(btn_Locked.FaceColor == Color.Gold)
							{
								this.btn_Auto.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Auto.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Locked.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Locked.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Test.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Test.HighlightColor = System.Drawing.Color.LightGreen;
								this.btn_Manual.FaceColor = System.Drawing.Color.GreenYellow;
								this.btn_Manual.HighlightColor = System.Drawing.Color.LightGreen;
							}
							switch(ModoPCConm[MenorConmutacion])
							{
								//Modo Manual
								case(0x02):
									this.ld_ManualON.Visible = true;
									this.ld_ManualOFF.Visible = false;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = true;
									this.btn_Stop.Enabled = true;
									this.btn_Gen.Enabled = true;
									this.btn_Mains.Enabled = true;
									break;
								
								//Modo Locked
								case (0x04):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible=true;
									this.ld_LockedON.Visible=true;
									this.ld_LockedOFF.Visible = false;
									this.ld_TestON.Visible=false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
								
								//Modo Test
								case (0x03):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible = true;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = true;
									this.ld_TestOFF.Visible = false;
									this.ld_AutoON.Visible = false;
									this.ld_AutoOFF.Visible = true;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
		
								//Modo Off/Reset
								case (0x00):
									this.ld_ManualON.Visible = false;
									this.ld_ManualOFF.Visible = true;
									this.ld_LockedON.Visible = false;
									this.ld_LockedOFF.Visible = true;
									this.ld_TestON.Visible = false;
									this.ld_TestOFF.Visible = true;
									this.ld_AutoON.Visible = true;
									this.ld_AutoOFF.Visible = false;
									this.btn_Start.Enabled = false;
									this.btn_Stop.Enabled = false;
									this.btn_Gen.Enabled = false;
									this.btn_Mains.Enabled = false;
									break;
							}
							// Ponemos la variable para que lance el thread de emisión.
							EnviarSincro = true;
						}
						else
						{
							/// Si EL CONTROLADOR NO está en el Modo Conmutación, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
							
							// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
							if(btn_Locked.FaceColor == Color.GreenYellow)
							{
								btn_Auto.FaceColor = Color.Gold;
								btn_Auto.HighlightColor = Color.Yellow;
								btn_Locked.FaceColor = Color.Gold;
								btn_Locked.HighlightColor = Color.Yellow;
								btn_Test.FaceColor = Color.Gold;
								btn_Test.HighlightColor = Color.Yellow;
								btn_Manual.FaceColor = Color.Gold;
								btn_Manual.HighlightColor = Color.Yellow;
							}
							
							this.ld_ManualON.Visible = false;
							this.ld_ManualOFF.Visible = true;
							this.ld_LockedON.Visible = false;
							this.ld_LockedOFF.Visible = true;
							this.ld_TestON.Visible = false;
							this.ld_TestOFF.Visible = true;
							this.btn_Start.Enabled = false;
							this.btn_Stop.Enabled = false;
							this.btn_Gen.Enabled = false;
							this.btn_Mains.Enabled = false;
							ModoPCConm[MenorConmutacion] = 0x00;
							EnviarSincro = false;
						}
						
					}
					else
					{
						/// Si EL CONTROLADOR NO está en el Modo Conmutación, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
						
						// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
						if(btn_Locked.FaceColor == Color.GreenYellow)
						{
							btn_Auto.FaceColor = Color.Gold;
							btn_Auto.HighlightColor = Color.Yellow;
							btn_Locked.FaceColor = Color.Gold;
							btn_Locked.HighlightColor = Color.Yellow;
							btn_Test.FaceColor = Color.Gold;
							btn_Test.HighlightColor = Color.Yellow;
							btn_Manual.FaceColor = Color.Gold;
							btn_Manual.HighlightColor = Color.Yellow;
						}
						
						this.ld_ManualON.Visible = false;
						this.ld_ManualOFF.Visible = true;
						this.ld_LockedON.Visible = false;
						this.ld_LockedOFF.Visible = true;
						this.ld_TestON.Visible = false;
						this.ld_TestOFF.Visible = true;
						this.btn_Start.Enabled = false;
						this.btn_Stop.Enabled = false;
						this.btn_Gen.Enabled = false;
						this.btn_Mains.Enabled = false;
						ModoPCConm[MenorConmutacion] = 0x00;
						EnviarSincro = false;
					}
				}
				
			}
			else if(TipoCuadro == 0)
			{
				// Si estamos trabajamos en el Modo NO Conmutación y tenemos el cuadro de control correcto
				if ((ModoMotor & 0x03)== 0x02 || (ModoMotor >> 2)== 0x01)
				{
					
					// Si los botones están en "Gold" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
					if(btn_Locked.FaceColor == Color.Gold)
					{
						btn_Auto.FaceColor = Color.GreenYellow;
						btn_Auto.HighlightColor = Color.LightGreen;
						btn_Locked.FaceColor =  Color.GreenYellow;
						btn_Locked.HighlightColor = Color.LightGreen;
						btn_Test.FaceColor =  Color.GreenYellow;
						btn_Test.HighlightColor = Color.LightGreen;
						btn_Manual.FaceColor = Color.GreenYellow;
						btn_Manual.HighlightColor = Color.LightGreen;
					}

					switch(ModoPC)
					{
						//Modo Manual
						case(0x02):
							ld_ManualON.Visible = true;
							ld_ManualOFF.Visible = false;
							ld_LockedON.Visible = false;
							ld_LockedOFF.Visible = true;
							ld_TestON.Visible = false;
							ld_TestOFF.Visible = true;
							ld_AutoON.Visible = false;
							ld_AutoOFF.Visible = true;
							btn_Start.Enabled = true;
							btn_Stop.Enabled = true;
							btn_Gen.Enabled = true;
							btn_Mains.Enabled = true;
							break;
		
						//Modo Locked
						case (0x04):
							ld_ManualON.Visible = false;
							ld_ManualOFF.Visible = true;
							ld_LockedON.Visible = true;
							ld_LockedOFF.Visible = false;
							ld_TestON.Visible = false;
							ld_TestOFF.Visible = true;
							ld_AutoON.Visible = false;
							ld_AutoOFF.Visible = true;
							btn_Start.Enabled = false;
							btn_Stop.Enabled = false;
							btn_Gen.Enabled = false;
							btn_Mains.Enabled = false;
							break;
		
						//Modo Test
						case (0x03):
							ld_ManualON.Visible = false;
							ld_ManualOFF.Visible = true;
							ld_LockedON.Visible = false;
							ld_LockedOFF.Visible = true;
							ld_TestON.Visible = true;
							ld_TestOFF.Visible = false;
							ld_AutoON.Visible = false;
							ld_AutoOFF.Visible = true;
							btn_Start.Enabled = false;
							btn_Stop.Enabled = false;
							btn_Gen.Enabled = false;
							btn_Mains.Enabled = false;
							break;
		
						//Modo Off/Reset
						case (0x00):
							ld_ManualON.Visible = false;
							ld_ManualOFF.Visible = true;
							ld_LockedON.Visible = false;
							ld_LockedOFF.Visible = true;
							ld_TestON.Visible = false;
							ld_TestOFF.Visible = true;
							ld_AutoON.Visible = true;
							ld_AutoOFF.Visible = false;
							btn_Start.Enabled = false;
							btn_Stop.Enabled = false;
							btn_Gen.Enabled = false;
							btn_Mains.Enabled = false;
							break;
					}
					EnviarSincro = true;
				}
				else
				{
					/// /// Si EL CONTROLADOR NO está en el Modo Específico, el Simulador le siguirá, permitiendo enviar los mensajes de AUTO y Off/Reset.
					
					// Si los botones están en "GreenYellow" se cambian a su color adecuado. Así se ahorra ir cambiandolo.
					if(btn_Locked.FaceColor == Color.GreenYellow)
					{
						btn_Auto.FaceColor = Color.Gold;
						btn_Auto.HighlightColor = Color.Yellow;
						btn_Locked.FaceColor =  Color.Gold;
						btn_Locked.HighlightColor = Color.Yellow;
						btn_Test.FaceColor =  Color.Gold;
						btn_Test.HighlightColor = Color.Yellow;
						btn_Manual.FaceColor = Color.Gold;
						btn_Manual.HighlightColor = Color.Yellow;
					}
					
					this.ld_ManualON.Visible = false;
					this.ld_ManualOFF.Visible = true;
					this.ld_LockedON.Visible = false;
					this.ld_LockedOFF.Visible = true;
					this.ld_TestON.Visible = false;
					this.ld_TestOFF.Visible = true;
					this.btn_Start.Enabled = false;
					this.btn_Stop.Enabled = false;
					this.btn_Gen.Enabled = false;
					this.btn_Mains.Enabled = false;
					ModoPC = 0x00;
					EnviarSincro = false;
				}
			}
		}

		/// <summary>
		/// Enviamos el mensaje de petición de Modo Locked Out y cambiamos el modo del panell de control a LockedON
		/// </summary>
		private void btn_Locked_Click(object sender, System.EventArgs e)
		{
			byte[] payload = new byte[1];
			payload[0] = 0x00;
			int tCAN = 0;
			// Activado el modo conmutación, y con varios tableros de control.
			if (TipoCuadro == 1 && ListConmutacion.Count > 0)
			{
				// Comprobamos que se tienen permisos para conmutar, si los tenemos podemos enviar la petición.
				if(PermisosConm == true)
				{
					tCAN = 0x01040387;
					// En esta comprobación se mira si s'ha seleccionat visualització un panell a la vegada o s'ha de fer el cas general.
					if(PanelVisible > 1)
					{
						tCAN |= (((PanelVisible -2) << 12));
					}
					else
					{
						tCAN |= (MenorConmutacion << 12);
					}
					cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				}
				else // Si no disponemos de permisos únicamente activamos el lockout en el panell que corresponda.
				{
					
					// En esta comprobación se mira si s'ha seleccionat visualització un panell a la vegada o s'ha de fer el cas general.
					if(PanelVisible > 1)
					{
						this.ModoPCConm[PanelVisible - 2] = 0x04;            //Modo Locked out
						ActualizarPC = true;
					}
					else
					{
						this.ModoPCConm[MenorConmutacion] = 0x04;            //Modo Locked out
						ActualizarPC = true;
					}
				}
			}
			else
			{
				if(PermisosConm == true)
				{
					// Enviamos la orden
					tCAN = 0x01020187;
					cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				}
				else // Asignamos el modo del panell
				{
					this.ModoPC = 0x04;            //Modo Locked out
					ActualizarPC = true;
				}
			}
		}


			/// <summary>
			/// Enviamos el mensaje de petición de Modo Manual y cambiamos el modo del panell de control a ManualON
			/// </summary>
		private void btn_Manual_Click(object sender, System.EventArgs e)
		{
			byte[] payload = new byte[2];
			payload[0] = 0x00;
			int tCAN = 0;
			if (TipoCuadro == 1 && ListConmutacion.Count > 0)
			{
				if(PermisosConm == true)
				{
					tCAN = 0x01040385;
					// En esta comprobación se mira si s'ha seleccionat visualització un panell a la vegada o s'ha de fer el cas general.
					if(PanelVisible > 1)
					{
						tCAN |= (((PanelVisible -2) << 12));
					}
					else
					{
						tCAN |= (MenorConmutacion << 12);
					}
					cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				}
				else
				{
					// Asignamos el modo de los tableros de control excepto en el caso de que se encuentren en lockedout.
					foreach (byte aux in ListConmutacion)
					{
						if (!ListAuxiliares.Contains(aux))
						{
							this.ModoPCConm[aux] = 0x02 ;            //Manual
						}
					}
					ActualizarPC = true;
				}
			}
			else if(TipoCuadro == 0)
			{
				if(PermisosConm == true)
				{
					tCAN = 0x01020185;
					cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				}
				else
				{
					this.ModoPC = 0x02;            //Manual
					ActualizarPC = true;
				}
			}
			else // Coordinadora por cojones, lo pongo igual que el else porque va aparecen errores cuando no esta configurado para
					// N paneles en specific mode.
			{
				if(PermisosConm == true)
				{
					tCAN = 0x01040385;
					cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				}
				else
				{
					this.ModoPC = 0x02;            //Manual
					ActualizarPC = true;
				}
			}

		}
		
#region Mostrar Idiomas en el Menú y opciones varias
		
		private void menuStrip1_MouseEnter(object sender, System.EventArgs e)
		{
			this.menuStrip1.Height = 25;
			this.cb_Idiomes.Visible = true;
			this.cb_Idiomes.BringToFront();
			this.lb_pass.Visible = true;                // Labels y TextBox para el tema de la contraseña de configuración
			this.lb_pass.BringToFront();
			this.tb_pass.Visible = true;
			this.tb_pass.BringToFront();
			this.btn_Pass.Visible = true;
			this.btn_Pass.BringToFront();
		}
		
		private void menuStrip1_MouseLeave(object sender, System.EventArgs e)
		{
			System.Drawing.Point mpos = this.PointToClient(System.Windows.Forms.Control.MousePosition);
			
			if(mpos.Y <= this.menuStrip1.Top ||  this.PointToClient(Control.MousePosition).Y >= this.menuStrip1.Top + menuStrip1.Height)
			{
				this.menuStrip1.Height = 5;
				this.cb_Idiomes.Visible = false;
				this.lb_pass.Visible = false;
				this.tb_pass.Visible = false;
				this.btn_Pass.Visible = false;
			}
		}

#endregion

#region Opciones en el Menú

		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			FConf fc = new FConf( ref cfg, IdiomaActual);
			fc.ShowDialog();
			cfg = fc.cfg;
			fc.Dispose();
			AjustarMaxims();
		}

		// Función utilitzada per a ajustar els màxims en cas de no estar configurats i fer tota l'escala variable segons el corrent.
		public void AjustarMaxims()
		{
			int I1divisores = 0, I2divisores = 0, I3divisores = 0;
			int Decimales1 = 0, Decimales2 = 0, Decimales3 = 0;
			//Controlem que el valor de I1 venga en configuración manual, si esto es asi, aplicamos la división sino,
			//establecemos la escala de forma automática segun el corriente máximo.
			if(cfg.I1Auto == false)
			{
				if(cfg.I1 > 0)
				{
					for (int xx = 7; xx >= 0; xx--)
					{
						if (cfg.I1 % xx == 0)
						{
							I1divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--) 
					{
						if (((cfg.I1/ I1divisores) % xx) == 0)
						{
							Decimales1 = xx;
							break;
						}
					}
	
					this.mt_I1.Maximum = cfg.I1;
					this.mt_I1.NumberFrequency = this.mt_I1.Maximum / I1divisores;
					this.mt_I1.LargeTickFrequency = this.mt_I1.Maximum / I1divisores;
					this.mt_I1.SmallTickFrequency = this.mt_I1.Maximum / I1divisores / Decimales1;
				}
			}
			else // Si no son fijos los máximos he de aji
			{
				if(this.MaxAuto[0] > 0)
				{
					int tempMax = (int)this.MaxAuto[0];			// Calculamos un 15% más sobre el máximo actual
					tempMax *= 115;
					tempMax /= 100;
					if(tempMax - 100 >= 0)						// Si el máximo es mayor de 100 (3 digitos) seguimos la siguiente rutina.
					{
						while(tempMax % 100 != 0)			// Repetimos mientras el residuo de la división sea diferente que cero
						{
							tempMax++;						// Aumentamos una unidad el máximo
						}
					}
					else		// En caso contrario tratamos el máxim que és de dos dígits, i fem el mateix.
					{
						while(tempMax % 10 != 0)		// Repetimos mientras el residuo de la división sea diferente que cero
						{
							tempMax++;
						}
					}
					for (int xx = 7; xx >= 0; xx--)
					{
						if (tempMax % xx == 0)
						{
							I1divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--) 
					{
						if (((tempMax/ I1divisores) % xx) == 0)
						{
							Decimales1 = xx;
							break;
						}
					}
					
					this.mt_I1.Maximum = tempMax;
					this.mt_I1.NumberFrequency = this.mt_I1.Maximum / I1divisores;
					this.mt_I1.LargeTickFrequency = this.mt_I1.Maximum / I1divisores;
					this.mt_I1.SmallTickFrequency = this.mt_I1.Maximum / I1divisores / Decimales1;
				}
			}
			
			//Controlem que el valor de I2 venga en configuración manual, si esto es asi, aplicamos la división sino,
			//establecemos la escala de forma automática segun el corriente máximo.
			if(cfg.I2Auto == false)
			{
				if(cfg.I2 > 0)
				{
					for (int xx = 7; xx >= 0; xx--)
					{
						if (cfg.I2 % xx == 0)
						{
							I2divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--) 
					{
						if (((cfg.I2/ I2divisores) % xx) == 0)
						{
							Decimales2 = xx;
							break;
						}
					}
	
					this.mt_I2.Maximum = cfg.I2;
					this.mt_I2.NumberFrequency = this.mt_I2.Maximum / I2divisores;
					this.mt_I2.LargeTickFrequency = this.mt_I2.Maximum / I2divisores;
					this.mt_I2.SmallTickFrequency = this.mt_I2.Maximum / I2divisores / Decimales2;
				}
			}
			else // Si no son fijos los máximos he de aji
			{
				if(this.MaxAuto[1] > 0)
				{
					int tempMax = (int)this.MaxAuto[1];
					// En un principio siempre le sumamos un 15% al máximo.
					tempMax *= 115;
					tempMax /= 100;
					// Comprobamos que si el máximo es mayor de 100 ( 3 digitos) comprobamos que quedan las unidades como 0.
					if(tempMax - 100 >= 0)
					{
						while(tempMax % 100 !=0)
						{
							tempMax++;
						}
					}
					else // En caso contrario tratamos el máxim que és de dos dígits, i fem el mateix.
					{
						while(tempMax % 10 != 0)
						{
							tempMax++;
						}
					}
					for (int xx = 7; xx >= 0; xx--)
					{
						if (tempMax % xx == 0)
						{
							I2divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--) 
					{
						if (((tempMax/ I2divisores) % xx) == 0)
						{
							Decimales2 = xx;
							break;
						}
					}
					
					this.mt_I2.Maximum = tempMax;
					this.mt_I2.NumberFrequency = this.mt_I2.Maximum / I2divisores;
					this.mt_I2.LargeTickFrequency = this.mt_I2.Maximum / I2divisores;
					this.mt_I2.SmallTickFrequency = this.mt_I2.Maximum / I2divisores / Decimales2;
				}
			}
			
			//Controlem que el valor de I3 venga en configuración manual, si esto es asi, aplicamos la división sino,
			//establecemos la escala de forma automática segun el corriente máximo.
			if(cfg.I3Auto == false)
			{
				if(cfg.I3 > 0)
				{
					for (int xx = 7; xx >= 0; xx--)
					{
						if (cfg.I3 % xx == 0)
						{
							I3divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--)
					{
						if (((cfg.I3/ I3divisores) % xx) == 0)
						{
							Decimales3 = xx;
							break;
						}
					}
					
					this.mt_I3.Maximum = cfg.I3;
					this.mt_I3.NumberFrequency = this.mt_I3.Maximum / I3divisores;
					this.mt_I3.LargeTickFrequency = this.mt_I3.Maximum / I3divisores;
					this.mt_I3.SmallTickFrequency = this.mt_I3.Maximum / I3divisores / Decimales3;
				}
			}
			else // Si no son fijos los máximos he de ajustar el maximo en función de si superior.
			{
				if(this.MaxAuto[2] > 0)
				{
					int tempMax = (int)this.MaxAuto[2];
					// En un principio siempre le sumamos un 15% al máximo.
					tempMax *= 115;
					tempMax /= 100;
					// Comprobamos que si el máximo es mayor de 100 ( 3 digitos) comprobamos que quedan las unidades como 0.
					if(tempMax - 100 >= 0)
					{
						while(tempMax % 100 !=0)
						{
							tempMax++;
						}
					}
					else // En caso contrario tratamos el máxim que és de dos dígits, i fem el mateix.
					{
						while(tempMax % 10 != 0)
						{
							tempMax++;
						}
					}
					for (int xx = 7; xx >= 0; xx--)
					{
						if (tempMax % xx == 0)
						{
							I3divisores = xx;
							break;
						}
					}
					for (int xx = 10; xx >= 0; xx--) 
					{
						if (((tempMax/ I3divisores) % xx) == 0)
						{
							Decimales3 = xx;
							break;
						}
					}
					
					this.mt_I3.Maximum = tempMax;
					this.mt_I3.NumberFrequency = this.mt_I3.Maximum / I3divisores;
					this.mt_I3.LargeTickFrequency = this.mt_I3.Maximum / I3divisores;
					this.mt_I3.SmallTickFrequency = this.mt_I3.Maximum / I3divisores / Decimales3;
				}
			}
		}
		
		/// <summary>
		/// Enviamos el mensaje de petición de la lista de errores existentes al controlador
		/// </summary>
		private void listaErroresToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			byte[] payload = new byte[1];
			payload[0] = 0x01;
			int tCAN = 0x0300020A;
			
			ListaErrores = new Errores(this.IdiomaActual);
			
			using (ListaErrores)
			{
				// Enviamos la orden
				cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				ListaErrores.MostrarError += new Errores.ErrorHandler(this.PeticionError);
				ListaErrores.ShowDialog();
				ListaErrores.Dispose(); // Dispose the dialog object.
			}
			ListaErrores = null;
		}
		
		/// <summary>
		/// Enviamos la petición del error deseado
		/// </summary>
		/// <param name="sender"> Objeto de Tipo Sender </param>
		/// <param name="e"> Paquete con la información data </param>
		private void PeticionError(object sender, ErrorEventArgs e) 
		{
			//  El ID se sacará de la variable del evento, que cotiene el valor del error deseado.
			int nError = Convert.ToInt32(e.nError);
			byte[] payload;
			int tCAN;

			// Cuando la variable tiene un valor menor que 100, se han seleccionado los errores guardados en el registro de errores.
			if (nError < 100)
			{
				payload = new byte[1];
				tCAN = 0x03000100 | (nError + 11);
				payload[0] = 0x01;
				// Cuando se vaya a pedir el error del registro de errores no tiene que ser guardado en el log de errores.
				esLog = false;
				cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
			}
			// En cualquier otro caso, se pidiran los errores logs.
			else
			{
				payload = new byte[2];
				tCAN = 0x0300020B;
				payload[0] = 0x01;
				// Enviamos la orden
				cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				esLog = true;
				noErrores = Convert.ToByte(nError - 500);
			}
		}
#endregion
		
		/// <summary>
		/// Función que calcula el correcto valor de error enviado por el controlador
		/// </summary>
		/// <param name="datos"> Datos CAN recibidos </param>
		/// <param name="num_bytes_a_leer"> Número de bytes donde tenemos la información de error  </param>
		/// <param name="desde_byte"> Primer byte donde leer la información del error </param>
		/// <returns> Retornará el valor del error </returns>
		public int leeValorError(ulong datos, int num_bytes_a_leer, int desde_byte)
		{
		int resultado;
		int ajuste;
		ulong mascara;
		ulong anding;
		ulong mybyte;

		resultado = 0;
		mascara = 0xFF;
		mascara = mascara << (8 * desde_byte);
		ajuste = 8 * desde_byte;

		for (int i = desde_byte;i<=desde_byte+num_bytes_a_leer-1;i++)
		{
			//aplico AND binaria para obtener el valor del byte correspondiente
			anding = datos & mascara; 
			
			//desplazo el resultado del AND
			mybyte = anding >> ajuste;
			
			//lo acumulo en "resultado"
			resultado = resultado | (int)mybyte;
			
			mascara = mascara << 8;
		}

		return resultado;
		}
		
		/// <summary>
		/// Enviamos el mensaje de petición Reset Errores
		/// </summary>
		private void borrarErroresToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Pedimos confirmación del usuario.
			if (MessageBox.Show(TitulosLinea2[25], TitulosLinea2[13], MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				byte[] payload = new byte[2];
				int tCAN = 0x0500020A;
				
				payload[0] = 0x01;
				cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
				//Chequeamos si estamos en el modo conmutación, por si tnemos que enviar reseterrors a otros paneles existentes.
				if (ListConmutacion.Count > 0)
				{
					foreach (byte aux in ListConmutacion)
					{
						if(!ListAuxiliares.Contains(aux))
						{
							payload = new byte[2];
							tCAN = 0x0500040A | (aux << 12);
							payload[0] = 0x01;
							cc.Enviar_Mensaje_CAN(tCAN, payload, 1);
						}
					}
				}
			}
		}
	}
}
