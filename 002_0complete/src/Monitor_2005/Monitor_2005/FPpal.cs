/*
 * Main monitoring form, built in a partial class whose constructor prepares the window, reads
 * startup arguments and opens the CAN link, with the fields that hold captions, alarm and
 * switching state and the picture boxes for indicators. The constructor draws the window with
 * double buffering, shrinks it if it is larger than the primary screen, loads the language named
 * in MIH.ini, and then picks one of three startup modes from the arguments: TCP, modem or
 * identifier filter. It starts the protocol through Control_CAN, sends a handshake when started as
 * a numbered modem, starts the switching timer, sends the first requests and shows a waiting form
 * in front. Field initializers, including the INI reader, run before the constructor body, which
 * relies on them.
 */
using System;
using NineRays.Win.Widgets;
using CarlosAg.ExcelXmlWriter;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Timers;

namespace Monitor_2005
{
		public partial class FPpal : System.Windows.Forms.Form
		{
			#region Espera del Driver
			/// <summary>
			/// Receives the raw command-line arguments. FiltroIdents starts as the same array as
			/// args, and is later swapped for a new empty array in some branches. args itself is
			/// never reassigned, so the later check args.Length&gt;1 still sees the original
			/// arguments.
			/// </summary>
			public FPpal(string[] args)
			{
				//If you use the SetStyle method within your constructor, you must call the base class constructor before calling that method.
				FiltroIdents=args;
				// UserPaint, AllPaintingInWmPaint and DoubleBuffer together make the form paint
				// off-screen in one pass, which reduces flicker. They are set before
				// InitializeComponent so the child controls are created under these styles.
				this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
				this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
				this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
				InitializeComponent();

				// Runs when either dimension is larger than the primary monitor. AutoScroll is
				// turned on and each oversized dimension is cut by one pixel. For example, a width
				// of 1300 on a 1280-wide screen becomes 1299; it is not clamped to the screen
				// size.
				if(!((this.Width<=System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width)  &&
					(this.Height<=System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height)))
				{
					this.AutoScroll=true;
					if(this.Width>System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width)this.Width-=1;
					if(this.Height>System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height)this.Height-=1;
				}

				// IniFile is already loaded here because field initializers run before this body.
				// The language code comes from the Idioma key in the Opciones section.
				CargarIdioma(IniFile.GetValue("Opciones","Idioma"));
				IdiomasDisp();

				// The length check keeps an empty argument list from being indexed. With no
				// arguments, this block and the TCP branch are skipped, and the empty filter goes
				// to Iniciar_Protocolo below.
				if(FiltroIdents.Length>0 && FiltroIdents[0]!="TCP")
				{
					// Modem mode always clears the identifier filter and sets GestorModem. With
					// args {"Modem","3"}, the title gets " #3" and IdModem is 3. With {"Modem"}
					// alone, IdModem stays 0.
					if(FiltroIdents[0]=="Modem")
					{
						if(args.Length>1)
						{
							FiltroIdents=new string[0];
							this.Text+=" #"+args[1];
							// Convert.ToByte throws if the second argument is not a whole number
							// from 0 to 255.
							IdModem=Convert.ToByte(args[1]);
							GestorModem=true;
						}
						else
						{
							FiltroIdents=new string[0];
							IdModem=0x00;
							GestorModem=true;
						}
					}
					else
					{
						// Any other first argument, such as "12", only tags the title with " #12".
						// The whole argument array stays as the filter that Iniciar_Protocolo
						// receives.
						this.Text+=" #"+FiltroIdents[0];
					}
				}
				// Created only after argument parsing, so FiltroIdents, GestorModem and IdModem
				// already hold their final values.
				cc=new Control_CAN();
				// TCP mode reads FiltroIdents[1] and FiltroIdents[2], so it needs at least three
				// arguments. With fewer, indexing throws before the protocol starts.
				if(FiltroIdents.Length>0 && FiltroIdents[0]=="TCP")
				{
					// A return value of 100 means no CAN device. Any other value counts as
					// success, and the filter is then emptied.
					if(cc.Iniciar_Protocolo(this.Handle,ref TipoConexion,FiltroIdents[1],FiltroIdents[2])==100)
					{
						// Construction goes on after this error. The flag is left for other code
						// to act on; nothing here closes the form.
						CerrarXErrorCAN=true;
						MessageBox.Show("Error! No hay ningún dispositivo CAN disponible");
					}
					else 
					{
						FiltroIdents=new string[0];
					}
				}
				else if(cc.Iniciar_Protocolo(this.Handle,ref TipoConexion,FiltroIdents,GestorModem,IdModem)==100)
				{
					CerrarXErrorCAN=true;
					MessageBox.Show("Error! No hay ningún dispositivo CAN disponible");
				}

				// Runs only when a modem number was given. The number is parsed again from
				// args[1], so it matches IdModem.
				if(GestorModem && args.Length>1)
				{//Handshake con el gestor de modems
					// The message sets byte 0 to 9 and byte 1 to the modem number, and passes 2 as
					// the length with the eight-byte buffer.
					int Id=0x5000801;
					byte[] Data=new byte[8];
					Data[0]=9;
					Data[1]=Convert.ToByte(args[1]);
					cc.Enviar_Mensaje_CAN(Id,Data,2);
				}

				// Connection types 2 and 3 get an 8000 ms switching interval. Other types keep the
				// interval set in the designer.
				if(TipoConexion == 2 ||TipoConexion == 3)
					tmr_Conmutacion.Interval = 8000;

				tmr_Conmutacion.Enabled=true;
				// These calls run even when Iniciar_Protocolo returned 100.
				NotificacionAlarmas();

				PeticionUnidades();
				PeticionContadores();

				// Order matters for lookups by position: index 0 is the alarms panel and index 1
				// is the group-status panel.
				ListPanels.Add(pn_Alarmas);
				ListPanels.Add(pn_EstadoGrupo);

				// The waiting form is told the connection type. It is raised above the main form,
				// which is sent to the back until the waiting form is dismissed.
				FEsp=new Espera(TipoConexion);
				FEsp.Show();
				FEsp.BringToFront();
				this.SendToBack();

				// The bound 3500 matches the length of ActualizarDatos, so every update flag
				// starts cleared.
				for(int i=0;i<3500;i++)
					ActualizarDatos[i]=false;

				// Index 4 of TitulosContador is "Mantenimiento 1" in the built-in Spanish
				// captions, unless the language load replaced the array.
				lb_Contadores.Text=TitulosContador[4];
				// The version suffix is added last, after any " #" tag.
				this.Text+=" v1.56";
			}
			#endregion
			//Instancia de la clase Config
			public Config cfg=new Config(4000,4000,4000,false,false,false);

