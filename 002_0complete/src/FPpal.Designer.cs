namespace Monitor_2005
{
    partial class FPpal
    {
        /// <summary>
        /// Crea els controls de la finestra (declarats a FPpal.cs) i els seus esdeveniments.
        /// Les imatges són espais en blanc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cb_Idiomes = new System.Windows.Forms.ComboBox();
            this.lb_pass = new System.Windows.Forms.Label();
            this.tb_pass = new System.Windows.Forms.MaskedTextBox();
            this.btn_Pass = new System.Windows.Forms.Button();
            this.lb_TituloPanel = new System.Windows.Forms.Label();
            this.btn_switchPanel = new System.Windows.Forms.Button();
            this.lb_TitGrupo = new System.Windows.Forms.Label();
            this.pn_Alarmas = new System.Windows.Forms.Panel();
            this.pn_EstadoGrupo = new System.Windows.Forms.Panel();
            this.lb_Linea1 = new System.Windows.Forms.Label();
            this.lb_Forzado = new System.Windows.Forms.Label();
            this.lb_K = new System.Windows.Forms.Label();
            this.lb_Linea3 = new System.Windows.Forms.Label();
            this.lb_CKR = new System.Windows.Forms.Label();
            this.lb_CKG = new System.Windows.Forms.Label();
            this.lb_EJP1 = new System.Windows.Forms.Label();
            this.lb_EJP2 = new System.Windows.Forms.Label();
            this.lb_IA = new System.Windows.Forms.Label();
            this.lb_AE = new System.Windows.Forms.Label();
            this.lb_T = new System.Windows.Forms.Label();
            this.lb_F = new System.Windows.Forms.Label();
            this.matrix1 = new NineRays.Win.Widgets.Matrix();
            this.dl_V12R = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V23R = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V31R = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V1NR = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V2NR = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V3NR = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V12G = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V23G = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V31G = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V1NG = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V2NG = new NineRays.Win.Widgets.DigitalLED();
            this.dl_V3NG = new NineRays.Win.Widgets.DigitalLED();
            this.dl_FreqR = new NineRays.Win.Widgets.DigitalLED();
            this.dl_freqG = new NineRays.Win.Widgets.DigitalLED();
            this.pb_TapaRed = new System.Windows.Forms.PictureBox();
            this.pb_TapaTensRed = new System.Windows.Forms.PictureBox();
            this.pb_TapaNoConm = new System.Windows.Forms.PictureBox();
            this.mt_I1 = new NineRays.Win.Widgets.Meter();
            this.dl_I1 = new NineRays.Win.Widgets.DigitalLED();
            this.mt_I2 = new NineRays.Win.Widgets.Meter();
            this.dl_I2 = new NineRays.Win.Widgets.DigitalLED();
            this.mt_I3 = new NineRays.Win.Widgets.Meter();
            this.dl_I3 = new NineRays.Win.Widgets.DigitalLED();
            this.at_TA = new NineRays.Win.Widgets.AdvancedThermometer();
            this.dl_Temp = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_TAg = new System.Windows.Forms.PictureBox();
            this.al_NC = new NineRays.Win.Widgets.AdvancedThermometer();
            this.dl_NC = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_NC = new System.Windows.Forms.PictureBox();
            this.cg_PRESS = new NineRays.Win.Widgets.CircularGauge();
            this.dl_Press = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_PR = new System.Windows.Forms.PictureBox();
            this.cg_RPM = new NineRays.Win.Widgets.CircularGauge();
            this.dl_RPM = new NineRays.Win.Widgets.DigitalLED();
            this.ld_tmpAceite = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_TAc = new System.Windows.Forms.PictureBox();
            this.dl_Alternador = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_AL = new System.Windows.Forms.PictureBox();
            this.ld_Batt = new NineRays.Win.Widgets.DigitalLED();
            this.snsr_BT = new System.Windows.Forms.PictureBox();
            this.lb_Potencias = new System.Windows.Forms.Label();
            this.lb_PActiva = new System.Windows.Forms.Label();
            this.dl_PActiva = new NineRays.Win.Widgets.DigitalLED();
            this.lb_PAparente = new System.Windows.Forms.Label();
            this.dl_PAparente = new NineRays.Win.Widgets.DigitalLED();
            this.lb_PReactiva = new System.Windows.Forms.Label();
            this.dl_Preactiva = new NineRays.Win.Widgets.DigitalLED();
            this.lb_FDP = new System.Windows.Forms.Label();
            this.dl_FDP = new NineRays.Win.Widgets.DigitalLED();
            this.pn_CL = new System.Windows.Forms.Panel();
            this.lb_Energias = new System.Windows.Forms.Label();
            this.lb_Instantanea = new System.Windows.Forms.Label();
            this.dl_EHora = new NineRays.Win.Widgets.DigitalLED();
            this.lb_Dia = new System.Windows.Forms.Label();
            this.dl_EDia = new NineRays.Win.Widgets.DigitalLED();
            this.lb_Mes = new System.Windows.Forms.Label();
            this.dl_EMes = new NineRays.Win.Widgets.DigitalLED();
            this.lb_Año = new System.Windows.Forms.Label();
            this.dl_EAño = new NineRays.Win.Widgets.DigitalLED();
            this.pb_MWh = new System.Windows.Forms.PictureBox();
            this.lb_TitolCont = new System.Windows.Forms.Label();
            this.dl_Contador = new NineRays.Win.Widgets.DigitalLED();
            this.btn_switchReset = new System.Windows.Forms.Button();
            this.btn_ResetCont = new System.Windows.Forms.Button();
            this.lb_Contadores = new System.Windows.Forms.Label();
            this.dl_Mantenimiento = new NineRays.Win.Widgets.DigitalLED();
            this.btn_switchCont = new System.Windows.Forms.Button();
            this.btn_ResetMant = new System.Windows.Forms.Button();
            this.btn_ReloadMant = new System.Windows.Forms.Button();
            this.btn_Start = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_StartOFF = new System.Windows.Forms.PictureBox();
            this.ld_StartON = new System.Windows.Forms.PictureBox();
            this.btn_Stop = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_StopOFF = new System.Windows.Forms.PictureBox();
            this.ld_StopON = new System.Windows.Forms.PictureBox();
            this.btn_Reset = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_ResetOFF = new System.Windows.Forms.PictureBox();
            this.ld_ResetON = new System.Windows.Forms.PictureBox();
            this.btn_BT = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_FTOFF = new System.Windows.Forms.PictureBox();
            this.ld_FTON = new System.Windows.Forms.PictureBox();
            this.btn_Mains = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_CRedOFF = new System.Windows.Forms.PictureBox();
            this.ld_CRedON = new System.Windows.Forms.PictureBox();
            this.btn_Gen = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_CGrupoOFF = new System.Windows.Forms.PictureBox();
            this.ld_CGrupoON = new System.Windows.Forms.PictureBox();
            this.btn_Auto = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_AutoOFF = new System.Windows.Forms.PictureBox();
            this.ld_AutoON = new System.Windows.Forms.PictureBox();
            this.btn_Test = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_TestOFF = new System.Windows.Forms.PictureBox();
            this.ld_TestON = new System.Windows.Forms.PictureBox();
            this.btn_Locked = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_LockedOFF = new System.Windows.Forms.PictureBox();
            this.ld_LockedON = new System.Windows.Forms.PictureBox();
            this.btn_Manual = new NineRays.Win.Widgets.MultimediaButton();
            this.ld_ManualOFF = new System.Windows.Forms.PictureBox();
            this.ld_ManualON = new System.Windows.Forms.PictureBox();
            this.pb_TapaBotons = new System.Windows.Forms.PictureBox();
            this.ld_ATensionOFF = new System.Windows.Forms.PictureBox();
            this.ld_ATensionON = new System.Windows.Forms.PictureBox();
            this.ld_AlternadorOFF = new System.Windows.Forms.PictureBox();
            this.ld_AlternadorON = new System.Windows.Forms.PictureBox();
            this.ld_MotorArrancadoOFF = new System.Windows.Forms.PictureBox();
            this.ld_MotorArrancadoON = new System.Windows.Forms.PictureBox();
            this.ld_MotorEstadoOFF = new System.Windows.Forms.PictureBox();
            this.ld_MotorEstadoON = new System.Windows.Forms.PictureBox();
            this.ld_ArranqueOFF = new System.Windows.Forms.PictureBox();
            this.ld_ArranqueON = new System.Windows.Forms.PictureBox();
            this.ld_PROFF = new System.Windows.Forms.PictureBox();
            this.ld_PRON = new System.Windows.Forms.PictureBox();
            this.ld_DinamoOFF = new System.Windows.Forms.PictureBox();
            this.ld_DinamoON = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.verToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Mn_Osciloscopio = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Mn_Configuracion = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Mn_ListErrores = new System.Windows.Forms.ToolStripMenuItem();
            this.Mn_BorrErrores = new System.Windows.Forms.ToolStripMenuItem();
            this.tmr_Parpadeo = new System.Windows.Forms.Timer(this.components);
            this.tmr_Conmutacion = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmr_SaveExcel = new System.Windows.Forms.Timer(this.components);
            this.img_Alarmes = new System.Windows.Forms.ImageList(this.components);
            this.img_CL = new System.Windows.Forms.ImageList(this.components);
            this.img_Linea1 = new System.Windows.Forms.ImageList(this.components);
            this.img_Linea2 = new System.Windows.Forms.ImageList(this.components);
            this.img_Linea3 = new System.Windows.Forms.ImageList(this.components);
            this.img_Forzado = new System.Windows.Forms.ImageList(this.components);
            this.img_Titol = new System.Windows.Forms.ImageList(this.components);
            this.menuStrip1.SuspendLayout();
            this.pn_Alarmas.SuspendLayout();
            this.pn_EstadoGrupo.SuspendLayout();
            this.SuspendLayout();
            // 
            // img_Alarmes
            // 
            this.img_Alarmes.ImageSize = new System.Drawing.Size(40, 33);
            for (int i = 0; i < 63; i++)
                this.img_Alarmes.Images.Add(new System.Drawing.Bitmap(40, 33));
            // 
            // img_CL
            // 
            this.img_CL.ImageSize = new System.Drawing.Size(16, 16);
            for (int i = 0; i < 2; i++)
                this.img_CL.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // img_Linea1
            // 
            this.img_Linea1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // img_Linea2
            // 
            this.img_Linea2.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // img_Linea3
            // 
            this.img_Linea3.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // img_Forzado
            // 
            this.img_Forzado.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // img_Titol
            // 
            this.img_Titol.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.verToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.MouseEnter += new System.EventHandler(this.menuStrip1_MouseEnter);
            this.menuStrip1.MouseLeave += new System.EventHandler(this.menuStrip1_MouseLeave);
            this.verToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Mn_Osciloscopio,
            this.toolStripSeparator1,
            this.Mn_Configuracion,
            this.toolStripSeparator2,
            this.Mn_ListErrores,
            this.Mn_BorrErrores});
            this.verToolStripMenuItem.Name = "verToolStripMenuItem";
            this.verToolStripMenuItem.Text = "Ver";
            this.Mn_Osciloscopio.Name = "Mn_Osciloscopio";
            this.Mn_Osciloscopio.Text = "Osciloscopio";
            this.Mn_Osciloscopio.Click += new System.EventHandler(this.Mn_Osciloscopio_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.Mn_Configuracion.Name = "Mn_Configuracion";
            this.Mn_Configuracion.Text = "Configuración";
            this.Mn_Configuracion.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.Mn_ListErrores.Name = "Mn_ListErrores";
            this.Mn_ListErrores.Text = "Lista de Errores";
            this.Mn_ListErrores.Click += new System.EventHandler(this.listaErroresToolStripMenuItem_Click);
            this.Mn_BorrErrores.Name = "Mn_BorrErrores";
            this.Mn_BorrErrores.Text = "Borrar Errores";
            this.Mn_BorrErrores.Click += new System.EventHandler(this.borrarErroresToolStripMenuItem_Click);
            // 
            // cb_Idiomes
            // 
            this.cb_Idiomes.Location = new System.Drawing.Point(620, 2);
            this.cb_Idiomes.Name = "cb_Idiomes";
            this.cb_Idiomes.Size = new System.Drawing.Size(80, 21);
            this.cb_Idiomes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Idiomes.Visible = false;
            // 
            // lb_pass
            // 
            this.lb_pass.Location = new System.Drawing.Point(710, 5);
            this.lb_pass.Name = "lb_pass";
            this.lb_pass.Size = new System.Drawing.Size(70, 15);
            this.lb_pass.Text = "Password";
            this.lb_pass.Visible = false;
            // 
            // tb_pass
            // 
            this.tb_pass.Location = new System.Drawing.Point(780, 2);
            this.tb_pass.Name = "tb_pass";
            this.tb_pass.Size = new System.Drawing.Size(50, 20);
            this.tb_pass.Mask = "0000";
            this.tb_pass.PasswordChar = '*';
            this.tb_pass.Visible = false;
            // 
            // btn_Pass
            // 
            this.btn_Pass.Location = new System.Drawing.Point(835, 1);
            this.btn_Pass.Name = "btn_Pass";
            this.btn_Pass.Size = new System.Drawing.Size(40, 22);
            this.btn_Pass.Text = "OK";
            this.btn_Pass.Visible = false;
            // 
            // lb_TituloPanel
            // 
            this.lb_TituloPanel.Location = new System.Drawing.Point(10, 30);
            this.lb_TituloPanel.Name = "lb_TituloPanel";
            this.lb_TituloPanel.Size = new System.Drawing.Size(300, 20);
            this.lb_TituloPanel.Text = "Alarmas";
            this.lb_TituloPanel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            // 
            // btn_switchPanel
            // 
            this.btn_switchPanel.Location = new System.Drawing.Point(410, 28);
            this.btn_switchPanel.Name = "btn_switchPanel";
            this.btn_switchPanel.Size = new System.Drawing.Size(80, 23);
            this.btn_switchPanel.Text = ">>";
            this.btn_switchPanel.Click += new System.EventHandler(this.btn_switchPanel_Click);
            // 
            // lb_TitGrupo
            // 
            this.lb_TitGrupo.Location = new System.Drawing.Point(520, 30);
            this.lb_TitGrupo.Name = "lb_TitGrupo";
            this.lb_TitGrupo.Size = new System.Drawing.Size(200, 20);
            this.lb_TitGrupo.Text = "Grupo";
            this.lb_TitGrupo.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            // 
            // pn_Alarmas
            // 
            this.pn_Alarmas.Location = new System.Drawing.Point(10, 55);
            this.pn_Alarmas.Name = "pn_Alarmas";
            this.pn_Alarmas.Size = new System.Drawing.Size(480, 120);
            this.pn_Alarmas.BackColor = System.Drawing.Color.White;
            this.pn_Alarmas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pn_EstadoGrupo
            // 
            this.pn_EstadoGrupo.Location = new System.Drawing.Point(10, 55);
            this.pn_EstadoGrupo.Name = "pn_EstadoGrupo";
            this.pn_EstadoGrupo.Size = new System.Drawing.Size(480, 120);
            this.pn_EstadoGrupo.BackColor = System.Drawing.Color.White;
            this.pn_EstadoGrupo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pn_EstadoGrupo.Visible = false;
            // 
            // lb_Linea1
            // 
            this.lb_Linea1.Location = new System.Drawing.Point(5, 5);
            this.lb_Linea1.Name = "lb_Linea1";
            this.lb_Linea1.Size = new System.Drawing.Size(200, 18);
            // 
            // lb_Forzado
            // 
            this.lb_Forzado.Location = new System.Drawing.Point(210, 5);
            this.lb_Forzado.Name = "lb_Forzado";
            this.lb_Forzado.Size = new System.Drawing.Size(80, 18);
            // 
            // lb_K
            // 
            this.lb_K.Location = new System.Drawing.Point(300, 5);
            this.lb_K.Name = "lb_K";
            this.lb_K.Size = new System.Drawing.Size(60, 18);
            // 
            // lb_Linea3
            // 
            this.lb_Linea3.Location = new System.Drawing.Point(5, 30);
            this.lb_Linea3.Name = "lb_Linea3";
            this.lb_Linea3.Size = new System.Drawing.Size(400, 18);
            this.lb_Linea3.Tag = "Linea 3";
            // 
            // lb_CKR
            // 
            this.lb_CKR.Location = new System.Drawing.Point(5, 60);
            this.lb_CKR.Name = "lb_CKR";
            this.lb_CKR.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_CKG
            // 
            this.lb_CKG.Location = new System.Drawing.Point(60, 60);
            this.lb_CKG.Name = "lb_CKG";
            this.lb_CKG.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_EJP1
            // 
            this.lb_EJP1.Location = new System.Drawing.Point(115, 60);
            this.lb_EJP1.Name = "lb_EJP1";
            this.lb_EJP1.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_EJP2
            // 
            this.lb_EJP2.Location = new System.Drawing.Point(170, 60);
            this.lb_EJP2.Name = "lb_EJP2";
            this.lb_EJP2.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_IA
            // 
            this.lb_IA.Location = new System.Drawing.Point(225, 60);
            this.lb_IA.Name = "lb_IA";
            this.lb_IA.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_AE
            // 
            this.lb_AE.Location = new System.Drawing.Point(280, 60);
            this.lb_AE.Name = "lb_AE";
            this.lb_AE.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_T
            // 
            this.lb_T.Location = new System.Drawing.Point(335, 60);
            this.lb_T.Name = "lb_T";
            this.lb_T.Size = new System.Drawing.Size(50, 18);
            // 
            // lb_F
            // 
            this.lb_F.Location = new System.Drawing.Point(390, 60);
            this.lb_F.Name = "lb_F";
            this.lb_F.Size = new System.Drawing.Size(50, 18);
            // 
            // matrix1
            // 
            this.matrix1.Location = new System.Drawing.Point(10, 180);
            this.matrix1.Name = "matrix1";
            this.matrix1.Size = new System.Drawing.Size(480, 30);
            // 
            // dl_V12R
            // 
            this.dl_V12R.Location = new System.Drawing.Point(520, 55);
            this.dl_V12R.Name = "dl_V12R";
            this.dl_V12R.Size = new System.Drawing.Size(68, 28);
            this.dl_V12R.Text = "000";
            // 
            // dl_V23R
            // 
            this.dl_V23R.Location = new System.Drawing.Point(592, 55);
            this.dl_V23R.Name = "dl_V23R";
            this.dl_V23R.Size = new System.Drawing.Size(68, 28);
            this.dl_V23R.Text = "000";
            // 
            // dl_V31R
            // 
            this.dl_V31R.Location = new System.Drawing.Point(664, 55);
            this.dl_V31R.Name = "dl_V31R";
            this.dl_V31R.Size = new System.Drawing.Size(68, 28);
            this.dl_V31R.Text = "000";
            // 
            // dl_V1NR
            // 
            this.dl_V1NR.Location = new System.Drawing.Point(520, 87);
            this.dl_V1NR.Name = "dl_V1NR";
            this.dl_V1NR.Size = new System.Drawing.Size(68, 28);
            this.dl_V1NR.Text = "000";
            // 
            // dl_V2NR
            // 
            this.dl_V2NR.Location = new System.Drawing.Point(592, 87);
            this.dl_V2NR.Name = "dl_V2NR";
            this.dl_V2NR.Size = new System.Drawing.Size(68, 28);
            this.dl_V2NR.Text = "000";
            // 
            // dl_V3NR
            // 
            this.dl_V3NR.Location = new System.Drawing.Point(664, 87);
            this.dl_V3NR.Name = "dl_V3NR";
            this.dl_V3NR.Size = new System.Drawing.Size(68, 28);
            this.dl_V3NR.Text = "000";
            // 
            // dl_V12G
            // 
            this.dl_V12G.Location = new System.Drawing.Point(750, 55);
            this.dl_V12G.Name = "dl_V12G";
            this.dl_V12G.Size = new System.Drawing.Size(68, 28);
            this.dl_V12G.Text = "000";
            // 
            // dl_V23G
            // 
            this.dl_V23G.Location = new System.Drawing.Point(822, 55);
            this.dl_V23G.Name = "dl_V23G";
            this.dl_V23G.Size = new System.Drawing.Size(68, 28);
            this.dl_V23G.Text = "000";
            // 
            // dl_V31G
            // 
            this.dl_V31G.Location = new System.Drawing.Point(894, 55);
            this.dl_V31G.Name = "dl_V31G";
            this.dl_V31G.Size = new System.Drawing.Size(68, 28);
            this.dl_V31G.Text = "000";
            // 
            // dl_V1NG
            // 
            this.dl_V1NG.Location = new System.Drawing.Point(750, 87);
            this.dl_V1NG.Name = "dl_V1NG";
            this.dl_V1NG.Size = new System.Drawing.Size(68, 28);
            this.dl_V1NG.Text = "000";
            // 
            // dl_V2NG
            // 
            this.dl_V2NG.Location = new System.Drawing.Point(822, 87);
            this.dl_V2NG.Name = "dl_V2NG";
            this.dl_V2NG.Size = new System.Drawing.Size(68, 28);
            this.dl_V2NG.Text = "000";
            // 
            // dl_V3NG
            // 
            this.dl_V3NG.Location = new System.Drawing.Point(894, 87);
            this.dl_V3NG.Name = "dl_V3NG";
            this.dl_V3NG.Size = new System.Drawing.Size(68, 28);
            this.dl_V3NG.Text = "000";
            // 
            // dl_FreqR
            // 
            this.dl_FreqR.Location = new System.Drawing.Point(520, 120);
            this.dl_FreqR.Name = "dl_FreqR";
            this.dl_FreqR.Size = new System.Drawing.Size(68, 28);
            this.dl_FreqR.Text = "00.0";
            // 
            // dl_freqG
            // 
            this.dl_freqG.Location = new System.Drawing.Point(750, 120);
            this.dl_freqG.Name = "dl_freqG";
            this.dl_freqG.Size = new System.Drawing.Size(68, 28);
            this.dl_freqG.Text = "00.0";
            // 
            // pb_TapaRed
            // 
            this.pb_TapaRed.Location = new System.Drawing.Point(520, 55);
            this.pb_TapaRed.Name = "pb_TapaRed";
            this.pb_TapaRed.Size = new System.Drawing.Size(220, 95);
            this.pb_TapaRed.BackColor = System.Drawing.Color.Gray;
            this.pb_TapaRed.Visible = false;
            // 
            // pb_TapaTensRed
            // 
            this.pb_TapaTensRed.Location = new System.Drawing.Point(520, 55);
            this.pb_TapaTensRed.Name = "pb_TapaTensRed";
            this.pb_TapaTensRed.Size = new System.Drawing.Size(220, 60);
            this.pb_TapaTensRed.BackColor = System.Drawing.Color.Gray;
            this.pb_TapaTensRed.Visible = false;
            // 
            // pb_TapaNoConm
            // 
            this.pb_TapaNoConm.Location = new System.Drawing.Point(600, 120);
            this.pb_TapaNoConm.Name = "pb_TapaNoConm";
            this.pb_TapaNoConm.Size = new System.Drawing.Size(140, 28);
            this.pb_TapaNoConm.BackColor = System.Drawing.Color.Gray;
            this.pb_TapaNoConm.Visible = false;
            // 
            // mt_I1
            // 
            this.mt_I1.Location = new System.Drawing.Point(10, 220);
            this.mt_I1.Name = "mt_I1";
            this.mt_I1.Size = new System.Drawing.Size(150, 60);
            this.mt_I1.Maximum = 4000F;
            // 
            // dl_I1
            // 
            this.dl_I1.Location = new System.Drawing.Point(10, 285);
            this.dl_I1.Name = "dl_I1";
            this.dl_I1.Size = new System.Drawing.Size(80, 28);
            this.dl_I1.Text = "0000";
            // 
            // mt_I2
            // 
            this.mt_I2.Location = new System.Drawing.Point(170, 220);
            this.mt_I2.Name = "mt_I2";
            this.mt_I2.Size = new System.Drawing.Size(150, 60);
            this.mt_I2.Maximum = 4000F;
            // 
            // dl_I2
            // 
            this.dl_I2.Location = new System.Drawing.Point(170, 285);
            this.dl_I2.Name = "dl_I2";
            this.dl_I2.Size = new System.Drawing.Size(80, 28);
            this.dl_I2.Text = "0000";
            // 
            // mt_I3
            // 
            this.mt_I3.Location = new System.Drawing.Point(330, 220);
            this.mt_I3.Name = "mt_I3";
            this.mt_I3.Size = new System.Drawing.Size(150, 60);
            this.mt_I3.Maximum = 4000F;
            // 
            // dl_I3
            // 
            this.dl_I3.Location = new System.Drawing.Point(330, 285);
            this.dl_I3.Name = "dl_I3";
            this.dl_I3.Size = new System.Drawing.Size(80, 28);
            this.dl_I3.Text = "0000";
            // 
            // at_TA
            // 
            this.at_TA.Location = new System.Drawing.Point(520, 160);
            this.at_TA.Name = "at_TA";
            this.at_TA.Size = new System.Drawing.Size(110, 50);
            this.at_TA.Maximum = 110F;
            // 
            // dl_Temp
            // 
            this.dl_Temp.Location = new System.Drawing.Point(520, 215);
            this.dl_Temp.Name = "dl_Temp";
            this.dl_Temp.Size = new System.Drawing.Size(60, 28);
            this.dl_Temp.Text = "000";
            // 
            // snsr_TAg
            // 
            this.snsr_TAg.Location = new System.Drawing.Point(585, 220);
            this.snsr_TAg.Name = "snsr_TAg";
            this.snsr_TAg.Size = new System.Drawing.Size(16, 16);
            this.snsr_TAg.BackColor = System.Drawing.Color.Orange;
            this.snsr_TAg.Visible = false;
            // 
            // al_NC
            // 
            this.al_NC.Location = new System.Drawing.Point(640, 160);
            this.al_NC.Name = "al_NC";
            this.al_NC.Size = new System.Drawing.Size(110, 50);
            this.al_NC.Maximum = 100F;
            // 
            // dl_NC
            // 
            this.dl_NC.Location = new System.Drawing.Point(640, 215);
            this.dl_NC.Name = "dl_NC";
            this.dl_NC.Size = new System.Drawing.Size(60, 28);
            this.dl_NC.Text = "000";
            // 
            // snsr_NC
            // 
            this.snsr_NC.Location = new System.Drawing.Point(705, 220);
            this.snsr_NC.Name = "snsr_NC";
            this.snsr_NC.Size = new System.Drawing.Size(16, 16);
            this.snsr_NC.BackColor = System.Drawing.Color.Orange;
            this.snsr_NC.Visible = false;
            // 
            // cg_PRESS
            // 
            this.cg_PRESS.Location = new System.Drawing.Point(760, 160);
            this.cg_PRESS.Name = "cg_PRESS";
            this.cg_PRESS.Size = new System.Drawing.Size(110, 50);
            this.cg_PRESS.Maximum = 12F;
            // 
            // dl_Press
            // 
            this.dl_Press.Location = new System.Drawing.Point(760, 215);
            this.dl_Press.Name = "dl_Press";
            this.dl_Press.Size = new System.Drawing.Size(60, 28);
            this.dl_Press.Text = "00.0";
            // 
            // snsr_PR
            // 
            this.snsr_PR.Location = new System.Drawing.Point(825, 220);
            this.snsr_PR.Name = "snsr_PR";
            this.snsr_PR.Size = new System.Drawing.Size(16, 16);
            this.snsr_PR.BackColor = System.Drawing.Color.Orange;
            this.snsr_PR.Visible = false;
            // 
            // cg_RPM
            // 
            this.cg_RPM.Location = new System.Drawing.Point(880, 160);
            this.cg_RPM.Name = "cg_RPM";
            this.cg_RPM.Size = new System.Drawing.Size(110, 50);
            this.cg_RPM.Maximum = 2000F;
            // 
            // dl_RPM
            // 
            this.dl_RPM.Location = new System.Drawing.Point(880, 215);
            this.dl_RPM.Name = "dl_RPM";
            this.dl_RPM.Size = new System.Drawing.Size(60, 28);
            this.dl_RPM.Text = "0000";
            // 
            // ld_tmpAceite
            // 
            this.ld_tmpAceite.Location = new System.Drawing.Point(520, 250);
            this.ld_tmpAceite.Name = "ld_tmpAceite";
            this.ld_tmpAceite.Size = new System.Drawing.Size(60, 28);
            this.ld_tmpAceite.Text = "000";
            // 
            // snsr_TAc
            // 
            this.snsr_TAc.Location = new System.Drawing.Point(585, 255);
            this.snsr_TAc.Name = "snsr_TAc";
            this.snsr_TAc.Size = new System.Drawing.Size(16, 16);
            this.snsr_TAc.BackColor = System.Drawing.Color.Orange;
            this.snsr_TAc.Visible = false;
            // 
            // dl_Alternador
            // 
            this.dl_Alternador.Location = new System.Drawing.Point(640, 250);
            this.dl_Alternador.Name = "dl_Alternador";
            this.dl_Alternador.Size = new System.Drawing.Size(60, 28);
            this.dl_Alternador.Text = "000";
            // 
            // snsr_AL
            // 
            this.snsr_AL.Location = new System.Drawing.Point(705, 255);
            this.snsr_AL.Name = "snsr_AL";
            this.snsr_AL.Size = new System.Drawing.Size(16, 16);
            this.snsr_AL.BackColor = System.Drawing.Color.Orange;
            this.snsr_AL.Visible = false;
            // 
            // ld_Batt
            // 
            this.ld_Batt.Location = new System.Drawing.Point(760, 250);
            this.ld_Batt.Name = "ld_Batt";
            this.ld_Batt.Size = new System.Drawing.Size(60, 28);
            this.ld_Batt.Text = "000";
            // 
            // snsr_BT
            // 
            this.snsr_BT.Location = new System.Drawing.Point(825, 255);
            this.snsr_BT.Name = "snsr_BT";
            this.snsr_BT.Size = new System.Drawing.Size(16, 16);
            this.snsr_BT.BackColor = System.Drawing.Color.Orange;
            this.snsr_BT.Visible = false;
            // 
            // lb_Potencias
            // 
            this.lb_Potencias.Location = new System.Drawing.Point(10, 325);
            this.lb_Potencias.Name = "lb_Potencias";
            this.lb_Potencias.Size = new System.Drawing.Size(200, 18);
            this.lb_Potencias.Text = "Potencias";
            // 
            // lb_PActiva
            // 
            this.lb_PActiva.Location = new System.Drawing.Point(10, 345);
            this.lb_PActiva.Name = "lb_PActiva";
            this.lb_PActiva.Size = new System.Drawing.Size(110, 16);
            this.lb_PActiva.Text = "KW";
            // 
            // dl_PActiva
            // 
            this.dl_PActiva.Location = new System.Drawing.Point(10, 362);
            this.dl_PActiva.Name = "dl_PActiva";
            this.dl_PActiva.Size = new System.Drawing.Size(80, 28);
            this.dl_PActiva.Text = "0000";
            // 
            // lb_PAparente
            // 
            this.lb_PAparente.Location = new System.Drawing.Point(130, 345);
            this.lb_PAparente.Name = "lb_PAparente";
            this.lb_PAparente.Size = new System.Drawing.Size(110, 16);
            this.lb_PAparente.Text = "KVA";
            // 
            // dl_PAparente
            // 
            this.dl_PAparente.Location = new System.Drawing.Point(130, 362);
            this.dl_PAparente.Name = "dl_PAparente";
            this.dl_PAparente.Size = new System.Drawing.Size(80, 28);
            this.dl_PAparente.Text = "0000";
            // 
            // lb_PReactiva
            // 
            this.lb_PReactiva.Location = new System.Drawing.Point(250, 345);
            this.lb_PReactiva.Name = "lb_PReactiva";
            this.lb_PReactiva.Size = new System.Drawing.Size(110, 16);
            this.lb_PReactiva.Text = "KVAr";
            // 
            // dl_Preactiva
            // 
            this.dl_Preactiva.Location = new System.Drawing.Point(250, 362);
            this.dl_Preactiva.Name = "dl_Preactiva";
            this.dl_Preactiva.Size = new System.Drawing.Size(80, 28);
            this.dl_Preactiva.Text = "0000";
            // 
            // lb_FDP
            // 
            this.lb_FDP.Location = new System.Drawing.Point(370, 345);
            this.lb_FDP.Name = "lb_FDP";
            this.lb_FDP.Size = new System.Drawing.Size(110, 16);
            this.lb_FDP.Text = "FDP";
            // 
            // dl_FDP
            // 
            this.dl_FDP.Location = new System.Drawing.Point(370, 362);
            this.dl_FDP.Name = "dl_FDP";
            this.dl_FDP.Size = new System.Drawing.Size(80, 28);
            this.dl_FDP.Text = "0000";
            // 
            // pn_CL
            // 
            this.pn_CL.Location = new System.Drawing.Point(420, 395);
            this.pn_CL.Name = "pn_CL";
            this.pn_CL.Size = new System.Drawing.Size(60, 30);
            // 
            // lb_Energias
            // 
            this.lb_Energias.Location = new System.Drawing.Point(10, 400);
            this.lb_Energias.Name = "lb_Energias";
            this.lb_Energias.Size = new System.Drawing.Size(200, 18);
            this.lb_Energias.Text = "Energías";
            // 
            // lb_Instantanea
            // 
            this.lb_Instantanea.Location = new System.Drawing.Point(10, 420);
            this.lb_Instantanea.Name = "lb_Instantanea";
            this.lb_Instantanea.Size = new System.Drawing.Size(110, 16);
            this.lb_Instantanea.Text = "Instantánea";
            // 
            // dl_EHora
            // 
            this.dl_EHora.Location = new System.Drawing.Point(10, 437);
            this.dl_EHora.Name = "dl_EHora";
            this.dl_EHora.Size = new System.Drawing.Size(80, 28);
            this.dl_EHora.Text = "0000";
            // 
            // lb_Dia
            // 
            this.lb_Dia.Location = new System.Drawing.Point(130, 420);
            this.lb_Dia.Name = "lb_Dia";
            this.lb_Dia.Size = new System.Drawing.Size(110, 16);
            this.lb_Dia.Text = "Día";
            // 
            // dl_EDia
            // 
            this.dl_EDia.Location = new System.Drawing.Point(130, 437);
            this.dl_EDia.Name = "dl_EDia";
            this.dl_EDia.Size = new System.Drawing.Size(80, 28);
            this.dl_EDia.Text = "0000";
            // 
            // lb_Mes
            // 
            this.lb_Mes.Location = new System.Drawing.Point(250, 420);
            this.lb_Mes.Name = "lb_Mes";
            this.lb_Mes.Size = new System.Drawing.Size(110, 16);
            this.lb_Mes.Text = "Mes";
            // 
            // dl_EMes
            // 
            this.dl_EMes.Location = new System.Drawing.Point(250, 437);
            this.dl_EMes.Name = "dl_EMes";
            this.dl_EMes.Size = new System.Drawing.Size(80, 28);
            this.dl_EMes.Text = "0000";
            // 
            // lb_Año
            // 
            this.lb_Año.Location = new System.Drawing.Point(370, 420);
            this.lb_Año.Name = "lb_Año";
            this.lb_Año.Size = new System.Drawing.Size(110, 16);
            this.lb_Año.Text = "Año";
            // 
            // dl_EAño
            // 
            this.dl_EAño.Location = new System.Drawing.Point(370, 437);
            this.dl_EAño.Name = "dl_EAño";
            this.dl_EAño.Size = new System.Drawing.Size(80, 28);
            this.dl_EAño.Text = "0000";
            // 
            // pb_MWh
            // 
            this.pb_MWh.Location = new System.Drawing.Point(490, 437);
            this.pb_MWh.Name = "pb_MWh";
            this.pb_MWh.Size = new System.Drawing.Size(30, 28);
            // 
            // lb_TitolCont
            // 
            this.lb_TitolCont.Location = new System.Drawing.Point(10, 475);
            this.lb_TitolCont.Name = "lb_TitolCont";
            this.lb_TitolCont.Size = new System.Drawing.Size(160, 18);
            this.lb_TitolCont.Text = "Contador Parcial";
            // 
            // dl_Contador
            // 
            this.dl_Contador.Location = new System.Drawing.Point(10, 495);
            this.dl_Contador.Name = "dl_Contador";
            this.dl_Contador.Size = new System.Drawing.Size(120, 28);
            this.dl_Contador.Text = "00000:00";
            // 
            // btn_switchReset
            // 
            this.btn_switchReset.Location = new System.Drawing.Point(135, 495);
            this.btn_switchReset.Name = "btn_switchReset";
            this.btn_switchReset.Size = new System.Drawing.Size(30, 28);
            this.btn_switchReset.Text = ">";
            this.btn_switchReset.Click += new System.EventHandler(this.btn_switchReset_Click);
            // 
            // btn_ResetCont
            // 
            this.btn_ResetCont.Location = new System.Drawing.Point(170, 495);
            this.btn_ResetCont.Name = "btn_ResetCont";
            this.btn_ResetCont.Size = new System.Drawing.Size(50, 28);
            this.btn_ResetCont.Text = "Reset";
            // 
            // lb_Contadores
            // 
            this.lb_Contadores.Location = new System.Drawing.Point(240, 475);
            this.lb_Contadores.Name = "lb_Contadores";
            this.lb_Contadores.Size = new System.Drawing.Size(160, 18);
            // 
            // dl_Mantenimiento
            // 
            this.dl_Mantenimiento.Location = new System.Drawing.Point(240, 495);
            this.dl_Mantenimiento.Name = "dl_Mantenimiento";
            this.dl_Mantenimiento.Size = new System.Drawing.Size(120, 28);
            this.dl_Mantenimiento.Text = "00000";
            // 
            // btn_switchCont
            // 
            this.btn_switchCont.Location = new System.Drawing.Point(365, 495);
            this.btn_switchCont.Name = "btn_switchCont";
            this.btn_switchCont.Size = new System.Drawing.Size(30, 28);
            this.btn_switchCont.Text = ">";
            // 
            // btn_ResetMant
            // 
            this.btn_ResetMant.Location = new System.Drawing.Point(400, 495);
            this.btn_ResetMant.Name = "btn_ResetMant";
            this.btn_ResetMant.Size = new System.Drawing.Size(50, 28);
            this.btn_ResetMant.Text = "Reset";
            // 
            // btn_ReloadMant
            // 
            this.btn_ReloadMant.Location = new System.Drawing.Point(455, 495);
            this.btn_ReloadMant.Name = "btn_ReloadMant";
            this.btn_ReloadMant.Size = new System.Drawing.Size(50, 28);
            this.btn_ReloadMant.Text = "Reload";
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(520, 320);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(85, 40);
            this.btn_Start.Text = "Start";
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // ld_StartOFF
            // 
            this.ld_StartOFF.Location = new System.Drawing.Point(555, 300);
            this.ld_StartOFF.Name = "ld_StartOFF";
            this.ld_StartOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_StartOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_StartON
            // 
            this.ld_StartON.Location = new System.Drawing.Point(555, 300);
            this.ld_StartON.Name = "ld_StartON";
            this.ld_StartON.Size = new System.Drawing.Size(14, 14);
            this.ld_StartON.BackColor = System.Drawing.Color.Lime;
            this.ld_StartON.Visible = false;
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(615, 320);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(85, 40);
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // ld_StopOFF
            // 
            this.ld_StopOFF.Location = new System.Drawing.Point(650, 300);
            this.ld_StopOFF.Name = "ld_StopOFF";
            this.ld_StopOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_StopOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_StopON
            // 
            this.ld_StopON.Location = new System.Drawing.Point(650, 300);
            this.ld_StopON.Name = "ld_StopON";
            this.ld_StopON.Size = new System.Drawing.Size(14, 14);
            this.ld_StopON.BackColor = System.Drawing.Color.Lime;
            this.ld_StopON.Visible = false;
            // 
            // btn_Reset
            // 
            this.btn_Reset.Location = new System.Drawing.Point(710, 320);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(85, 40);
            this.btn_Reset.Text = "Reset";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // ld_ResetOFF
            // 
            this.ld_ResetOFF.Location = new System.Drawing.Point(745, 300);
            this.ld_ResetOFF.Name = "ld_ResetOFF";
            this.ld_ResetOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_ResetOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_ResetON
            // 
            this.ld_ResetON.Location = new System.Drawing.Point(745, 300);
            this.ld_ResetON.Name = "ld_ResetON";
            this.ld_ResetON.Size = new System.Drawing.Size(14, 14);
            this.ld_ResetON.BackColor = System.Drawing.Color.Lime;
            this.ld_ResetON.Visible = false;
            // 
            // btn_BT
            // 
            this.btn_BT.Location = new System.Drawing.Point(805, 320);
            this.btn_BT.Name = "btn_BT";
            this.btn_BT.Size = new System.Drawing.Size(85, 40);
            this.btn_BT.Text = "BT";
            this.btn_BT.Click += new System.EventHandler(this.btn_BT_Click);
            // 
            // ld_FTOFF
            // 
            this.ld_FTOFF.Location = new System.Drawing.Point(840, 300);
            this.ld_FTOFF.Name = "ld_FTOFF";
            this.ld_FTOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_FTOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_FTON
            // 
            this.ld_FTON.Location = new System.Drawing.Point(840, 300);
            this.ld_FTON.Name = "ld_FTON";
            this.ld_FTON.Size = new System.Drawing.Size(14, 14);
            this.ld_FTON.BackColor = System.Drawing.Color.Lime;
            this.ld_FTON.Visible = false;
            // 
            // btn_Mains
            // 
            this.btn_Mains.Location = new System.Drawing.Point(900, 320);
            this.btn_Mains.Name = "btn_Mains";
            this.btn_Mains.Size = new System.Drawing.Size(85, 40);
            this.btn_Mains.Text = "Mains";
            this.btn_Mains.Click += new System.EventHandler(this.btn_Mains_Click);
            // 
            // ld_CRedOFF
            // 
            this.ld_CRedOFF.Location = new System.Drawing.Point(935, 300);
            this.ld_CRedOFF.Name = "ld_CRedOFF";
            this.ld_CRedOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_CRedOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_CRedON
            // 
            this.ld_CRedON.Location = new System.Drawing.Point(935, 300);
            this.ld_CRedON.Name = "ld_CRedON";
            this.ld_CRedON.Size = new System.Drawing.Size(14, 14);
            this.ld_CRedON.BackColor = System.Drawing.Color.Lime;
            this.ld_CRedON.Visible = false;
            // 
            // btn_Gen
            // 
            this.btn_Gen.Location = new System.Drawing.Point(520, 395);
            this.btn_Gen.Name = "btn_Gen";
            this.btn_Gen.Size = new System.Drawing.Size(85, 40);
            this.btn_Gen.Text = "Gen";
            this.btn_Gen.Click += new System.EventHandler(this.btn_Gen_Click);
            // 
            // ld_CGrupoOFF
            // 
            this.ld_CGrupoOFF.Location = new System.Drawing.Point(555, 375);
            this.ld_CGrupoOFF.Name = "ld_CGrupoOFF";
            this.ld_CGrupoOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_CGrupoOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_CGrupoON
            // 
            this.ld_CGrupoON.Location = new System.Drawing.Point(555, 375);
            this.ld_CGrupoON.Name = "ld_CGrupoON";
            this.ld_CGrupoON.Size = new System.Drawing.Size(14, 14);
            this.ld_CGrupoON.BackColor = System.Drawing.Color.Lime;
            this.ld_CGrupoON.Visible = false;
            // 
            // btn_Auto
            // 
            this.btn_Auto.Location = new System.Drawing.Point(615, 395);
            this.btn_Auto.Name = "btn_Auto";
            this.btn_Auto.Size = new System.Drawing.Size(85, 40);
            this.btn_Auto.Text = "Auto";
            this.btn_Auto.Click += new System.EventHandler(this.btn_Auto_Click);
            // 
            // ld_AutoOFF
            // 
            this.ld_AutoOFF.Location = new System.Drawing.Point(650, 375);
            this.ld_AutoOFF.Name = "ld_AutoOFF";
            this.ld_AutoOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_AutoOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_AutoON
            // 
            this.ld_AutoON.Location = new System.Drawing.Point(650, 375);
            this.ld_AutoON.Name = "ld_AutoON";
            this.ld_AutoON.Size = new System.Drawing.Size(14, 14);
            this.ld_AutoON.BackColor = System.Drawing.Color.Lime;
            this.ld_AutoON.Visible = false;
            // 
            // btn_Test
            // 
            this.btn_Test.Location = new System.Drawing.Point(710, 395);
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(85, 40);
            this.btn_Test.Text = "Test";
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // ld_TestOFF
            // 
            this.ld_TestOFF.Location = new System.Drawing.Point(745, 375);
            this.ld_TestOFF.Name = "ld_TestOFF";
            this.ld_TestOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_TestOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_TestON
            // 
            this.ld_TestON.Location = new System.Drawing.Point(745, 375);
            this.ld_TestON.Name = "ld_TestON";
            this.ld_TestON.Size = new System.Drawing.Size(14, 14);
            this.ld_TestON.BackColor = System.Drawing.Color.Lime;
            this.ld_TestON.Visible = false;
            // 
            // btn_Locked
            // 
            this.btn_Locked.Location = new System.Drawing.Point(805, 395);
            this.btn_Locked.Name = "btn_Locked";
            this.btn_Locked.Size = new System.Drawing.Size(85, 40);
            this.btn_Locked.Text = "Locked";
            this.btn_Locked.Click += new System.EventHandler(this.btn_Locked_Click);
            // 
            // ld_LockedOFF
            // 
            this.ld_LockedOFF.Location = new System.Drawing.Point(840, 375);
            this.ld_LockedOFF.Name = "ld_LockedOFF";
            this.ld_LockedOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_LockedOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_LockedON
            // 
            this.ld_LockedON.Location = new System.Drawing.Point(840, 375);
            this.ld_LockedON.Name = "ld_LockedON";
            this.ld_LockedON.Size = new System.Drawing.Size(14, 14);
            this.ld_LockedON.BackColor = System.Drawing.Color.Lime;
            this.ld_LockedON.Visible = false;
            // 
            // btn_Manual
            // 
            this.btn_Manual.Location = new System.Drawing.Point(900, 395);
            this.btn_Manual.Name = "btn_Manual";
            this.btn_Manual.Size = new System.Drawing.Size(85, 40);
            this.btn_Manual.Text = "Manual";
            this.btn_Manual.Click += new System.EventHandler(this.btn_Manual_Click);
            // 
            // ld_ManualOFF
            // 
            this.ld_ManualOFF.Location = new System.Drawing.Point(935, 375);
            this.ld_ManualOFF.Name = "ld_ManualOFF";
            this.ld_ManualOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_ManualOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_ManualON
            // 
            this.ld_ManualON.Location = new System.Drawing.Point(935, 375);
            this.ld_ManualON.Name = "ld_ManualON";
            this.ld_ManualON.Size = new System.Drawing.Size(14, 14);
            this.ld_ManualON.BackColor = System.Drawing.Color.Lime;
            this.ld_ManualON.Visible = false;
            // 
            // pb_TapaBotons
            // 
            this.pb_TapaBotons.Location = new System.Drawing.Point(520, 300);
            this.pb_TapaBotons.Name = "pb_TapaBotons";
            this.pb_TapaBotons.Size = new System.Drawing.Size(470, 145);
            this.pb_TapaBotons.BackColor = System.Drawing.Color.Gray;
            this.pb_TapaBotons.Visible = false;
            // 
            // ld_ATensionOFF
            // 
            this.ld_ATensionOFF.Location = new System.Drawing.Point(545, 470);
            this.ld_ATensionOFF.Name = "ld_ATensionOFF";
            this.ld_ATensionOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_ATensionOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_ATensionON
            // 
            this.ld_ATensionON.Location = new System.Drawing.Point(545, 470);
            this.ld_ATensionON.Name = "ld_ATensionON";
            this.ld_ATensionON.Size = new System.Drawing.Size(14, 14);
            this.ld_ATensionON.BackColor = System.Drawing.Color.Lime;
            this.ld_ATensionON.Visible = false;
            // 
            // ld_AlternadorOFF
            // 
            this.ld_AlternadorOFF.Location = new System.Drawing.Point(612, 470);
            this.ld_AlternadorOFF.Name = "ld_AlternadorOFF";
            this.ld_AlternadorOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_AlternadorOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_AlternadorON
            // 
            this.ld_AlternadorON.Location = new System.Drawing.Point(612, 470);
            this.ld_AlternadorON.Name = "ld_AlternadorON";
            this.ld_AlternadorON.Size = new System.Drawing.Size(14, 14);
            this.ld_AlternadorON.BackColor = System.Drawing.Color.Lime;
            this.ld_AlternadorON.Visible = false;
            // 
            // ld_MotorArrancadoOFF
            // 
            this.ld_MotorArrancadoOFF.Location = new System.Drawing.Point(679, 470);
            this.ld_MotorArrancadoOFF.Name = "ld_MotorArrancadoOFF";
            this.ld_MotorArrancadoOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_MotorArrancadoOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_MotorArrancadoON
            // 
            this.ld_MotorArrancadoON.Location = new System.Drawing.Point(679, 470);
            this.ld_MotorArrancadoON.Name = "ld_MotorArrancadoON";
            this.ld_MotorArrancadoON.Size = new System.Drawing.Size(14, 14);
            this.ld_MotorArrancadoON.BackColor = System.Drawing.Color.Lime;
            this.ld_MotorArrancadoON.Visible = false;
            // 
            // ld_MotorEstadoOFF
            // 
            this.ld_MotorEstadoOFF.Location = new System.Drawing.Point(746, 470);
            this.ld_MotorEstadoOFF.Name = "ld_MotorEstadoOFF";
            this.ld_MotorEstadoOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_MotorEstadoOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_MotorEstadoON
            // 
            this.ld_MotorEstadoON.Location = new System.Drawing.Point(746, 470);
            this.ld_MotorEstadoON.Name = "ld_MotorEstadoON";
            this.ld_MotorEstadoON.Size = new System.Drawing.Size(14, 14);
            this.ld_MotorEstadoON.BackColor = System.Drawing.Color.Lime;
            this.ld_MotorEstadoON.Visible = false;
            // 
            // ld_ArranqueOFF
            // 
            this.ld_ArranqueOFF.Location = new System.Drawing.Point(813, 470);
            this.ld_ArranqueOFF.Name = "ld_ArranqueOFF";
            this.ld_ArranqueOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_ArranqueOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_ArranqueON
            // 
            this.ld_ArranqueON.Location = new System.Drawing.Point(813, 470);
            this.ld_ArranqueON.Name = "ld_ArranqueON";
            this.ld_ArranqueON.Size = new System.Drawing.Size(14, 14);
            this.ld_ArranqueON.BackColor = System.Drawing.Color.Lime;
            this.ld_ArranqueON.Visible = false;
            // 
            // ld_PROFF
            // 
            this.ld_PROFF.Location = new System.Drawing.Point(880, 470);
            this.ld_PROFF.Name = "ld_PROFF";
            this.ld_PROFF.Size = new System.Drawing.Size(14, 14);
            this.ld_PROFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_PRON
            // 
            this.ld_PRON.Location = new System.Drawing.Point(880, 470);
            this.ld_PRON.Name = "ld_PRON";
            this.ld_PRON.Size = new System.Drawing.Size(14, 14);
            this.ld_PRON.BackColor = System.Drawing.Color.Lime;
            this.ld_PRON.Visible = false;
            // 
            // ld_DinamoOFF
            // 
            this.ld_DinamoOFF.Location = new System.Drawing.Point(947, 470);
            this.ld_DinamoOFF.Name = "ld_DinamoOFF";
            this.ld_DinamoOFF.Size = new System.Drawing.Size(14, 14);
            this.ld_DinamoOFF.BackColor = System.Drawing.Color.DarkGreen;
            // 
            // ld_DinamoON
            // 
            this.ld_DinamoON.Location = new System.Drawing.Point(947, 470);
            this.ld_DinamoON.Name = "ld_DinamoON";
            this.ld_DinamoON.Size = new System.Drawing.Size(14, 14);
            this.ld_DinamoON.BackColor = System.Drawing.Color.Lime;
            this.ld_DinamoON.Visible = false;
            // 
            // tmr_Parpadeo
            // 
            this.tmr_Parpadeo.Interval = 500;
            this.tmr_Parpadeo.Enabled = true;
            this.tmr_Parpadeo.Tick += new System.EventHandler(this.tmr_Parpadeo_Tick);
            // 
            // tmr_Conmutacion
            // 
            this.tmr_Conmutacion.Interval = 1000;
            this.tmr_Conmutacion.Tick += new System.EventHandler(this.tmr_Conmutacion_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // tmr_SaveExcel
            // 
            this.tmr_SaveExcel.Interval = 1000;
            this.pn_EstadoGrupo.Controls.Add(this.lb_Linea1);
            this.pn_EstadoGrupo.Controls.Add(this.lb_Forzado);
            this.pn_EstadoGrupo.Controls.Add(this.lb_K);
            this.pn_EstadoGrupo.Controls.Add(this.lb_Linea3);
            this.pn_EstadoGrupo.Controls.Add(this.lb_CKR);
            this.pn_EstadoGrupo.Controls.Add(this.lb_CKG);
            this.pn_EstadoGrupo.Controls.Add(this.lb_EJP1);
            this.pn_EstadoGrupo.Controls.Add(this.lb_EJP2);
            this.pn_EstadoGrupo.Controls.Add(this.lb_IA);
            this.pn_EstadoGrupo.Controls.Add(this.lb_AE);
            this.pn_EstadoGrupo.Controls.Add(this.lb_T);
            this.pn_EstadoGrupo.Controls.Add(this.lb_F);
            // 
            // FPpal
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FPpal";
            this.Text = "Monitor CE6";
            this.Controls.Add(this.ld_DinamoON);
            this.Controls.Add(this.ld_DinamoOFF);
            this.Controls.Add(this.ld_PRON);
            this.Controls.Add(this.ld_PROFF);
            this.Controls.Add(this.ld_ArranqueON);
            this.Controls.Add(this.ld_ArranqueOFF);
            this.Controls.Add(this.ld_MotorEstadoON);
            this.Controls.Add(this.ld_MotorEstadoOFF);
            this.Controls.Add(this.ld_MotorArrancadoON);
            this.Controls.Add(this.ld_MotorArrancadoOFF);
            this.Controls.Add(this.ld_AlternadorON);
            this.Controls.Add(this.ld_AlternadorOFF);
            this.Controls.Add(this.ld_ATensionON);
            this.Controls.Add(this.ld_ATensionOFF);
            this.Controls.Add(this.pb_TapaBotons);
            this.Controls.Add(this.ld_ManualON);
            this.Controls.Add(this.ld_ManualOFF);
            this.Controls.Add(this.btn_Manual);
            this.Controls.Add(this.ld_LockedON);
            this.Controls.Add(this.ld_LockedOFF);
            this.Controls.Add(this.btn_Locked);
            this.Controls.Add(this.ld_TestON);
            this.Controls.Add(this.ld_TestOFF);
            this.Controls.Add(this.btn_Test);
            this.Controls.Add(this.ld_AutoON);
            this.Controls.Add(this.ld_AutoOFF);
            this.Controls.Add(this.btn_Auto);
            this.Controls.Add(this.ld_CGrupoON);
            this.Controls.Add(this.ld_CGrupoOFF);
            this.Controls.Add(this.btn_Gen);
            this.Controls.Add(this.ld_CRedON);
            this.Controls.Add(this.ld_CRedOFF);
            this.Controls.Add(this.btn_Mains);
            this.Controls.Add(this.ld_FTON);
            this.Controls.Add(this.ld_FTOFF);
            this.Controls.Add(this.btn_BT);
            this.Controls.Add(this.ld_ResetON);
            this.Controls.Add(this.ld_ResetOFF);
            this.Controls.Add(this.btn_Reset);
            this.Controls.Add(this.ld_StopON);
            this.Controls.Add(this.ld_StopOFF);
            this.Controls.Add(this.btn_Stop);
            this.Controls.Add(this.ld_StartON);
            this.Controls.Add(this.ld_StartOFF);
            this.Controls.Add(this.btn_Start);
            this.Controls.Add(this.btn_ReloadMant);
            this.Controls.Add(this.btn_ResetMant);
            this.Controls.Add(this.btn_switchCont);
            this.Controls.Add(this.dl_Mantenimiento);
            this.Controls.Add(this.lb_Contadores);
            this.Controls.Add(this.btn_ResetCont);
            this.Controls.Add(this.btn_switchReset);
            this.Controls.Add(this.dl_Contador);
            this.Controls.Add(this.lb_TitolCont);
            this.Controls.Add(this.pb_MWh);
            this.Controls.Add(this.dl_EAño);
            this.Controls.Add(this.lb_Año);
            this.Controls.Add(this.dl_EMes);
            this.Controls.Add(this.lb_Mes);
            this.Controls.Add(this.dl_EDia);
            this.Controls.Add(this.lb_Dia);
            this.Controls.Add(this.dl_EHora);
            this.Controls.Add(this.lb_Instantanea);
            this.Controls.Add(this.lb_Energias);
            this.Controls.Add(this.pn_CL);
            this.Controls.Add(this.dl_FDP);
            this.Controls.Add(this.lb_FDP);
            this.Controls.Add(this.dl_Preactiva);
            this.Controls.Add(this.lb_PReactiva);
            this.Controls.Add(this.dl_PAparente);
            this.Controls.Add(this.lb_PAparente);
            this.Controls.Add(this.dl_PActiva);
            this.Controls.Add(this.lb_PActiva);
            this.Controls.Add(this.lb_Potencias);
            this.Controls.Add(this.snsr_BT);
            this.Controls.Add(this.ld_Batt);
            this.Controls.Add(this.snsr_AL);
            this.Controls.Add(this.dl_Alternador);
            this.Controls.Add(this.snsr_TAc);
            this.Controls.Add(this.ld_tmpAceite);
            this.Controls.Add(this.dl_RPM);
            this.Controls.Add(this.cg_RPM);
            this.Controls.Add(this.snsr_PR);
            this.Controls.Add(this.dl_Press);
            this.Controls.Add(this.cg_PRESS);
            this.Controls.Add(this.snsr_NC);
            this.Controls.Add(this.dl_NC);
            this.Controls.Add(this.al_NC);
            this.Controls.Add(this.snsr_TAg);
            this.Controls.Add(this.dl_Temp);
            this.Controls.Add(this.at_TA);
            this.Controls.Add(this.dl_I3);
            this.Controls.Add(this.mt_I3);
            this.Controls.Add(this.dl_I2);
            this.Controls.Add(this.mt_I2);
            this.Controls.Add(this.dl_I1);
            this.Controls.Add(this.mt_I1);
            this.Controls.Add(this.pb_TapaNoConm);
            this.Controls.Add(this.pb_TapaTensRed);
            this.Controls.Add(this.pb_TapaRed);
            this.Controls.Add(this.dl_freqG);
            this.Controls.Add(this.dl_FreqR);
            this.Controls.Add(this.dl_V3NG);
            this.Controls.Add(this.dl_V2NG);
            this.Controls.Add(this.dl_V1NG);
            this.Controls.Add(this.dl_V31G);
            this.Controls.Add(this.dl_V23G);
            this.Controls.Add(this.dl_V12G);
            this.Controls.Add(this.dl_V3NR);
            this.Controls.Add(this.dl_V2NR);
            this.Controls.Add(this.dl_V1NR);
            this.Controls.Add(this.dl_V31R);
            this.Controls.Add(this.dl_V23R);
            this.Controls.Add(this.dl_V12R);
            this.Controls.Add(this.matrix1);
            this.Controls.Add(this.pn_EstadoGrupo);
            this.Controls.Add(this.pn_Alarmas);
            this.Controls.Add(this.lb_TitGrupo);
            this.Controls.Add(this.btn_switchPanel);
            this.Controls.Add(this.lb_TituloPanel);
            this.Controls.Add(this.btn_Pass);
            this.Controls.Add(this.tb_pass);
            this.Controls.Add(this.lb_pass);
            this.Controls.Add(this.cb_Idiomes);
            this.Controls.Add(this.menuStrip1);
            this.menuStrip1.ResumeLayout(false);
            this.pn_Alarmas.ResumeLayout(false);
            this.pn_EstadoGrupo.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
