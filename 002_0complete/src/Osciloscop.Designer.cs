using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Monitor_2005
{
    partial class Osciloscop
    {
        // Camps que fan servir les parts de l'oscil·lògraf
        private Control_CAN cc;
        private byte tipo;                      // 0: canals del grup, 1: canals de la xarxa
        private byte numPunts;                  // mostres rebudes a la darrera captura
        private byte numGrafiques;              // corbes dibuixades a zG_Grupo
        private bool hayCambio;                 // cal refer les corbes de zG_Grupo
        private ToolStripMenuItem Desplegable;  // menú de canals
        private bool Capturar;                  // es guarden els valors rebuts
        private int segRest;                    // segons que falten de captura
        private int segTotal;                   // segons de la captura
        public bool EnMarcha;                   // FPpal envia valors a CargarValores
        private bool MostrandoValores;          // gràfica de valors en directe
        public ArrayList ActualValOK = new ArrayList(); // valors aplicats, en l'ordre de les corbes
        private OleDbConnection conn;
        private OleDbCommand query;
        private OleDbCommand s_qry;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel pn_Osciloscop;
        private ZedGraph.ZedGraphControl zG_Grupo;
        private System.Windows.Forms.GroupBox gb_Curva1;
        private System.Windows.Forms.Label lb_maxCurva1;
        private System.Windows.Forms.Label maxCurva1;
        private System.Windows.Forms.Label lb_mediaCurva1;
        private System.Windows.Forms.Label mediaCurva1;
        private System.Windows.Forms.Label lb_minCurva1;
        private System.Windows.Forms.Label minCurva1;
        private System.Windows.Forms.GroupBox gb_Curva2;
        private System.Windows.Forms.Label lb_maxCurva2;
        private System.Windows.Forms.Label maxCurva2;
        private System.Windows.Forms.Label lb_mediaCurva2;
        private System.Windows.Forms.Label mediaCurva2;
        private System.Windows.Forms.Label lb_minCurva2;
        private System.Windows.Forms.Label minCurva2;
        private System.Windows.Forms.GroupBox gb_Curva3;
        private System.Windows.Forms.Label lb_maxCurva3;
        private System.Windows.Forms.Label maxCurva3;
        private System.Windows.Forms.Label lb_mediaCurva3;
        private System.Windows.Forms.Label mediaCurva3;
        private System.Windows.Forms.Label lb_minCurva3;
        private System.Windows.Forms.Label minCurva3;
        private System.Windows.Forms.GroupBox gb_Curva4;
        private System.Windows.Forms.Label lb_maxCurva4;
        private System.Windows.Forms.Label maxCurva4;
        private System.Windows.Forms.Label lb_mediaCurva4;
        private System.Windows.Forms.Label mediaCurva4;
        private System.Windows.Forms.Label lb_minCurva4;
        private System.Windows.Forms.Label minCurva4;
        private System.Windows.Forms.Label lb_Tension;
        private System.Windows.Forms.NumericUpDown tenMax;
        private System.Windows.Forms.NumericUpDown tenMin;
        private System.Windows.Forms.Label lb_Intensidad;
        private System.Windows.Forms.NumericUpDown intMax;
        private System.Windows.Forms.NumericUpDown intMin;
        private System.Windows.Forms.Button btn_Aplicar;
        private System.Windows.Forms.CheckBox chk_Real;
        private System.Windows.Forms.Button btn_Curvas;
        private System.Windows.Forms.Button btn_Start;
        private System.Windows.Forms.Button btn_Stop;
        private System.Windows.Forms.Button btn_GuardarLog;
        private System.Windows.Forms.CheckedListBox chk_Curvas;
        private System.Windows.Forms.Button btn_AplicarVal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_Min;
        private System.Windows.Forms.NumericUpDown nm_Min;
        private System.Windows.Forms.Label lb_Sec;
        private System.Windows.Forms.NumericUpDown nm_Sec;
        private System.Windows.Forms.Button btn_Capturar;
        private System.Windows.Forms.Button btn_DetenerCaptura;
        private System.Windows.Forms.Button btn_GuardarLogCapturas;
        private System.Windows.Forms.Button btn_CargarLogCapturas;
        private ZedGraph.ZedGraphControl zG_Valores;
        private System.Windows.Forms.GroupBox gb_MaxMin1;
        private System.Windows.Forms.Label lb_Max1;
        private System.Windows.Forms.NumericUpDown nm_Max1;
        private System.Windows.Forms.Label lb_Min1;
        private System.Windows.Forms.NumericUpDown nm_Min1;
        private System.Windows.Forms.Button btn_OKMaxMin1;
        private System.Windows.Forms.GroupBox gb_MaxMin2;
        private System.Windows.Forms.Label lb_Max2;
        private System.Windows.Forms.NumericUpDown nm_Max2;
        private System.Windows.Forms.Label lb_Min2;
        private System.Windows.Forms.NumericUpDown nm_Min2;
        private System.Windows.Forms.Button btn_OKMaxMin2;
        private System.Windows.Forms.GroupBox gb_MaxMin3;
        private System.Windows.Forms.Label lb_Max3;
        private System.Windows.Forms.NumericUpDown nm_Max3;
        private System.Windows.Forms.Label lb_Min3;
        private System.Windows.Forms.NumericUpDown nm_Min3;
        private System.Windows.Forms.Button btn_OKMaxMin3;
        private System.Windows.Forms.GroupBox gb_MaxMin4;
        private System.Windows.Forms.Label lb_Max4;
        private System.Windows.Forms.NumericUpDown nm_Max4;
        private System.Windows.Forms.Label lb_Min4;
        private System.Windows.Forms.NumericUpDown nm_Min4;
        private System.Windows.Forms.Button btn_OKMaxMin4;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusXY;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer tmr_Sec;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        // Mono només pinta el menú de canals si la barra de Desplegable s'ha distribuït.
        private void btn_Curvas_ContextMenuStripChanged(object sender, System.EventArgs e)
        {
            Desplegable.Owner.PerformLayout();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pn_Osciloscop = new System.Windows.Forms.Panel();
            this.zG_Grupo = new ZedGraph.ZedGraphControl();
            this.gb_Curva1 = new System.Windows.Forms.GroupBox();
            this.lb_maxCurva1 = new System.Windows.Forms.Label();
            this.maxCurva1 = new System.Windows.Forms.Label();
            this.lb_mediaCurva1 = new System.Windows.Forms.Label();
            this.mediaCurva1 = new System.Windows.Forms.Label();
            this.lb_minCurva1 = new System.Windows.Forms.Label();
            this.minCurva1 = new System.Windows.Forms.Label();
            this.gb_Curva2 = new System.Windows.Forms.GroupBox();
            this.lb_maxCurva2 = new System.Windows.Forms.Label();
            this.maxCurva2 = new System.Windows.Forms.Label();
            this.lb_mediaCurva2 = new System.Windows.Forms.Label();
            this.mediaCurva2 = new System.Windows.Forms.Label();
            this.lb_minCurva2 = new System.Windows.Forms.Label();
            this.minCurva2 = new System.Windows.Forms.Label();
            this.gb_Curva3 = new System.Windows.Forms.GroupBox();
            this.lb_maxCurva3 = new System.Windows.Forms.Label();
            this.maxCurva3 = new System.Windows.Forms.Label();
            this.lb_mediaCurva3 = new System.Windows.Forms.Label();
            this.mediaCurva3 = new System.Windows.Forms.Label();
            this.lb_minCurva3 = new System.Windows.Forms.Label();
            this.minCurva3 = new System.Windows.Forms.Label();
            this.gb_Curva4 = new System.Windows.Forms.GroupBox();
            this.lb_maxCurva4 = new System.Windows.Forms.Label();
            this.maxCurva4 = new System.Windows.Forms.Label();
            this.lb_mediaCurva4 = new System.Windows.Forms.Label();
            this.mediaCurva4 = new System.Windows.Forms.Label();
            this.lb_minCurva4 = new System.Windows.Forms.Label();
            this.minCurva4 = new System.Windows.Forms.Label();
            this.lb_Tension = new System.Windows.Forms.Label();
            this.tenMax = new System.Windows.Forms.NumericUpDown();
            this.tenMin = new System.Windows.Forms.NumericUpDown();
            this.lb_Intensidad = new System.Windows.Forms.Label();
            this.intMax = new System.Windows.Forms.NumericUpDown();
            this.intMin = new System.Windows.Forms.NumericUpDown();
            this.btn_Aplicar = new System.Windows.Forms.Button();
            this.chk_Real = new System.Windows.Forms.CheckBox();
            this.btn_Curvas = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_GuardarLog = new System.Windows.Forms.Button();
            this.chk_Curvas = new System.Windows.Forms.CheckedListBox();
            this.btn_AplicarVal = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_Min = new System.Windows.Forms.Label();
            this.nm_Min = new System.Windows.Forms.NumericUpDown();
            this.lb_Sec = new System.Windows.Forms.Label();
            this.nm_Sec = new System.Windows.Forms.NumericUpDown();
            this.btn_Capturar = new System.Windows.Forms.Button();
            this.btn_DetenerCaptura = new System.Windows.Forms.Button();
            this.btn_GuardarLogCapturas = new System.Windows.Forms.Button();
            this.btn_CargarLogCapturas = new System.Windows.Forms.Button();
            this.zG_Valores = new ZedGraph.ZedGraphControl();
            this.gb_MaxMin1 = new System.Windows.Forms.GroupBox();
            this.lb_Max1 = new System.Windows.Forms.Label();
            this.nm_Max1 = new System.Windows.Forms.NumericUpDown();
            this.lb_Min1 = new System.Windows.Forms.Label();
            this.nm_Min1 = new System.Windows.Forms.NumericUpDown();
            this.btn_OKMaxMin1 = new System.Windows.Forms.Button();
            this.gb_MaxMin2 = new System.Windows.Forms.GroupBox();
            this.lb_Max2 = new System.Windows.Forms.Label();
            this.nm_Max2 = new System.Windows.Forms.NumericUpDown();
            this.lb_Min2 = new System.Windows.Forms.Label();
            this.nm_Min2 = new System.Windows.Forms.NumericUpDown();
            this.btn_OKMaxMin2 = new System.Windows.Forms.Button();
            this.gb_MaxMin3 = new System.Windows.Forms.GroupBox();
            this.lb_Max3 = new System.Windows.Forms.Label();
            this.nm_Max3 = new System.Windows.Forms.NumericUpDown();
            this.lb_Min3 = new System.Windows.Forms.Label();
            this.nm_Min3 = new System.Windows.Forms.NumericUpDown();
            this.btn_OKMaxMin3 = new System.Windows.Forms.Button();
            this.gb_MaxMin4 = new System.Windows.Forms.GroupBox();
            this.lb_Max4 = new System.Windows.Forms.Label();
            this.nm_Max4 = new System.Windows.Forms.NumericUpDown();
            this.lb_Min4 = new System.Windows.Forms.Label();
            this.nm_Min4 = new System.Windows.Forms.NumericUpDown();
            this.btn_OKMaxMin4 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusXY = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmr_Sec = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(900, 598);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            // 
            // tabPage1
            // 
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(892, 572);
            this.tabPage1.Text = "Osciloscopio";
            this.tabPage1.Controls.Add(this.tabControl2);
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(892, 572);
            this.tabPage2.Text = "Valores";
            this.tabPage2.Controls.Add(this.chk_Curvas);
            this.tabPage2.Controls.Add(this.btn_AplicarVal);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.btn_GuardarLogCapturas);
            this.tabPage2.Controls.Add(this.btn_CargarLogCapturas);
            this.tabPage2.Controls.Add(this.zG_Valores);
            this.tabPage2.Controls.Add(this.gb_MaxMin1);
            this.tabPage2.Controls.Add(this.gb_MaxMin2);
            this.tabPage2.Controls.Add(this.gb_MaxMin3);
            this.tabPage2.Controls.Add(this.gb_MaxMin4);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(884, 564);
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(876, 538);
            this.tabPage3.Text = "Grupo";
            this.tabPage3.Controls.Add(this.pn_Osciloscop);
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(876, 538);
            this.tabPage4.Text = "Red";
            // 
            // pn_Osciloscop
            // 
            this.pn_Osciloscop.Location = new System.Drawing.Point(0, 0);
            this.pn_Osciloscop.Name = "pn_Osciloscop";
            this.pn_Osciloscop.Size = new System.Drawing.Size(876, 538);
            this.pn_Osciloscop.Controls.Add(this.zG_Grupo);
            this.pn_Osciloscop.Controls.Add(this.gb_Curva1);
            this.pn_Osciloscop.Controls.Add(this.gb_Curva2);
            this.pn_Osciloscop.Controls.Add(this.gb_Curva3);
            this.pn_Osciloscop.Controls.Add(this.gb_Curva4);
            this.pn_Osciloscop.Controls.Add(this.lb_Tension);
            this.pn_Osciloscop.Controls.Add(this.tenMax);
            this.pn_Osciloscop.Controls.Add(this.tenMin);
            this.pn_Osciloscop.Controls.Add(this.lb_Intensidad);
            this.pn_Osciloscop.Controls.Add(this.intMax);
            this.pn_Osciloscop.Controls.Add(this.intMin);
            this.pn_Osciloscop.Controls.Add(this.btn_Aplicar);
            this.pn_Osciloscop.Controls.Add(this.chk_Real);
            this.pn_Osciloscop.Controls.Add(this.btn_Curvas);
            this.pn_Osciloscop.Controls.Add(this.btn_Start);
            this.pn_Osciloscop.Controls.Add(this.btn_Stop);
            this.pn_Osciloscop.Controls.Add(this.btn_GuardarLog);
            // 
            // zG_Grupo
            // 
            this.zG_Grupo.Location = new System.Drawing.Point(5, 5);
            this.zG_Grupo.Name = "zG_Grupo";
            this.zG_Grupo.Size = new System.Drawing.Size(650, 480);
            // 
            // gb_Curva1
            // 
            this.gb_Curva1.Location = new System.Drawing.Point(665, 5);
            this.gb_Curva1.Name = "gb_Curva1";
            this.gb_Curva1.Size = new System.Drawing.Size(200, 78);
            this.gb_Curva1.Text = "Valores ";
            this.gb_Curva1.Controls.Add(this.lb_maxCurva1);
            this.gb_Curva1.Controls.Add(this.maxCurva1);
            this.gb_Curva1.Controls.Add(this.lb_mediaCurva1);
            this.gb_Curva1.Controls.Add(this.mediaCurva1);
            this.gb_Curva1.Controls.Add(this.lb_minCurva1);
            this.gb_Curva1.Controls.Add(this.minCurva1);
            // 
            // lb_maxCurva1
            // 
            this.lb_maxCurva1.Location = new System.Drawing.Point(8, 16);
            this.lb_maxCurva1.Name = "lb_maxCurva1";
            this.lb_maxCurva1.Size = new System.Drawing.Size(50, 17);
            this.lb_maxCurva1.Text = "Max";
            // 
            // maxCurva1
            // 
            this.maxCurva1.Location = new System.Drawing.Point(60, 16);
            this.maxCurva1.Name = "maxCurva1";
            this.maxCurva1.Size = new System.Drawing.Size(130, 17);
            this.maxCurva1.Text = "--";
            // 
            // lb_mediaCurva1
            // 
            this.lb_mediaCurva1.Location = new System.Drawing.Point(8, 35);
            this.lb_mediaCurva1.Name = "lb_mediaCurva1";
            this.lb_mediaCurva1.Size = new System.Drawing.Size(50, 17);
            this.lb_mediaCurva1.Text = "Media";
            // 
            // mediaCurva1
            // 
            this.mediaCurva1.Location = new System.Drawing.Point(60, 35);
            this.mediaCurva1.Name = "mediaCurva1";
            this.mediaCurva1.Size = new System.Drawing.Size(130, 17);
            this.mediaCurva1.Text = "--";
            // 
            // lb_minCurva1
            // 
            this.lb_minCurva1.Location = new System.Drawing.Point(8, 54);
            this.lb_minCurva1.Name = "lb_minCurva1";
            this.lb_minCurva1.Size = new System.Drawing.Size(50, 17);
            this.lb_minCurva1.Text = "Min";
            // 
            // minCurva1
            // 
            this.minCurva1.Location = new System.Drawing.Point(60, 54);
            this.minCurva1.Name = "minCurva1";
            this.minCurva1.Size = new System.Drawing.Size(130, 17);
            this.minCurva1.Text = "--";
            // 
            // gb_Curva2
            // 
            this.gb_Curva2.Location = new System.Drawing.Point(665, 87);
            this.gb_Curva2.Name = "gb_Curva2";
            this.gb_Curva2.Size = new System.Drawing.Size(200, 78);
            this.gb_Curva2.Text = "Valores ";
            this.gb_Curva2.Controls.Add(this.lb_maxCurva2);
            this.gb_Curva2.Controls.Add(this.maxCurva2);
            this.gb_Curva2.Controls.Add(this.lb_mediaCurva2);
            this.gb_Curva2.Controls.Add(this.mediaCurva2);
            this.gb_Curva2.Controls.Add(this.lb_minCurva2);
            this.gb_Curva2.Controls.Add(this.minCurva2);
            // 
            // lb_maxCurva2
            // 
            this.lb_maxCurva2.Location = new System.Drawing.Point(8, 16);
            this.lb_maxCurva2.Name = "lb_maxCurva2";
            this.lb_maxCurva2.Size = new System.Drawing.Size(50, 17);
            this.lb_maxCurva2.Text = "Max";
            // 
            // maxCurva2
            // 
            this.maxCurva2.Location = new System.Drawing.Point(60, 16);
            this.maxCurva2.Name = "maxCurva2";
            this.maxCurva2.Size = new System.Drawing.Size(130, 17);
            this.maxCurva2.Text = "--";
            // 
            // lb_mediaCurva2
            // 
            this.lb_mediaCurva2.Location = new System.Drawing.Point(8, 35);
            this.lb_mediaCurva2.Name = "lb_mediaCurva2";
            this.lb_mediaCurva2.Size = new System.Drawing.Size(50, 17);
            this.lb_mediaCurva2.Text = "Media";
            // 
            // mediaCurva2
            // 
            this.mediaCurva2.Location = new System.Drawing.Point(60, 35);
            this.mediaCurva2.Name = "mediaCurva2";
            this.mediaCurva2.Size = new System.Drawing.Size(130, 17);
            this.mediaCurva2.Text = "--";
            // 
            // lb_minCurva2
            // 
            this.lb_minCurva2.Location = new System.Drawing.Point(8, 54);
            this.lb_minCurva2.Name = "lb_minCurva2";
            this.lb_minCurva2.Size = new System.Drawing.Size(50, 17);
            this.lb_minCurva2.Text = "Min";
            // 
            // minCurva2
            // 
            this.minCurva2.Location = new System.Drawing.Point(60, 54);
            this.minCurva2.Name = "minCurva2";
            this.minCurva2.Size = new System.Drawing.Size(130, 17);
            this.minCurva2.Text = "--";
            // 
            // gb_Curva3
            // 
            this.gb_Curva3.Location = new System.Drawing.Point(665, 169);
            this.gb_Curva3.Name = "gb_Curva3";
            this.gb_Curva3.Size = new System.Drawing.Size(200, 78);
            this.gb_Curva3.Text = "Valores ";
            this.gb_Curva3.Controls.Add(this.lb_maxCurva3);
            this.gb_Curva3.Controls.Add(this.maxCurva3);
            this.gb_Curva3.Controls.Add(this.lb_mediaCurva3);
            this.gb_Curva3.Controls.Add(this.mediaCurva3);
            this.gb_Curva3.Controls.Add(this.lb_minCurva3);
            this.gb_Curva3.Controls.Add(this.minCurva3);
            // 
            // lb_maxCurva3
            // 
            this.lb_maxCurva3.Location = new System.Drawing.Point(8, 16);
            this.lb_maxCurva3.Name = "lb_maxCurva3";
            this.lb_maxCurva3.Size = new System.Drawing.Size(50, 17);
            this.lb_maxCurva3.Text = "Max";
            // 
            // maxCurva3
            // 
            this.maxCurva3.Location = new System.Drawing.Point(60, 16);
            this.maxCurva3.Name = "maxCurva3";
            this.maxCurva3.Size = new System.Drawing.Size(130, 17);
            this.maxCurva3.Text = "--";
            // 
            // lb_mediaCurva3
            // 
            this.lb_mediaCurva3.Location = new System.Drawing.Point(8, 35);
            this.lb_mediaCurva3.Name = "lb_mediaCurva3";
            this.lb_mediaCurva3.Size = new System.Drawing.Size(50, 17);
            this.lb_mediaCurva3.Text = "Media";
            // 
            // mediaCurva3
            // 
            this.mediaCurva3.Location = new System.Drawing.Point(60, 35);
            this.mediaCurva3.Name = "mediaCurva3";
            this.mediaCurva3.Size = new System.Drawing.Size(130, 17);
            this.mediaCurva3.Text = "--";
            // 
            // lb_minCurva3
            // 
            this.lb_minCurva3.Location = new System.Drawing.Point(8, 54);
            this.lb_minCurva3.Name = "lb_minCurva3";
            this.lb_minCurva3.Size = new System.Drawing.Size(50, 17);
            this.lb_minCurva3.Text = "Min";
            // 
            // minCurva3
            // 
            this.minCurva3.Location = new System.Drawing.Point(60, 54);
            this.minCurva3.Name = "minCurva3";
            this.minCurva3.Size = new System.Drawing.Size(130, 17);
            this.minCurva3.Text = "--";
            // 
            // gb_Curva4
            // 
            this.gb_Curva4.Location = new System.Drawing.Point(665, 251);
            this.gb_Curva4.Name = "gb_Curva4";
            this.gb_Curva4.Size = new System.Drawing.Size(200, 78);
            this.gb_Curva4.Text = "Valores ";
            this.gb_Curva4.Controls.Add(this.lb_maxCurva4);
            this.gb_Curva4.Controls.Add(this.maxCurva4);
            this.gb_Curva4.Controls.Add(this.lb_mediaCurva4);
            this.gb_Curva4.Controls.Add(this.mediaCurva4);
            this.gb_Curva4.Controls.Add(this.lb_minCurva4);
            this.gb_Curva4.Controls.Add(this.minCurva4);
            // 
            // lb_maxCurva4
            // 
            this.lb_maxCurva4.Location = new System.Drawing.Point(8, 16);
            this.lb_maxCurva4.Name = "lb_maxCurva4";
            this.lb_maxCurva4.Size = new System.Drawing.Size(50, 17);
            this.lb_maxCurva4.Text = "Max";
            // 
            // maxCurva4
            // 
            this.maxCurva4.Location = new System.Drawing.Point(60, 16);
            this.maxCurva4.Name = "maxCurva4";
            this.maxCurva4.Size = new System.Drawing.Size(130, 17);
            this.maxCurva4.Text = "--";
            // 
            // lb_mediaCurva4
            // 
            this.lb_mediaCurva4.Location = new System.Drawing.Point(8, 35);
            this.lb_mediaCurva4.Name = "lb_mediaCurva4";
            this.lb_mediaCurva4.Size = new System.Drawing.Size(50, 17);
            this.lb_mediaCurva4.Text = "Media";
            // 
            // mediaCurva4
            // 
            this.mediaCurva4.Location = new System.Drawing.Point(60, 35);
            this.mediaCurva4.Name = "mediaCurva4";
            this.mediaCurva4.Size = new System.Drawing.Size(130, 17);
            this.mediaCurva4.Text = "--";
            // 
            // lb_minCurva4
            // 
            this.lb_minCurva4.Location = new System.Drawing.Point(8, 54);
            this.lb_minCurva4.Name = "lb_minCurva4";
            this.lb_minCurva4.Size = new System.Drawing.Size(50, 17);
            this.lb_minCurva4.Text = "Min";
            // 
            // minCurva4
            // 
            this.minCurva4.Location = new System.Drawing.Point(60, 54);
            this.minCurva4.Name = "minCurva4";
            this.minCurva4.Size = new System.Drawing.Size(130, 17);
            this.minCurva4.Text = "--";
            // 
            // lb_Tension
            // 
            this.lb_Tension.Location = new System.Drawing.Point(665, 340);
            this.lb_Tension.Name = "lb_Tension";
            this.lb_Tension.Size = new System.Drawing.Size(100, 17);
            this.lb_Tension.Text = "Tensión (máx/mín)";
            // 
            // tenMax
            // 
            this.tenMax.Location = new System.Drawing.Point(665, 358);
            this.tenMax.Name = "tenMax";
            this.tenMax.Size = new System.Drawing.Size(90, 20);
            this.tenMax.Minimum = -10000;
            this.tenMax.Maximum = 10000;
            // 
            // tenMin
            // 
            this.tenMin.Location = new System.Drawing.Point(765, 358);
            this.tenMin.Name = "tenMin";
            this.tenMin.Size = new System.Drawing.Size(90, 20);
            this.tenMin.Minimum = -10000;
            this.tenMin.Maximum = 10000;
            // 
            // lb_Intensidad
            // 
            this.lb_Intensidad.Location = new System.Drawing.Point(665, 385);
            this.lb_Intensidad.Name = "lb_Intensidad";
            this.lb_Intensidad.Size = new System.Drawing.Size(120, 17);
            this.lb_Intensidad.Text = "Intensidad (máx/mín)";
            // 
            // intMax
            // 
            this.intMax.Location = new System.Drawing.Point(665, 403);
            this.intMax.Name = "intMax";
            this.intMax.Size = new System.Drawing.Size(90, 20);
            this.intMax.Minimum = -10000;
            this.intMax.Maximum = 10000;
            // 
            // intMin
            // 
            this.intMin.Location = new System.Drawing.Point(765, 403);
            this.intMin.Name = "intMin";
            this.intMin.Size = new System.Drawing.Size(90, 20);
            this.intMin.Minimum = -10000;
            this.intMin.Maximum = 10000;
            // 
            // btn_Aplicar
            // 
            this.btn_Aplicar.Location = new System.Drawing.Point(665, 430);
            this.btn_Aplicar.Name = "btn_Aplicar";
            this.btn_Aplicar.Size = new System.Drawing.Size(190, 25);
            this.btn_Aplicar.Text = "Aplicar escalas";
            this.btn_Aplicar.Click += new System.EventHandler(this.btn_Aplicar_Click);
            // 
            // chk_Real
            // 
            this.chk_Real.Location = new System.Drawing.Point(5, 495);
            this.chk_Real.Name = "chk_Real";
            this.chk_Real.Size = new System.Drawing.Size(110, 24);
            this.chk_Real.Text = "Valores reales";
            this.chk_Real.Checked = true;
            // 
            // btn_Curvas
            // 
            this.btn_Curvas.Location = new System.Drawing.Point(120, 495);
            this.btn_Curvas.Name = "btn_Curvas";
            this.btn_Curvas.Size = new System.Drawing.Size(100, 25);
            this.btn_Curvas.Text = "Curvas";
            this.btn_Curvas.Click += new System.EventHandler(this.btn_Curvas_Click);
            this.btn_Curvas.ContextMenuStripChanged += new System.EventHandler(this.btn_Curvas_ContextMenuStripChanged);
            // 
            // btn_Start
            // 
            this.btn_Start.Location = new System.Drawing.Point(225, 495);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(100, 25);
            this.btn_Start.Text = "Start";
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Location = new System.Drawing.Point(330, 495);
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(100, 25);
            this.btn_Stop.Text = "Stop";
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_GuardarLog
            // 
            this.btn_GuardarLog.Location = new System.Drawing.Point(435, 495);
            this.btn_GuardarLog.Name = "btn_GuardarLog";
            this.btn_GuardarLog.Size = new System.Drawing.Size(100, 25);
            this.btn_GuardarLog.Text = "Guardar Log";
            this.btn_GuardarLog.Click += new System.EventHandler(this.btn_GuardarLog_Click);
            // 
            // chk_Curvas
            // 
            this.chk_Curvas.Location = new System.Drawing.Point(5, 5);
            this.chk_Curvas.Name = "chk_Curvas";
            this.chk_Curvas.Size = new System.Drawing.Size(200, 379);
            this.chk_Curvas.CheckOnClick = true;
            this.chk_Curvas.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chk_Curvas_ItemCheck);
            // 
            // btn_AplicarVal
            // 
            this.btn_AplicarVal.Location = new System.Drawing.Point(5, 390);
            this.btn_AplicarVal.Name = "btn_AplicarVal";
            this.btn_AplicarVal.Size = new System.Drawing.Size(200, 25);
            this.btn_AplicarVal.Text = "Aplicar";
            this.btn_AplicarVal.Click += new System.EventHandler(this.btn_AplicarVal_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(5, 420);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 85);
            this.groupBox1.Text = "Captura";
            this.groupBox1.Enabled = false;
            this.groupBox1.Controls.Add(this.lb_Min);
            this.groupBox1.Controls.Add(this.nm_Min);
            this.groupBox1.Controls.Add(this.lb_Sec);
            this.groupBox1.Controls.Add(this.nm_Sec);
            this.groupBox1.Controls.Add(this.btn_Capturar);
            this.groupBox1.Controls.Add(this.btn_DetenerCaptura);
            // 
            // lb_Min
            // 
            this.lb_Min.Location = new System.Drawing.Point(8, 20);
            this.lb_Min.Name = "lb_Min";
            this.lb_Min.Size = new System.Drawing.Size(30, 17);
            this.lb_Min.Text = "Min";
            // 
            // nm_Min
            // 
            this.nm_Min.Location = new System.Drawing.Point(40, 18);
            this.nm_Min.Name = "nm_Min";
            this.nm_Min.Size = new System.Drawing.Size(50, 20);
            this.nm_Min.Maximum = 59;
            // 
            // lb_Sec
            // 
            this.lb_Sec.Location = new System.Drawing.Point(100, 20);
            this.lb_Sec.Name = "lb_Sec";
            this.lb_Sec.Size = new System.Drawing.Size(30, 17);
            this.lb_Sec.Text = "Seg";
            // 
            // nm_Sec
            // 
            this.nm_Sec.Location = new System.Drawing.Point(132, 18);
            this.nm_Sec.Name = "nm_Sec";
            this.nm_Sec.Size = new System.Drawing.Size(50, 20);
            this.nm_Sec.Maximum = 59;
            // 
            // btn_Capturar
            // 
            this.btn_Capturar.Location = new System.Drawing.Point(8, 48);
            this.btn_Capturar.Name = "btn_Capturar";
            this.btn_Capturar.Size = new System.Drawing.Size(85, 25);
            this.btn_Capturar.Text = "Capturar";
            this.btn_Capturar.Enabled = false;
            this.btn_Capturar.Click += new System.EventHandler(this.btn_Capturar_Click);
            // 
            // btn_DetenerCaptura
            // 
            this.btn_DetenerCaptura.Location = new System.Drawing.Point(100, 48);
            this.btn_DetenerCaptura.Name = "btn_DetenerCaptura";
            this.btn_DetenerCaptura.Size = new System.Drawing.Size(85, 25);
            this.btn_DetenerCaptura.Text = "Detener";
            this.btn_DetenerCaptura.Enabled = false;
            this.btn_DetenerCaptura.Click += new System.EventHandler(this.btn_DetenerCaptura_Click);
            // 
            // btn_GuardarLogCapturas
            // 
            this.btn_GuardarLogCapturas.Location = new System.Drawing.Point(5, 512);
            this.btn_GuardarLogCapturas.Name = "btn_GuardarLogCapturas";
            this.btn_GuardarLogCapturas.Size = new System.Drawing.Size(97, 25);
            this.btn_GuardarLogCapturas.Text = "Guardar Log";
            this.btn_GuardarLogCapturas.Enabled = false;
            this.btn_GuardarLogCapturas.Click += new System.EventHandler(this.btn_GuardarLogCapturas_Click);
            // 
            // btn_CargarLogCapturas
            // 
            this.btn_CargarLogCapturas.Location = new System.Drawing.Point(108, 512);
            this.btn_CargarLogCapturas.Name = "btn_CargarLogCapturas";
            this.btn_CargarLogCapturas.Size = new System.Drawing.Size(97, 25);
            this.btn_CargarLogCapturas.Text = "Cargar Log";
            this.btn_CargarLogCapturas.Click += new System.EventHandler(this.button1_Click);
            // 
            // zG_Valores
            // 
            this.zG_Valores.Location = new System.Drawing.Point(215, 5);
            this.zG_Valores.Name = "zG_Valores";
            this.zG_Valores.Size = new System.Drawing.Size(670, 440);
            this.zG_Valores.MouseMoveEvent += new ZedGraph.ZedMouseEventHandler(this.zG_Valores_MouseMoveEvent_1);
            // 
            // gb_MaxMin1
            // 
            this.gb_MaxMin1.Location = new System.Drawing.Point(215, 450);
            this.gb_MaxMin1.Name = "gb_MaxMin1";
            this.gb_MaxMin1.Size = new System.Drawing.Size(163, 88);
            this.gb_MaxMin1.Text = "Eje Y1";
            this.gb_MaxMin1.Enabled = false;
            this.gb_MaxMin1.Controls.Add(this.lb_Max1);
            this.gb_MaxMin1.Controls.Add(this.nm_Max1);
            this.gb_MaxMin1.Controls.Add(this.lb_Min1);
            this.gb_MaxMin1.Controls.Add(this.nm_Min1);
            this.gb_MaxMin1.Controls.Add(this.btn_OKMaxMin1);
            // 
            // lb_Max1
            // 
            this.lb_Max1.Location = new System.Drawing.Point(6, 20);
            this.lb_Max1.Name = "lb_Max1";
            this.lb_Max1.Size = new System.Drawing.Size(30, 17);
            this.lb_Max1.Text = "Max";
            // 
            // nm_Max1
            // 
            this.nm_Max1.Location = new System.Drawing.Point(40, 18);
            this.nm_Max1.Name = "nm_Max1";
            this.nm_Max1.Size = new System.Drawing.Size(70, 20);
            this.nm_Max1.Minimum = -20000;
            this.nm_Max1.Maximum = 20000;
            // 
            // lb_Min1
            // 
            this.lb_Min1.Location = new System.Drawing.Point(6, 45);
            this.lb_Min1.Name = "lb_Min1";
            this.lb_Min1.Size = new System.Drawing.Size(30, 17);
            this.lb_Min1.Text = "Min";
            // 
            // nm_Min1
            // 
            this.nm_Min1.Location = new System.Drawing.Point(40, 43);
            this.nm_Min1.Name = "nm_Min1";
            this.nm_Min1.Size = new System.Drawing.Size(70, 20);
            this.nm_Min1.Minimum = -20000;
            this.nm_Min1.Maximum = 20000;
            // 
            // btn_OKMaxMin1
            // 
            this.btn_OKMaxMin1.Location = new System.Drawing.Point(115, 30);
            this.btn_OKMaxMin1.Name = "btn_OKMaxMin1";
            this.btn_OKMaxMin1.Size = new System.Drawing.Size(40, 25);
            this.btn_OKMaxMin1.Text = "OK";
            this.btn_OKMaxMin1.Click += new System.EventHandler(this.btn_OKMaxMin1_Click);
            // 
            // gb_MaxMin2
            // 
            this.gb_MaxMin2.Location = new System.Drawing.Point(383, 450);
            this.gb_MaxMin2.Name = "gb_MaxMin2";
            this.gb_MaxMin2.Size = new System.Drawing.Size(163, 88);
            this.gb_MaxMin2.Text = "Eje Y2";
            this.gb_MaxMin2.Enabled = false;
            this.gb_MaxMin2.Controls.Add(this.lb_Max2);
            this.gb_MaxMin2.Controls.Add(this.nm_Max2);
            this.gb_MaxMin2.Controls.Add(this.lb_Min2);
            this.gb_MaxMin2.Controls.Add(this.nm_Min2);
            this.gb_MaxMin2.Controls.Add(this.btn_OKMaxMin2);
            // 
            // lb_Max2
            // 
            this.lb_Max2.Location = new System.Drawing.Point(6, 20);
            this.lb_Max2.Name = "lb_Max2";
            this.lb_Max2.Size = new System.Drawing.Size(30, 17);
            this.lb_Max2.Text = "Max";
            // 
            // nm_Max2
            // 
            this.nm_Max2.Location = new System.Drawing.Point(40, 18);
            this.nm_Max2.Name = "nm_Max2";
            this.nm_Max2.Size = new System.Drawing.Size(70, 20);
            this.nm_Max2.Minimum = -20000;
            this.nm_Max2.Maximum = 20000;
            // 
            // lb_Min2
            // 
            this.lb_Min2.Location = new System.Drawing.Point(6, 45);
            this.lb_Min2.Name = "lb_Min2";
            this.lb_Min2.Size = new System.Drawing.Size(30, 17);
            this.lb_Min2.Text = "Min";
            // 
            // nm_Min2
            // 
            this.nm_Min2.Location = new System.Drawing.Point(40, 43);
            this.nm_Min2.Name = "nm_Min2";
            this.nm_Min2.Size = new System.Drawing.Size(70, 20);
            this.nm_Min2.Minimum = -20000;
            this.nm_Min2.Maximum = 20000;
            // 
            // btn_OKMaxMin2
            // 
            this.btn_OKMaxMin2.Location = new System.Drawing.Point(115, 30);
            this.btn_OKMaxMin2.Name = "btn_OKMaxMin2";
            this.btn_OKMaxMin2.Size = new System.Drawing.Size(40, 25);
            this.btn_OKMaxMin2.Text = "OK";
            this.btn_OKMaxMin2.Click += new System.EventHandler(this.btn_OKMaxMin2_Click);
            // 
            // gb_MaxMin3
            // 
            this.gb_MaxMin3.Location = new System.Drawing.Point(551, 450);
            this.gb_MaxMin3.Name = "gb_MaxMin3";
            this.gb_MaxMin3.Size = new System.Drawing.Size(163, 88);
            this.gb_MaxMin3.Text = "Eje Y3";
            this.gb_MaxMin3.Enabled = false;
            this.gb_MaxMin3.Controls.Add(this.lb_Max3);
            this.gb_MaxMin3.Controls.Add(this.nm_Max3);
            this.gb_MaxMin3.Controls.Add(this.lb_Min3);
            this.gb_MaxMin3.Controls.Add(this.nm_Min3);
            this.gb_MaxMin3.Controls.Add(this.btn_OKMaxMin3);
            // 
            // lb_Max3
            // 
            this.lb_Max3.Location = new System.Drawing.Point(6, 20);
            this.lb_Max3.Name = "lb_Max3";
            this.lb_Max3.Size = new System.Drawing.Size(30, 17);
            this.lb_Max3.Text = "Max";
            // 
            // nm_Max3
            // 
            this.nm_Max3.Location = new System.Drawing.Point(40, 18);
            this.nm_Max3.Name = "nm_Max3";
            this.nm_Max3.Size = new System.Drawing.Size(70, 20);
            this.nm_Max3.Minimum = -20000;
            this.nm_Max3.Maximum = 20000;
            // 
            // lb_Min3
            // 
            this.lb_Min3.Location = new System.Drawing.Point(6, 45);
            this.lb_Min3.Name = "lb_Min3";
            this.lb_Min3.Size = new System.Drawing.Size(30, 17);
            this.lb_Min3.Text = "Min";
            // 
            // nm_Min3
            // 
            this.nm_Min3.Location = new System.Drawing.Point(40, 43);
            this.nm_Min3.Name = "nm_Min3";
            this.nm_Min3.Size = new System.Drawing.Size(70, 20);
            this.nm_Min3.Minimum = -20000;
            this.nm_Min3.Maximum = 20000;
            // 
            // btn_OKMaxMin3
            // 
            this.btn_OKMaxMin3.Location = new System.Drawing.Point(115, 30);
            this.btn_OKMaxMin3.Name = "btn_OKMaxMin3";
            this.btn_OKMaxMin3.Size = new System.Drawing.Size(40, 25);
            this.btn_OKMaxMin3.Text = "OK";
            this.btn_OKMaxMin3.Click += new System.EventHandler(this.btn_OKMaxMin3_Click);
            // 
            // gb_MaxMin4
            // 
            this.gb_MaxMin4.Location = new System.Drawing.Point(719, 450);
            this.gb_MaxMin4.Name = "gb_MaxMin4";
            this.gb_MaxMin4.Size = new System.Drawing.Size(163, 88);
            this.gb_MaxMin4.Text = "Eje Y4";
            this.gb_MaxMin4.Enabled = false;
            this.gb_MaxMin4.Controls.Add(this.lb_Max4);
            this.gb_MaxMin4.Controls.Add(this.nm_Max4);
            this.gb_MaxMin4.Controls.Add(this.lb_Min4);
            this.gb_MaxMin4.Controls.Add(this.nm_Min4);
            this.gb_MaxMin4.Controls.Add(this.btn_OKMaxMin4);
            // 
            // lb_Max4
            // 
            this.lb_Max4.Location = new System.Drawing.Point(6, 20);
            this.lb_Max4.Name = "lb_Max4";
            this.lb_Max4.Size = new System.Drawing.Size(30, 17);
            this.lb_Max4.Text = "Max";
            // 
            // nm_Max4
            // 
            this.nm_Max4.Location = new System.Drawing.Point(40, 18);
            this.nm_Max4.Name = "nm_Max4";
            this.nm_Max4.Size = new System.Drawing.Size(70, 20);
            this.nm_Max4.Minimum = -20000;
            this.nm_Max4.Maximum = 20000;
            // 
            // lb_Min4
            // 
            this.lb_Min4.Location = new System.Drawing.Point(6, 45);
            this.lb_Min4.Name = "lb_Min4";
            this.lb_Min4.Size = new System.Drawing.Size(30, 17);
            this.lb_Min4.Text = "Min";
            // 
            // nm_Min4
            // 
            this.nm_Min4.Location = new System.Drawing.Point(40, 43);
            this.nm_Min4.Name = "nm_Min4";
            this.nm_Min4.Size = new System.Drawing.Size(70, 20);
            this.nm_Min4.Minimum = -20000;
            this.nm_Min4.Maximum = 20000;
            // 
            // btn_OKMaxMin4
            // 
            this.btn_OKMaxMin4.Location = new System.Drawing.Point(115, 30);
            this.btn_OKMaxMin4.Name = "btn_OKMaxMin4";
            this.btn_OKMaxMin4.Size = new System.Drawing.Size(40, 25);
            this.btn_OKMaxMin4.Text = "OK";
            this.btn_OKMaxMin4.Click += new System.EventHandler(this.btn_OKMaxMin4_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 598);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(900, 22);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusXY });
            this.toolStripStatusXY.Name = "toolStripStatusXY";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmr_Sec
            // 
            this.tmr_Sec.Interval = 1000;
            this.tmr_Sec.Tick += new System.EventHandler(this.tmr_Sec_Tick);
            // 
            // Osciloscop
            // 
            this.ClientSize = new System.Drawing.Size(900, 620);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "Osciloscop";
            this.Text = "Osciloscopio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Osciloscop_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