			/*Array de arrays de todos los campos de las CEC del grup
			 *de conmutación seleccionado desde el programa.
			 */
			public byte[] ModoPCConm=new byte[15];
			/// <summary>
			/// Each switching array has 15 slots, one for each "Estado Conmutación 1" to "15"
			/// caption in TitulosPanel.
			/// </summary>
			public byte[] AlternadorConm=new byte[15];
			public byte[] AltaTensionConm=new byte[15];
			public byte[] ModoRedConm=new byte[15];
			public byte[] EstContactoresConm=new byte[15];
			public byte[] CKGCKRConm=new byte[15];
			/// <summary>
			/// A bool array kept beside CKGCKRConm, with the same 15 slots.
			/// </summary>
			public bool [] modCKGCKRConm=new bool[15];
			public byte[] ConmutacionConm=new byte[15];
			public byte[] AvConmutacionConm=new byte[15];
			public byte[] Conmutacion_AvConmutacionConm=new byte[15];
			/// <summary>
			/// Uses short rather than byte, unlike the other per-switching arrays.
			/// </summary>
			public short[] ErroresConmutacion=new short[15];

			//Array de los estados de los leds de la seccion de alarmas
			public byte Sensores=0xFF;

			//Flags para indicar FUERA DE RANGO: true-> fuera de rango, false->fuera de rango memorizada, pero ahora se va acercando al rango.
			public byte tempFar=0xFF;
			/// <summary>
			/// Starts at 0xFF, like tempFar, under the range-flag convention noted above.
			/// </summary>
			public byte presPsi=0xFF;
			//Flag para el paréntesis abierto
			public byte contadorOFF=1;

