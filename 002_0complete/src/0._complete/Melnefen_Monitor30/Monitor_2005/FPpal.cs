/*
 * Declares the shared state of the main monitoring form. It defines numeric identifiers for analog
 * inputs, outputs, bus packet kinds ("points"), motor status bits, node and broadcast addresses,
 * and operating modes. It then declares fields for the panel status received from the bus, the
 * Excel log workbook, the oscilloscope window, the OLE DB connection, the modem-manager process,
 * countdown timers and the form's controls. Because the class is partial, every field here is
 * visible to the other parts of FPpal. The public constants can be referenced from other classes
 * as FPpal.NAME, so changing a value changes it for every such reference.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using CarlosAg.ExcelXmlWriter;

namespace Monitor_2005
{
    public partial class FPpal : System.Windows.Forms.Form
    {
        /* Definició dels identificadors genèrics: */
        public const string Version = "1.56";
        // Identificadors Analògics d'ENTRADA:
        public const byte I_IN_RC = 1;
        /// <summary>
        /// Input identifiers run from 1 (I_IN_RC, just above) to 12 with no gaps, so each value in
        /// 1..12 names exactly one input. No input uses 0, so 0 can never be mistaken for a valid
        /// input identifier.
        /// </summary>
        public const byte I_IN_BPA = 2;
        public const byte I_IN_ATA = 3;
        public const byte I_IN_NA = 4;
        public const byte I_IN_AE = 5;
        public const byte I_IN_IA = 6;
        public const byte I_IN_PE = 7;
        public const byte I_IN_ENT1 = 8;
        public const byte I_IN_ENT2 = 9;
        public const byte I_IN_ENT3 = 10;
        public const byte I_IN_SETA1 = 11;
        public const byte I_IN_MANUAL = 12;
        // Identificadors Sortides:
        public const byte I_OUT_AL = 1;
        /// <summary>
        /// Output identifiers likewise run from 1 to 14 with no gaps, one value per output, and 0
        /// is not used in this group.
        /// </summary>
        public const byte I_OUT_MA = 2;
        public const byte I_OUT_OUT1 = 3;
        public const byte I_OUT_D = 4;
        public const byte I_OUT_OUT2 = 5;
        public const byte I_OUT_OUT3 = 6;
        public const byte I_OUT_CR = 7;
        public const byte I_OUT_CG = 8;
        public const byte I_OUT_BT = 9;
        public const byte I_OUT_OUT4 = 10;
        public const byte I_OUT_ARR = 11;
        public const byte I_OUT_PR_PD = 12;
        public const byte I_OUT_PD_PE = 13;
        public const byte I_OUT_ON = 14;
        /// <summary>
        /// ALARMAS and E_CENTRAL take 0 and 1, the same values as CAN_PCI and CAN_USB just below
        /// and as I_OUT_AL and I_OUT_MA above. A bare byte therefore cannot show which group it
        /// came from, so compare it only with constants of the group it was read for.
        /// </summary>
        public const byte ALARMAS = 0;
        public const byte E_CENTRAL = 1;
        public const byte CAN_PCI = 0;
        public const byte CAN_USB = 1;
        public const byte MODEM = 2;
        // Punt 0: conté dades de sincronisme
        // Punt 1: conté el flux de comanaments
        // Punt 2: conté dades d'estat del cuadre: flags d'estat, error, avisos...
        // Punt 3: Petició de lectura
        // Punt 4: Resposta a petició de lectura
        // Punt 5: Petició d'escriptura
        // Punt 6: Resposta a petició d'escriptura
        // Punt 7: Estat del error en flash
        // Punt 8: Dades de l'oscil.logràfic del grup.
        // Punt 9: Dades de l'oscil.logràfic de la xarxa.
        public const byte SINCRO = 0;
        /// <summary>
        /// The packet kinds 0..9 are consecutive. A kind can therefore be range-checked with a
        /// single test such as value &lt;= OSCIL_RED.
        /// </summary>
        public const byte COMANDO = 1;
        public const byte ESTADO = 2;
        public const byte PET_LECTURA = 3;
        public const byte RES_LECTURA = 4;
        public const byte PET_ESCRITURA = 5;
        public const byte RES_ESCRITURA = 6;
        public const byte REP_FLASH = 7;
        public const byte OSCIL_GRUPO = 8;
        public const byte OSCIL_RED = 9;
        // Flags d'estat del motor
        public const byte FLAG_MOTOR_PARADO = 128;            // b1000	0000 Motor parat
        /// <summary>
        /// Each motor flag is a single bit: 128 is bit 7, 64 bit 6, 32 bit 5, 16 bit 4, 8 bit 3 and
        /// 1 bit 0, while bits 2 and 1 (values 4 and 2) have no constant. Because no two flags
        /// share a bit, each can be tested on its own with a bitwise AND. For example, a status
        /// byte of 41 (32 + 8 + 1) has FLAG_MOTOR_EN_MARCHA, FLAG_MOTOR_ESTABLE and
        /// FLAG_MOTOR_EN_CARGA set, and 41 &amp; FLAG_MOTOR_PARADO is 0.
        /// </summary>
        public const byte FLAG_MOTOR_PARANDO = 64;            // b0100	0000 Motor aturant-se
        public const byte FLAG_MOTOR_EN_MARCHA = 32;          // b0010	0000 Motor en marxa
        public const byte FLAG_MOTOR_ARRANCANDO = 16;         // b0001	0000 Motor arrencant
        public const byte FLAG_MOTOR_ESTABLE = 8;             // b0000	1000 Motor estable
        public const byte FLAG_MOTOR_EN_CARGA = 1;            // b0000	0001 Motor en càrrega
        // Identificadors de Broadcast:
        public const byte BROADCAST = 0x0F;
        /// <summary>
        /// BROADCAST (0x0F) differs from every single-node identifier from PC to DISPLAY_CONM (0x00
        /// to 0x04), so a destination equal to it cannot be confused with one node.
        /// </summary>
        public const byte PC = 0X00;
        public const byte MEDIDAS_GRUPO = 0X01;
        public const byte DISPLAY_GRUPO = 0X02;
        public const byte MEDIDAS_CONM = 0X03;
        public const byte DISPLAY_CONM = 0X04;
        /// <summary>
        /// These private values can only be used inside FPpal. GRUPO/RED and AUTOMATICO/MANUAL each
        /// pair 0 with 1, repeating values used by other groups above.
        /// </summary>
        private const byte GRUPO = 0;
        private const byte RED = 1;
        private const byte AUTOMATICO = 0;
        private const byte MANUAL = 1;
        /// <summary>
        /// The PC mode values are 0, 2, 3 and 4; no constant in this group has the value 1.
        /// </summary>
        private const byte PC_AUTO = 0;
        private const byte PC_MANUAL = 2;
        private const byte PC_TEST = 3;
        private const byte PC_LOCKED = 4;

        Control_CAN cc;
        // Permisos de conexión i sincronismo:
        public bool PermisosConm;		// Enviar comanaments de conmutació
        /// <summary>
        /// None of the fields in this block has an initializer. Every bool therefore starts false
        /// and every numeric field starts at 0 until code of the class assigns them.
        /// </summary>
        public bool EnviarSincro;		// Enviar paquets de sincronisme
        /// <summary>
        /// Being a byte, ModoPC can hold the private PC_AUTO to PC_LOCKED values directly, with no
        /// cast.
        /// </summary>
        public byte ModoPC;			// Mode mestre PC

        /*
         * Dades que arriben al PC pel bus
         */
         
        // Número de fases del grup
        public byte numFases;

        // Estat Cuadre
        public long Errors;
        /// <summary>
        /// Errors, Avisos and Errors_Avisos are 64-bit signed longs, while AvisosMotor below is a
        /// 16-bit short. Moving a value from one of these longs into AvisosMotor needs an explicit
        /// cast, which drops the upper 48 bits.
        /// </summary>
        public long Avisos;
        public long Errors_Avisos;
        public bool modErrorsAvisos;
        public byte Flags;
        public byte EstadoMotor;
        public byte ModoMotor;
        public byte Forzado;
        public byte Auxiliar;
        public byte Alternador;
        public byte AltaTension;
        public byte ModoRed;
        public byte EstContactores;
        public byte CKGCKR;
        public bool modCKGCKR;
        public byte Conmutacion;
        public byte AvConmutacion;
        public byte Conmutacion_AvConmutacion;
        public byte ContacError;
        /// <summary>
        /// Salidas and Entradas are signed 16-bit shorts, so a value with bit 15 set reads as
        /// negative: 0x8000 is -32768. Test single bits with masks, not with comparisons against
        /// zero.
        /// </summary>
        public short Salidas;
        public short Entradas;
        public byte ConmutacionError;
        public int EntConf;
        public short AvisosMotor;
        public byte SalidasCGCR;
        public byte esContParcial;
        public bool parpa;
        public Errores ListaErrores;
        public bool esError;
        /// <summary>
        /// contEstadoError, contLogError and contOsc are bytes. Incrementing one past 255 in
        /// unchecked code wraps it to 0, because byte++ includes an implicit narrowing back to
        /// byte.
        /// </summary>
        public byte contEstadoError;
        public int TiempoMarcha;
        public int ArrOK;
        public int ArrFall;
        public bool esLog;
        public byte TipoCuadro;
        public bool RecepcionIniciada;

        // Excel:
        Workbook book;
        /// <summary>
        /// book and sheet come from CarlosAg.ExcelXmlWriter, which writes Excel workbooks as
        /// SpreadsheetML XML. Both are object references that stay null until code of the class
        /// creates them.
        /// </summary>
        Worksheet sheet;
        public byte noErrores;
        public byte contLogError;

        // Oscilografo:
        Osciloscop Osc;
        /// <summary>
        /// no_Canales, contOsc and numPuntsOsc are bytes, so a channel count or point count above
        /// 255 cannot be stored in them.
        /// </summary>
        public byte no_Canales;
        public byte contOsc;
        public byte numPuntsOsc;

        private byte PanelVisible;
        private bool PanelCambiado;

        // Connexió a BBDD:
        public OleDbConnection conn;
        /// <summary>
        /// conn, query and s_qry are public, so code outside FPpal can reach the same connection
        /// and commands. The connection stays null until assigned, and an OleDbCommand can only
        /// execute once its Connection is set and open.
        /// </summary>
        public OleDbCommand query;
        public OleDbCommand s_qry;
        public OleDbDataReader rs;

        // Ventana d'espera:
        Espera FEsp;

        /// <summary>
        /// TipoConexion is an unsigned 32-bit value. Comparing it with the byte constants CAN_PCI,
        /// CAN_USB or MODEM works because the byte widens implicitly to uint.
        /// </summary>
        public UInt32 TipoConexion;
        public bool CerrarXErrorCAN;
        public bool nombresOK;
        public bool ActualizarPC;


        /// <summary>
        /// FiltroIdents has no array attached here. It is null until one is assigned, and its
        /// length is fixed by that array.
        /// </summary>
        string[] FiltroIdents;

        /// <summary>
        /// m_oProc stays null until a Process object is assigned. Any code that reads it while no
        /// modem manager has been started must allow for null.
        /// </summary>
        Process m_oProc;		// Gestor Modem
        bool FlagCerrar;		// Flag de tancat de l'aplicació (esperar resposta Gestor Modem)
        bool GestorModem;		// Estem utilitzant el Gestor modem.
        /// <summary>
        /// Being a byte, IdModem limits modem identifiers to 0 through 255.
        /// </summary>
        byte IdModem;			// Id del modem que s'ha de connectar.

        //Timers Button test mant x. 5hT
        private byte EstadoSwitchMant;
        /// <summary>
        /// Horas10, Horas11 and Horas12 are signed shorts with a range of -32768 to 32767. C# does
        /// short arithmetic in int, so a decrement needs a cast back to short, and in unchecked
        /// code a value taken below -32768 wraps to 32767.
        /// </summary>
        private short Horas10;
        private short Horas11;
        private short Horas12;
        private byte Modo12;

        //Timers mostrar/amagar medidas i display.
        private short VerMedidas;
        /// <summary>
        /// VerMedidas and VerDisplay are shorts too, with the same range and wrap behaviour as the
        /// maintenance timers above.
        /// </summary>
        private short VerDisplay;

        //Timer Contadors.
        private int contContadores;

        // Variables del formulari: 
        private System.Windows.Forms.Panel pn_Alarmas;
        /// <summary>
        /// The controls from here down have no initializers, so each one is null until it is
        /// created and assigned. Touching one before then throws a NullReferenceException. They mix
        /// standard WinForms types with NineRays.Win.Widgets LEDs, gauges, meters, thermometers and
        /// multimedia buttons.
        /// </summary>
        private NineRays.Win.Widgets.DigitalLED dl_V12R;
        private NineRays.Win.Widgets.DigitalLED dl_V1NR;
        private NineRays.Win.Widgets.DigitalLED dl_V23R;
        private NineRays.Win.Widgets.DigitalLED dl_V2NR;
        private NineRays.Win.Widgets.DigitalLED dl_V31R;
        private NineRays.Win.Widgets.DigitalLED dl_V3NR;
        private NineRays.Win.Widgets.DigitalLED dl_FreqR;
        private NineRays.Win.Widgets.DigitalLED dl_V3NG;
        private NineRays.Win.Widgets.DigitalLED dl_V31G;
        private NineRays.Win.Widgets.DigitalLED dl_V2NG;
        private NineRays.Win.Widgets.DigitalLED dl_V23G;
        private NineRays.Win.Widgets.DigitalLED dl_V1NG;
        private NineRays.Win.Widgets.DigitalLED dl_V12G;
        private NineRays.Win.Widgets.DigitalLED dl_freqG;
        private NineRays.Win.Widgets.Matrix matrix1;
        private System.Windows.Forms.Panel pn_EstadoGrupo;
        private NineRays.Win.Widgets.DigitalLED dl_I1;
        private NineRays.Win.Widgets.Meter mt_I1;
        private NineRays.Win.Widgets.Meter mt_I2;
        private NineRays.Win.Widgets.Meter mt_I3;
        private NineRays.Win.Widgets.DigitalLED dl_I2;
        private NineRays.Win.Widgets.DigitalLED dl_I3;
        private System.Windows.Forms.PictureBox snsr_TAg;
        private System.Windows.Forms.PictureBox snsr_NC;
        private System.Windows.Forms.PictureBox snsr_TAc;
        private System.Windows.Forms.PictureBox snsr_BT;
        private System.Windows.Forms.PictureBox snsr_AL;
        private NineRays.Win.Widgets.DigitalLED ld_tmpAceite;
        private NineRays.Win.Widgets.DigitalLED ld_Batt;
        private NineRays.Win.Widgets.DigitalLED dl_Alternador;
        private NineRays.Win.Widgets.AdvancedThermometer at_TA;
        private NineRays.Win.Widgets.AdvancedThermometer al_NC;
        private NineRays.Win.Widgets.DigitalLED dl_Temp;
        private NineRays.Win.Widgets.DigitalLED dl_NC;
        private NineRays.Win.Widgets.DigitalLED dl_Press;
        private NineRays.Win.Widgets.DigitalLED dl_RPM;
        private NineRays.Win.Widgets.CircularGauge cg_PRESS;
        private NineRays.Win.Widgets.CircularGauge cg_RPM;
        private System.Windows.Forms.PictureBox snsr_PR;
        private NineRays.Win.Widgets.DigitalLED dl_PActiva;
        private NineRays.Win.Widgets.DigitalLED dl_PAparente;
        private NineRays.Win.Widgets.DigitalLED dl_Preactiva;
        private NineRays.Win.Widgets.DigitalLED dl_FDP;
        private NineRays.Win.Widgets.DigitalLED dl_EHora;
        private NineRays.Win.Widgets.DigitalLED dl_EDia;
        private NineRays.Win.Widgets.DigitalLED dl_EMes;
        private NineRays.Win.Widgets.DigitalLED dl_EAño;
        private System.Windows.Forms.Panel pn_CL;
        private System.Windows.Forms.Button btn_switchReset;
        private System.Windows.Forms.Button btn_ResetCont;
        private NineRays.Win.Widgets.DigitalLED dl_Contador;
        private NineRays.Win.Widgets.DigitalLED dl_Mantenimiento;
        private NineRays.Win.Widgets.MultimediaButton btn_Start;
        private NineRays.Win.Widgets.MultimediaButton btn_Stop;
        private NineRays.Win.Widgets.MultimediaButton btn_Reset;
        private NineRays.Win.Widgets.MultimediaButton btn_BT;
        private NineRays.Win.Widgets.MultimediaButton btn_Mains;
        private NineRays.Win.Widgets.MultimediaButton btn_Gen;
        private NineRays.Win.Widgets.MultimediaButton btn_Auto;
        private NineRays.Win.Widgets.MultimediaButton btn_Test;
        private NineRays.Win.Widgets.MultimediaButton btn_Locked;
        private NineRays.Win.Widgets.MultimediaButton btn_Manual;
        private System.Windows.Forms.Button btn_switchPanel;
        private System.Windows.Forms.ImageList img_Alarmes;
        /// <summary>
        /// Every indicator here has a separate OFF and ON picture box, giving 17 pairs from Start
        /// down to Manual. Each box in a pair is a control of its own.
        /// </summary>
        private System.Windows.Forms.PictureBox ld_StartOFF;
        private System.Windows.Forms.PictureBox ld_StartON;
        private System.Windows.Forms.PictureBox ld_StopOFF;
        private System.Windows.Forms.PictureBox ld_StopON;
        private System.Windows.Forms.PictureBox ld_ResetOFF;
        private System.Windows.Forms.PictureBox ld_ResetON;
        private System.Windows.Forms.PictureBox ld_FTOFF;
        private System.Windows.Forms.PictureBox ld_FTON;
        private System.Windows.Forms.PictureBox ld_ATensionOFF;
        private System.Windows.Forms.PictureBox ld_ATensionON;
        private System.Windows.Forms.PictureBox ld_CRedOFF;
        private System.Windows.Forms.PictureBox ld_CRedON;
        private System.Windows.Forms.PictureBox ld_CGrupoOFF;
        private System.Windows.Forms.PictureBox ld_CGrupoON;
        private System.Windows.Forms.PictureBox ld_AlternadorOFF;
        private System.Windows.Forms.PictureBox ld_AlternadorON;
        private System.Windows.Forms.PictureBox ld_MotorArrancadoOFF;
        private System.Windows.Forms.PictureBox ld_MotorEstadoOFF;
        private System.Windows.Forms.PictureBox ld_MotorEstadoON;
        private System.Windows.Forms.PictureBox ld_MotorArrancadoON;
        private System.Windows.Forms.PictureBox ld_ArranqueOFF;
        private System.Windows.Forms.PictureBox ld_ArranqueON;
        private System.Windows.Forms.PictureBox ld_PROFF;
        private System.Windows.Forms.PictureBox ld_PRON;
        private System.Windows.Forms.PictureBox ld_DinamoON;
        private System.Windows.Forms.PictureBox ld_DinamoOFF;
        private System.Windows.Forms.PictureBox ld_AutoOFF;
        private System.Windows.Forms.PictureBox ld_AutoON;
        private System.Windows.Forms.PictureBox ld_TestOFF;
        private System.Windows.Forms.PictureBox ld_TestON;
        private System.Windows.Forms.PictureBox ld_LockedOFF;
        private System.Windows.Forms.PictureBox ld_LockedON;
        private System.Windows.Forms.PictureBox ld_ManualOFF;
        private System.Windows.Forms.PictureBox ld_ManualON;
        private System.Windows.Forms.ImageList img_Linea1;
        private System.Windows.Forms.ImageList img_Linea3;
        private System.Windows.Forms.ImageList img_Linea2;
        private System.Windows.Forms.ImageList img_Forzado;

        private System.Windows.Forms.ImageList img_CL;
        /// <summary>
        /// tmr_Parpadeo, tmr_Conmutacion, timer1 and tmr_SaveExcel are System.Windows.Forms timers.
        /// Their Tick events run on the UI thread, so their handlers can update these controls
        /// without Invoke, but a slow handler blocks the form while it runs.
        /// </summary>
        private System.Windows.Forms.Timer tmr_Parpadeo;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem verToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Mn_Osciloscopio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Mn_Configuracion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Mn_ListErrores;
        private System.Windows.Forms.ToolStripMenuItem Mn_BorrErrores;
        private System.Windows.Forms.Timer tmr_Conmutacion;
        private System.Windows.Forms.PictureBox pb_TapaRed;
        private System.Windows.Forms.PictureBox pb_TapaBotons;
        private System.Windows.Forms.ImageList img_Titol;
        private System.Windows.Forms.Label lb_Potencias;
        private System.Windows.Forms.Label lb_TituloPanel;
        private System.Windows.Forms.Label lb_Linea1;
        private System.Windows.Forms.Label lb_Energias;
        private System.Windows.Forms.Label lb_PActiva;
        private System.Windows.Forms.Label lb_PAparente;
        private System.Windows.Forms.Label lb_PReactiva;
        private System.Windows.Forms.Label lb_FDP;
        private System.Windows.Forms.Label lb_Año;
        private System.Windows.Forms.Label lb_Mes;
        private System.Windows.Forms.Label lb_Dia;
        private System.Windows.Forms.Label lb_Instantanea;
        private System.Windows.Forms.Label lb_TitolCont;
        private System.Windows.Forms.Label lb_Linea3;
        private System.Windows.Forms.Label lb_CKR;
        private System.Windows.Forms.Label lb_CKG;
        private System.Windows.Forms.Label lb_AE;
        private System.Windows.Forms.Label lb_IA;
        private System.Windows.Forms.Label lb_EJP1;
        private System.Windows.Forms.Label lb_F;
        private System.Windows.Forms.Label lb_T;
        private System.Windows.Forms.Label lb_K;
        private System.Windows.Forms.Label lb_Forzado;
        private System.Windows.Forms.Label lb_EJP2;
        private System.Windows.Forms.Label lb_TitGrupo;
        private System.Windows.Forms.ComboBox cb_Idiomes;
        private System.Windows.Forms.MaskedTextBox tb_pass;
        private System.Windows.Forms.Label lb_pass;
        private System.Windows.Forms.Button btn_Pass;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pb_TapaTensRed;
        private System.Windows.Forms.PictureBox pb_TapaNoConm;

        /*************************************************************************/
        // Timer per salvar a excel en cas de registre activat:
        /*************************************************************************/
        private System.Windows.Forms.Timer tmr_SaveExcel;
        #region Windows Form Designer generated code
        /// <summary>
        /// components is an IContainer. Disposing it disposes every component that was added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Contadores;
        private System.Windows.Forms.Button btn_switchCont;
        private System.Windows.Forms.Button btn_ResetMant;
        private System.Windows.Forms.Button btn_ReloadMant;
        private System.Windows.Forms.PictureBox pb_MWh;
        #endregion
    }
}