			/// <summary>
			/// A growable list that starts empty, unlike the fixed array of alarm names that
			/// follows it.
			/// </summary>
			public ArrayList nms_Alarmes=new ArrayList();
			//Array de nombres de las alarmas
			public string[] nom_Alarmas=  {"Alta Temperatura Agua",     "Baja Presión Aceite",      "Paro de Emergencia",       "Fallo Alternador",             "Fallo Arranque",               "Bajo Nivel Agua",      "Reserva Combustible",  "SobreVelocidad",
										   "SubVelocidad",              "SobreCarga",               "Asimetría Tensión Grupo",  "Máx. Tensión Grupo",           "Máx. Frecuencia Grupo",        "Error Fases Grupo",    "Potencia Inversa",     "Bajo Nivel Tensión Bat.",
										   "Alta Temperatura Agua (S)", "Baja Presión Aceite (S)",  "Reserva Combustible (S)",  "Cortocircuito",                "Mín. Tensión Grupo",           "Mín. Frecuencia Grupo","Parada Inesperada",    "Fallo Parada",
										   "Baja Temperatura Motor",    "Caída Señal Grupo",        "Alarma Programable 1",     "Alarma Programable 2",         "Alarma Programable 3",         "Fallo Comm. Conmutación","Máx. Tensión Red",   "Mín. Tensión Red",
										   "Máx. Frecuencia Red",       "Mín. Frecuencia Red",      "Error Fases Red",          "Caída Señal Red",              "Fallo CR",                     "Fallo CG",             "Asimetria (Conm)",     "Min. Tensión Grupo (Conm)",
										   "Máx. Tensión Grupo (Conm)", "Min. Frecuencia Grupo (Conm)",  "Máx. Frecuencia Grupo (Conm)","Secuencia Grupo (Conm)",  "Caída Grupo (Conm)",   "Parada Emergencia (Conm)","Parada Emergencia (Conm)",  "Mantenimiento",        
										   "Alquiler",                  "Bateria Auxiliar"
									   };

			/// <summary>
			/// Five slots that stay null until filled elsewhere.
			/// </summary>
			public string[] nomProg=new string[5];
			/// <summary>
			/// A positional table of status words and labels. Changing the order moves which text
			/// each index returns.
			/// </summary>
			private string[] VariosError={"Torvilio S.A.L.",
											 "Log Errores",
											 "No detectada",
											 "Fuera de rango",
											 "Correcta",
											 "Motor parado",
											 "Locked",
											 "Manual",
											 "Auto",
											 "Test",
											 " (B)",
											 " (F)",
											 "Parado",
											 "En Carga",
											 "Estable",
											 "En Marcha",
											 "Arrancando",
											 "Parando",
											 "CR=ON",
											 "CR=OFF", 
											 " CG=ON",
											 " CG=OFF", 
											 "Trifásica sin N",
											 "Trifásica",
											 "Bifásica",
											 "Monofásica",
											 "OFF",
											 "ON",
											 "Sin Reloj",
											 "Captura Errónea",
											 "ERROR "
			};
			/// <summary>
			/// Holds 48 column headings for the error log. The first three cover index, type and
			/// timestamp, and the rest are measured values and states.
			/// </summary>
			private string[] ColumnError={"Indice Error",
											 "Tipo Error",
											 "Fecha y Hora",
											 "Señal Grupo",
											 "Señal Red",
											 "Modo Arranque",
											 "Estado Motor",
											 "Estado Contactores",
											 "Fases",
											 "VG12",
											 "VG23",
											 "VG31",
											 "IG1",
											 "IG2",
											 "IG3",
											 "VG1N",
											 "VG2N",
											 "VG3N",
											 "Frec GEN",
											 "RPM",
											 "Frec RED",
											 "NC",
											 "DI",
											 "VB",
											 "PA",
											 "TM",
											 "KW",
											 "KVA",
											 "KVAR",
											 "VR12",
											 "VR23",
											 "VR32",
											 "VR1N",
											 "VR2N",
											 "VR3N",
											 "FDP",
											 "Tiempo en Marcha",
											 "ArrOK",
											 "ArrNO",
											 "EKWh",
											 "CKR",
											 "CKG",
											 "EJP1",
											 "EJP2",
											 "IA",
											 "AE",
											 "T",
											 "F"
			};
			/// <summary>
			/// Five labels for temperature thresholds.
			/// </summary>
			private string[] ValoresTemp={"B.T. Min","B.T. Max","PreAlarma","R.C. Min","R.C. Max"};

			#region Campos
			/// <summary>
			/// The 48 alarm indicator boxes are created in field initializers, so they exist before
			/// InitializeComponent runs.
			/// </summary>
			public System.Windows.Forms.PictureBox A1=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A2=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A3=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A4=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A5=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A6=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A7=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A8=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A9=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A10=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A11=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A12=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A13=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A14=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A15=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A16=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A17=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A18=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A19=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A20=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A21=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A22=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A23=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A24=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A25=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A26=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A27=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A28=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A29=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A30=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A31=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A32=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A33=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A34=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A35=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A36=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A37=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A38=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A39=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A40=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A41=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A42=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A43=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A44=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A45=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A46=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A47=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox A48=new System.Windows.Forms.PictureBox();
			/// <summary>
			/// E1_1 to E1_7 form a numbered set of state indicators.
			/// </summary>
			public System.Windows.Forms.PictureBox E1_1=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_2=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_3=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_4=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_5=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_6=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E1_7=new System.Windows.Forms.PictureBox();
			/// <summary>
			/// E3 has a separate auxiliary box, E3Aux.
			/// </summary>
			public System.Windows.Forms.PictureBox E3=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E3Aux=new System.Windows.Forms.PictureBox();
			/// <summary>
			/// E2_1 to E2_9 form a second numbered set of state indicators.
			/// </summary>
			public System.Windows.Forms.PictureBox E2_1=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_2=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_3=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_4=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_5=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_6=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_7=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_8=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox E2_9=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox EFor=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox EC1=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox EC2=new System.Windows.Forms.PictureBox();
			/// <summary>
			/// A pair of picture boxes that share the FDP prefix.
			/// </summary>
			public System.Windows.Forms.PictureBox FDP_C=new System.Windows.Forms.PictureBox();
			public System.Windows.Forms.PictureBox FDP_L=new System.Windows.Forms.PictureBox();
			/// <summary>
			/// Sixteen 64-bit words of error state.
			/// </summary>
			private ulong[] EstadoError=new ulong[16];
			/// <summary>
			/// A log table of 101 rows, each with 17 words; it has one more column than
			/// EstadoError.
			/// </summary>
			private ulong[,] EstadoErrorLog=new ulong[101,17];
			/// <summary>
			/// Stays empty until a file name is assigned.
			/// </summary>
			public string filename=string.Empty;

			//Valores de auxiliares para el grafico (oscilo y esIn)
			private int[ , ] ValoresAux = new System.Int32[4,256];

			#region NouOSc

			/// <summary>
			/// Built with a null argument when the form is created.
			/// </summary>
			private ValorNouOsc VNouOsc=new ValorNouOsc(null);
			private ArrayList ListConmutacion=new ArrayList();
			/// <summary>
			/// Starts at 0xFF, the largest byte value, so any real value compares lower.
			/// </summary>
			private byte MenorConmutacion=0xFF;

			#endregion

			/// <summary>
			/// Starts empty.
			/// </summary>
			private ArrayList ListAuxiliares=new ArrayList();

			/// <summary>
			/// Filled in the constructor with two panels, in a fixed order.
			/// </summary>
			private ArrayList ListPanels = new ArrayList();
			/// <summary>
			/// Starts empty.
			/// </summary>
			private ArrayList ListPictBox = new ArrayList();
			//Nombre de los grupos principales
			public string[] TitulosPanel= 
										 {    "Alarmas"                  ,"Estado Grupo",
											  "Alarmas Grupo"               ,"Estado Grupo",
											  "Estado Conmutación 1"        ,"Estado Conmutación 2"	,
											  "Estado Conmutación 3"        ,"Estado Conmutación 4"	,
											  "Estado Conmutación 5"        ,"Estado Conmutación 6"	,
											  "Estado Conmutación 7"        ,"Estado Conmutación 8"	,
											  "Estado Conmutación 9"        ,"Estado Conmutación 10"	,
											  "Estado Conmutación 11"       ,"Estado Conmutación 12"	,
											  "Estado Conmutación 13"       ,"Estado Conmutación 14"	,
											  "Estado Conmutación 15"
			};
			//Marcas en linea de tiempo
			public string[] TitulosLinea1= {		"En Carga"      ,"Enfriamiento"     ,"Estabilizado" ,
												"Arrancando"    ,"Arrancado"		,"Parando",	
												"Parado"
			};
			//Estados PC
			public string[] TitulosLinea2= {		"CKR"       ,"CKG"      ,"EJP1"      ,
												"EJP2"      ,"IA"       ,"AE"       ,
												"T"         ,"F"        ,"BLOQ"		,
												"ARRF"      ,"TEST"		,"--"		,
												"Debe reiniciar la aplicación para que los cambios surtan efecto",
												"Atención!",
												"Está seguro que desea cerrar el programa? La CEM6 está en modo ",
												". Las CEC6 están en los modos siguientes:",
												"Tiene permisos para cambiar el modo de funcionamiento de la CEC6. " +
												"Hágalo bajo su responsabilidad. La CEM6 está en modo ",
												"KR",
												"KG",
												"El password se compone de 4 dígitos. Vuelva a introducirlo.",
												"Está seguro que desea cerrar el programa? La CEA6 está en modo ",
												"Tiene permisos para cambiar el modo de funcionamiento de la CEA6. " +
												"Hágalo bajo su responsabilidad. La CEA6 está en modo ",
												"Está seguro que desea perder los permisos? La CEM6 está en modo ",
												"Está seguro que desea perder los permisos? La CEA6 está en modo ",
												"Tiene permisos para cambiar el modo de funcionamiento de la CEM6. " +
												"Hágalo bajo su responsabilidad. La CEM6 está en modo ",
												"Está seguro que desea borrar el listado de errores?"
			};
			//Estados Grupo
			public string[] TitulosLinea3= {		"Motor Inhibido"        ,"Grupo Bloqueado"          ,"Arranque Externo"         ,"Ciclo de Parada"          ,
													"Detección de Errores"  ,"Parando Motor"            ,"Arranque Caída Red"       ,"Arranque Forzado Horario"	,
													"Arranque Error CR"     ,"Paro Motor Error CG"      ,"Arranque Bloqueo Horario"	,"Arranque Test Horario"	,
													"Arranque Test Entrada" ,"Esperando Condición Arranque","Arranque EJP1"		    ,"Arranque Marcha Forzada"	,
													"Parada Emergencia"		,"Motor en Marcha"			,"Start Conmutación"		,"Test Conmutación",			
													"Bloqueo Conmutación"   ,"Errores Conmutación"      ,"Arranque PC"		        ,"Test PC",
													"Locked PC"             ,"Control PC"               ,"Arranque Remoto"
			};
			//Contadores: nº de tandas de arranque y tiempos de marcha
			public string[] TitulosContador={	"Contador Parcial"      ,"Contador Total",
												"Arranques Correctos"   ,"Arranques Fallidos",
												"Mantenimiento 1"       ,"Mantenimiento 2",
												"Alquiler"
			};

			#endregion
			#region Variables
			/// <summary>
			/// A flag per data item, 3500 in all. The constructor clears every one.
			/// </summary>
			public bool[] ActualizarDatos=new System.Boolean[3500];
			
			/// <summary>
			/// Four double values, all zero at start.
			/// </summary>
			public double[] MaxAuto = new double[4];
			#endregion
			/// <summary>
			/// 0xFF until a real power-factor type is set.
			/// </summary>
			public byte TipoFDP=0xFF;
			/// <summary>
			/// The language code before any is loaded from the INI file.
			/// </summary>
			private string IdiomaActual="ESP";

			#region Idioma

			/// <summary>
			/// Read when the form is created, from MIH.ini in the application's startup folder.
			/// Because it is a field initializer, it is ready before the constructor asks it for
			/// the Opciones/Idioma value.
			/// </summary>
			private IniStructure IniFile=IniStructure.ReadIni(Application.StartupPath+"/MIH.ini");

			#endregion

			/// <summary>
			/// Starts empty.
			/// </summary>
			public ArrayList Parpadeos=new ArrayList();
		}
	}
