/*
 * Builds an oscilloscope-style form with two ZedGraph panes: zG_Grupo plots signals with voltage
 * on the left axis and current on the right, and zG_Valores can show up to four measured values on
 * four separate Y axes. The form's texts come from an Access translation database. The constructor
 * calls cargarIdioma first, so the label arrays are already translated when InicilizarGrafica sets
 * axis titles and the curve list is filled. InicializarFormulario runs after the graphs are set up
 * because it reads their axis limits. CrearBD does the reverse of cargarIdioma: it writes the
 * current texts into a database, naming each row "Array[index]", the same form that cargarIdioma
 * parses back. The OleDb fields conn, query and s_qry are shared by these methods and replaced on
 * each call.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.IO;
using System.Data.OleDb;
using System.Data;
#endregion

namespace Monitor_2005
{
	public partial class Osciloscop : System.Windows.Forms.Form
	{
        /// <summary>
        /// Four slots each, the same count as Punts and CapturasValores, which matches the
        /// four-value selection limit stated in Varios[0].
        /// </summary>
        double[] Max = new double[4];
        double[] Media = new double[4];
        double[] Min = new double[4];

        /// <summary>
        /// One queue per curve. All four are created in InicilizarGrafica and stay null until then.
        /// </summary>
        Queue[] Punts = new Queue[4];

        public SortedList Actual = new SortedList();
        /// <summary>
        /// One sorted list per curve. They are created in InicilizarGrafica, so any use before the
        /// constructor finishes sees null entries.
        /// </summary>
        public SortedList[] CapturasValores = new SortedList[4];
        public ArrayList ValoresAux = new ArrayList();

        Random randomGenerator = new Random();

        /// <summary>
        /// Four rows of 256 integers, one row per curve slot.
        /// </summary>
        int[,] Valores = new int[4, 256];
        public ArrayList nomGraf = new ArrayList(); 



        /// <summary>
        /// Y-axis titles with indexes 0 to 12. cargarIdioma overwrites single entries from rows
        /// named "TitolsY[n]", so the index order must match the database.
        /// </summary>
        public string[] TitolsY = { "Tensión Fases, V", "Tensión, V",
                                    "Frecuencia, Hz", "Intensidad, A",
                                    "Nivel Combustible, %", "Velocidad, RPM",
                                     "Temperatura Agua, ºC","Presión Aceite, BAR",
                                    "Potencia Activa, KW", "Potencia Aparente, KVA",
                                    "Potencia Reactiva, KVAr", "Energía Instant., KWh" ,
                                    "Factor de Potencia" };//0 a 12

        /// <summary>
        /// Index 0 titles the X axis of zG_Grupo, index 1 its left (voltage) axis and index 2 its
        /// right (current) axis. These are read once in InicilizarGrafica, so a translation loaded
        /// after that would not show up on the axes.
        /// </summary>
        public string[] TitolsEjesSeñales = { "Capturas", "Tensión, V", "Intensidad, A" };//0-2

        //Títuls --> Botó, CheckedListBox, checkBox 5%, Missatges a usuari
        public string[] Varios = {"Solo se pueden seleccionar 4 valores entre las 3 graficas.\nYa tienes seleccionados ",
                                  "Valores ","--","Nº de capturas:", "Fecha i Hora de la captura:",", "," y ", "Atención!"
                                 ,"Capturas","Eje Y1","Eje Y2","Eje Y3", "Eje Y4", "Tiempo" 
                                  ,"(Hora:", ",  ", ": ", ")"      //del label del mouse
                                  ,"Número Curvas"           //del save file dialog
                                  ,"Número Capturas"            //encabezado de filas del log
                                  ,"Nombre Curvas",             //encabezado columnas del log
                                 "Para guardar un log debe estar la captura en marcha"};//0-21
        /// <summary>
        /// The 24 generator values. They are always added to chk_Curvas, after the mains values
        /// when those are present, so an item's list index depends on this order.
        /// </summary>
        public string[] ValoresGrupo = { "V12 (Gen)", "V23 (Gen)", //0..23
                                           "V31 (Gen)", "V1N (Gen)",
                                           "V2N (Gen)", "V3N (Gen)",
                                           "Frec. (Gen)", "I1",
                                           "I2", "I3", 
                                           "Nivel Combust.", "Tens. Alternador", 
                                           "Tens. Batería", "Velocidad",
                                           "Temp. Agua", "Presión Aceite", 
                                           "Pot. Activa", "Pot. Aparente", 
                                           "Pot. Reactiva", "Energía Inst.",
                                           "FDP Total", "FDP 1", 
                                           "FDP 2", "FDP 3" };


        /// <summary>
        /// The 24 switching values. The constructor adds them once per switching unit, each time
        /// with the unit number appended.
        /// </summary>
        public string[] ValoresConmutacion = {"V12 (Mains) Conm", "V23 (Mains) Conm", "V31 (Mains) Conm", "V1N (Mains) Conm",
                                                "V2N (Mains) Conm", "V3N (Mains) Conm", "Frec. (Mains) Conm", "I1 Conm",
                                                "I2 Conm", "I3 Conm",  
                                                "Pot. Activa Conm", "Pot. Aparente Conm", "Pot. Reactiva Conm", 
                                                "FDP Total Conm", "FDP 1 Conm", "FDP 2 Conm", "FDP 3 Conm",
                                                "V12 (Gen) Conm", "V23 (Gen) Conm", "V31 (Gen) Conm", "V1N (Gen) Conm",
                                                "V2N (Gen) Conm", "V3N (Gen) Conm", "Frec. (Gen) Conm"};

        /// <summary>
        /// The seven mains values. They are listed only when TipoCuadro is 0, and in that case they
        /// shift the index of every later item in chk_Curvas by 7.
        /// </summary>
        public string[] ValoresRed = {"V12 (Mains)", "V23 (Mains)",
                                           "V31 (Mains)", "V1N (Mains)",
                                           "V2N (Mains)", "V3N (Mains)",
                                           "Frec. (Mains)"};

        /// <summary>
        /// Worked example: with TipoCuadro 0 and nConm 2, chk_Curvas gets 7 mains items, then 24
        /// generator items, then 48 switching items, 79 in total. With nConm 0 or below, no
        /// switching items are added.
        /// </summary>
        public Osciloscop(Control_CAN _cc, byte TipoCuadro, string Idioma, int nConm)
		{

			InitializeComponent();
            // Runs before InicilizarGrafica and before the list is filled, so translated axis
            // titles and item names are used. If the database is missing, the built-in Spanish
            // arrays stay in place.
            this.cargarIdioma(Idioma);
            this.cc = _cc;
            this.InicilizarGrafica();
            this.InicializarFormulario();       


            if (TipoCuadro == 0) chk_Curvas.Items.AddRange(ValoresRed);
            
            //aqui los valores del generador Ventana2
            chk_Curvas.Items.AddRange(ValoresGrupo);

            //aqui los valores de conmutacion
            for (byte i = 0; i < nConm; i++)
            {
                foreach (string textoFija in ValoresConmutacion)
                {
                    // The unit number is i + 1, so units are numbered from 1. For example, the
                    // first item for the second unit is the first ValoresConmutacion text followed
                    // by " 2".
                    chk_Curvas.Items.Add(textoFija + " " + (i + 1));
                }
            }

		}
        /// <summary>
        /// Reads the language table named by idioma, joined to table Enlace on the original text,
        /// and applies each row in two ways: to any control with that name through cambiaTexto, and
        /// to the label array entry whose index is written in the name.
        /// </summary>
        public void cargarIdioma(string idioma)
        {
            // The database file is looked up next to the executable, not in the current working
            // directory.
            string path = System.Windows.Forms.Application.StartupPath + @"/HimoinsaTextos.mdb";
            try
            {
                // A missing file shows a message and returns before any connection is made, so
                // every text keeps its default.
                if (!File.Exists(path))
                {
                    MessageBox.Show("No existe la base de datos de traducciones");
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("ERROR: " + e.Message + "\n" +
                "Seguramente porque no existe la base de datos indicada");
                return;
            }

            string consulta = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
                            + path;
            OleDbDataReader dataReader;
            string nombreComponenteGraf = "";
            // The language name is used as a table name, so it is wrapped in brackets with any "]"
            // doubled. This keeps it a single quoted identifier inside the SQL text.
            string tablaIdioma = "[" + (idioma ?? "").Replace("]", "]]") + "]";
            conn = new OleDbConnection(consulta);
            // Returns pairs of (component name, translated text). Column 0 is the name and column
            // 1 the translation, and the loop below depends on that order.
            query = new OleDbCommand("SELECT Enlace.NombreComp," + tablaIdioma + ".Traduccion " +
                    "FROM Enlace," + tablaIdioma + " WHERE Enlace.Original = " + tablaIdioma + ".Original", conn);
            query.CommandType = CommandType.Text;
            // Open and ExecuteReader are not inside a try block, so a bad table name or database
            // error propagates out of the constructor.
            conn.Open();
            dataReader = query.ExecuteReader();
            while (dataReader.Read())
            {
                // Every row is passed to cambiaTexto, including rows named like array entries.
                // Those usually match no control, so the call only walks the control tree.
                this.cambiaTexto(dataReader.GetString(0), dataReader.GetString(1), this);
                nombreComponenteGraf = dataReader.GetString(0);
                // The index is the text between the brackets. For "TitolsY[3]" (length 10),
                // Substring(8, 10 - 9) gives "3". A non-numeric or out-of-range index throws and
                // ends the whole load.
                if (nombreComponenteGraf.Length > 7 && nombreComponenteGraf.Substring(0, 7) == "TitolsY")
                {
                    this.TitolsY[Convert.ToInt16(nombreComponenteGraf.Substring(8, nombreComponenteGraf.Length - 9))] = dataReader.GetString(1);
                }
                // The prefix is 17 characters, so the bracket is at position 17 and the digits
                // start at 18. The Length > 17 check keeps Substring within the name.
                if (nombreComponenteGraf.Length > 17 && nombreComponenteGraf.Substring(0, 17) == "TitolsEjesSeñales")
                {
         
                    this.TitolsEjesSeñales[Convert.ToInt16(nombreComponenteGraf.Substring(18, nombreComponenteGraf.Length - 19))] = dataReader.GetString(1);
                }
                // The Length < 11 limit accepts "Varios[5]" (9 characters) and "Varios[21]" (10),
                // so only one- or two-digit indexes are read. Longer names that start with
                // "Varios" are not parsed as array entries.
                if (nombreComponenteGraf.Length > 6 && nombreComponenteGraf.Substring(0, 6) == "Varios" && nombreComponenteGraf.Length <11)
                {
         
                    this.Varios[Convert.ToInt16(nombreComponenteGraf.Substring(7, nombreComponenteGraf.Length - 8))] = dataReader.GetString(1);
                }
                // For "ValoresGrupo[23]" (length 16), Substring(13, 16 - 14) gives "23", the last
                // of the 24 generator names.
                if (nombreComponenteGraf.Length > 12 && nombreComponenteGraf.Substring(0, 12) == "ValoresGrupo")
                {
         
                    this.ValoresGrupo[Convert.ToInt16(nombreComponenteGraf.Substring(13, nombreComponenteGraf.Length - 14))] = dataReader.GetString(1);
                }
                if (nombreComponenteGraf.Length > 10 && nombreComponenteGraf.Substring(0, 10) == "ValoresRed")
                {
         
                    this.ValoresRed[Convert.ToInt16(nombreComponenteGraf.Substring(11, nombreComponenteGraf.Length - 12))] = dataReader.GetString(1);
                }
                // The 18-character prefix does not overlap "ValoresRed" or "ValoresGrupo", so each
                // row updates at most one array.
                if (nombreComponenteGraf.Length > 18 && nombreComponenteGraf.Substring(0, 18) == "ValoresConmutacion")
                {

                    this.ValoresConmutacion[Convert.ToInt16(nombreComponenteGraf.Substring(19, nombreComponenteGraf.Length - 20))] = dataReader.GetString(1);
                }
                // A row keyed by the form's own Name sets the window caption.
                if (nombreComponenteGraf == this.Name)
                {
                    this.Text = dataReader.GetString(1);
                }
            }
            // The reader and connection are closed only when the loop completes. An exception
            // while reading skips both Close calls.
            dataReader.Close();
            conn.Close();
        }
        /// <summary>
        /// Writes every default text into table ESP of a database opened by relative path, so the
        /// file is resolved against the current working directory. Original and Traduccion both get
        /// the current text, so if this runs after a translation, the translated text is stored as
        /// the original.
        /// </summary>
        private void CrearBD()
        {
            string path = "ValralinTextos.mdb";

            string consulta = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
                           + path;
            conn = new OleDbConnection(consulta);
            // A short counter used both as the array index and as the number inside the row name.
            // It is reset to 0 before each array.
            short contInsert = 0;
            // OleDb binds parameters by the order they are added, not by name, so the three Add
            // calls must stay in the same order as the column list.
            s_qry = new OleDbCommand("INSERT INTO ESP(NombreComp,Original,Traduccion)" +
            " VALUES(@nombre,@texto,@trad)", conn);
            s_qry.Parameters.Add("@nombre", OleDbType.VarChar, 255);
            s_qry.Parameters.Add("@texto", OleDbType.VarChar, 255);
            s_qry.Parameters.Add("@trad", OleDbType.VarChar, 255);
            conn.Open();

            foreach (string aux in TitolsY)
            {
                try
                {
                    // The name "TitolsY[n]" matches the format that cargarIdioma parses, so a row
                    // written here is read back into the same index.
                    s_qry.Parameters["@nombre"].Value = "TitolsY[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value =TitolsY[contInsert];;
                    s_qry.Parameters["@trad"].Value = TitolsY[contInsert];;
                    // A failing insert is written to the console, and the loop moves on to the
                    // next entry, so one bad row does not stop the rest.
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            foreach (string aux in TitolsEjesSeñales)
            {
                try
                {
                    s_qry.Parameters["@nombre"].Value = "TitolsEjesSeñales[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value = TitolsEjesSeñales[contInsert];;
                    s_qry.Parameters["@trad"].Value = TitolsEjesSeñales[contInsert];;
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            foreach (string aux in ValoresConmutacion)
            {
                try
                {
                    // All 24 switching names are stored without a unit number. The numbered
                    // variants exist only in chk_Curvas and are built from these base texts.
                    s_qry.Parameters["@nombre"].Value = "ValoresConmutacion[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value = ValoresConmutacion[contInsert];;
                    s_qry.Parameters["@trad"].Value = ValoresConmutacion[contInsert];;
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            foreach (string aux in Varios)
            {
                try
                {
                    // All Varios entries are written, but cargarIdioma reads back only names
                    // shorter than 11 characters. Every current index (0 to 21) fits within that
                    // limit.
                    s_qry.Parameters["@nombre"].Value = "Varios[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value =Varios[contInsert];;
                    s_qry.Parameters["@trad"].Value =Varios[contInsert];;
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            foreach (string aux in ValoresGrupo)
            {
                try
                {
                    s_qry.Parameters["@nombre"].Value = "ValoresGrupo[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value = ValoresGrupo[contInsert];;
                    s_qry.Parameters["@trad"].Value = ValoresGrupo[contInsert];;
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            foreach (string aux in ValoresRed)
            {
                try
                {
                    s_qry.Parameters["@nombre"].Value = "ValoresRed[" + contInsert.ToString() + "]";
                    s_qry.Parameters["@texto"].Value = ValoresRed[contInsert];;
                    s_qry.Parameters["@trad"].Value = ValoresRed[contInsert];;
                    s_qry.ExecuteNonQuery();
                }
                catch (OleDbException e)
                {
                    Console.Out.WriteLine("Error insercion: " + e.Message);
                }
                contInsert++;
            }
            contInsert = 0;
            //ventana principal
            try
            {
                // The form's Name and caption are stored as their own row, matching the caption
                // check in cargarIdioma.
                s_qry.Parameters["@nombre"].Value = this.Name;
                s_qry.Parameters["@texto"].Value = this.Text;
                s_qry.Parameters["@trad"].Value = this.Text;
                s_qry.ExecuteNonQuery();
            }
            catch (OleDbException e)
            {
                Console.Out.WriteLine("Error insercion: " + e.Message);
            }
            // Control texts are written last, on the same open connection. The connection is
            // closed only after the recursive walk returns.
            insertaRecursivamente(this);
            conn.Close();
        }
        /// <summary>
        /// Depth-first walk over the control tree. It stores the Name and Text of labels, buttons,
        /// check boxes, group boxes and tab pages that have text.
        /// </summary>
        private void insertaRecursivamente(Control contenedor)
        {
            foreach (Control componenteActual in contenedor.Controls)
            {
                if (componenteActual is System.Windows.Forms.Label || componenteActual is Button ||
                    componenteActual is CheckBox ||
                    componenteActual is GroupBox || componenteActual is TabPage)
                {
                    // Controls with empty text are skipped, so they get no row and cargarIdioma
                    // never changes them.
                    if (componenteActual.Text.Length > 0)
                    {
                        try
                        {
                            s_qry.Parameters["@nombre"].Value = componenteActual.Name;
                            s_qry.Parameters["@texto"].Value = componenteActual.Text;
                            s_qry.Parameters["@trad"].Value = componenteActual.Text;
                            s_qry.ExecuteNonQuery();
                        }
                        catch (OleDbException e)
                        {
                            Console.Out.WriteLine("Error insercion: " + e.Message);
                        }
                    }

                }
                // Recursion happens for any control with children, whether or not its own type is
                // stored. This lets panels and other containers expose the text controls inside
                // them.
                if (componenteActual.HasChildren)
                {
                    insertaRecursivamente(componenteActual);
                }
            }
        }

        /// <summary>
        /// Searches the whole control tree under contenedor and does not stop at the first match,
        /// so every control with that name is updated.
        /// </summary>
        private void cambiaTexto(string auxNombreComponente, string traduccion, Control contenedor)
        {
            // A ComboBox translation packs all of its items into one text separated by "@/". For
            // example, "Uno@/Dos" becomes two items. Empty pieces are dropped, so a trailing
            // separator adds no blank item.
            String[] split = new String[] { "@/" };

            foreach (Control componenteBuscado in contenedor.Controls)
            {
                if (componenteBuscado.Name == auxNombreComponente)
                {
                    // The ComboBox items are replaced rather than its Text, so any current
                    // selection is cleared along with the old items.
                    if (componenteBuscado is ComboBox)
                    {
                        ((ComboBox)componenteBuscado).Items.Clear();
                        ((ComboBox)componenteBuscado).Items.AddRange(traduccion.Split(split, System.StringSplitOptions.RemoveEmptyEntries));
                    }
                    else
                    {
                        componenteBuscado.Text = traduccion;
                    }
                }
                // Recursion happens even after a match, so a nested control with the same name is
                // also updated.
                if (componenteBuscado.HasChildren)
                {
                    cambiaTexto(auxNombreComponente, traduccion, componenteBuscado);
                }
            }
        }

        /// <summary>
        /// Sets up both panes and creates the per-curve queues and capture lists. The constructor
        /// calls it after cargarIdioma so the axis titles already hold translated text.
        /// </summary>
        public void InicilizarGrafica()
        {

            zG_Grupo.GraphPane.Title.IsVisible = false;
            zG_Grupo.GraphPane.XAxis.Title.Text = TitolsEjesSeñales[0];
            zG_Grupo.GraphPane.YAxis.Title.Text = TitolsEjesSeñales[1];
            zG_Grupo.GraphPane.Y2Axis.Title.Text = TitolsEjesSeñales[2];
            // The axis title colours match the scale colours set below: blue for voltage on the
            // left, red for current on the right.
            zG_Grupo.GraphPane.YAxis.Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Blue, false, false, false);
            zG_Grupo.GraphPane.Y2Axis.Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Red, false, false, false);
            zG_Grupo.GraphPane.XAxis.Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);

            zG_Grupo.GraphPane.YAxis.Scale.FontSpec.Size = 8;
            zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.Size = 8;
            zG_Grupo.GraphPane.XAxis.Scale.FontSpec.Size = 8;
            zG_Grupo.GraphPane.Legend.FontSpec.Size = 8;
            zG_Grupo.GraphPane.Legend.FontSpec.FontColor = Color.White;
            zG_Grupo.GraphPane.Legend.Fill = new Fill(Color.Black);
            

            byte i;
            // The four queues are created here, not where they are declared. Code that uses Punts
            // relies on this method having run.
            for (i = 0; i < 4; i++) Punts[i] = new Queue();

            zG_Grupo.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zG_Grupo.GraphPane.XAxis.MajorGrid.Color = Color.Green;

            //asignamos parámetros para el eje Vertical
            zG_Grupo.GraphPane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Blue;
            zG_Grupo.GraphPane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;
            zG_Grupo.GraphPane.YAxis.MajorTic.IsOpposite = false;
            zG_Grupo.GraphPane.YAxis.MinorTic.IsOpposite = false;
            zG_Grupo.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
            zG_Grupo.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zG_Grupo.GraphPane.YAxis.MajorGrid.Color = Color.Green;
            zG_Grupo.GraphPane.YAxis.Scale.Align = AlignP.Inside;
            // The voltage axis starts at -500 to 500, and the current axis below at -2 to 2.
            // InicializarFormulario copies these limits into its controls.
            zG_Grupo.GraphPane.YAxis.Scale.Max = 500;
            zG_Grupo.GraphPane.YAxis.Scale.Min = -500;

            zG_Grupo.GraphPane.XAxis.Scale.Max = 200;

            //asignamos parámetros para el eje vertical derecho
            zG_Grupo.GraphPane.Y2Axis.IsVisible = true;
            zG_Grupo.GraphPane.Y2Axis.Scale.FontSpec.FontColor = Color.Red;
            zG_Grupo.GraphPane.Y2Axis.Title.FontSpec.FontColor = Color.Red;
            zG_Grupo.GraphPane.Y2Axis.MajorTic.IsOpposite = false;
            zG_Grupo.GraphPane.Y2Axis.MinorTic.IsOpposite = false;
            zG_Grupo.GraphPane.Y2Axis.Scale.Align = AlignP.Inside;
            zG_Grupo.GraphPane.Y2Axis.Scale.Min = -2;
            zG_Grupo.GraphPane.Y2Axis.Scale.Max = 2;

            zG_Grupo.GraphPane.Chart.Fill = new Fill(Color.Black);

            // AxisChange recomputes the pane layout after the scale and font changes. Without it,
            // the new settings are not applied to the axes until the next recalculation.
            zG_Grupo.AxisChange();


            //para guardar Capturas de los valores

            CapturasValores[0] = new SortedList();
            CapturasValores[1] = new SortedList();
            CapturasValores[2] = new SortedList();
            CapturasValores[3] = new SortedList();






            // The values pane has no X-axis title and black axes on both sides. Each axis is given
            // its own title and visibility later, when a value is assigned to it.
            zG_Valores.GraphPane.Title.IsVisible = false;
            zG_Valores.GraphPane.XAxis.Title.IsVisible = false;
            zG_Valores.GraphPane.XAxis.MajorGrid.IsVisible = true;
            zG_Valores.GraphPane.XAxis.MajorGrid.Color = Color.Green;
            zG_Valores.GraphPane.XAxis.Scale.Max = 200;

            zG_Valores.GraphPane.XAxis.Title.IsVisible = false;
            zG_Valores.GraphPane.XAxis.Scale.FontSpec.Size = (float)8;
            zG_Valores.GraphPane.XAxis.Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);

            zG_Valores.GraphPane.YAxis.Scale.FontSpec.FontColor = Color.Black;
            zG_Valores.GraphPane.YAxis.Title.FontSpec.FontColor = Color.Black;
            zG_Valores.GraphPane.YAxis.MajorTic.IsOpposite = false;
            zG_Valores.GraphPane.YAxis.MinorTic.IsOpposite = false;
            zG_Valores.GraphPane.YAxis.MajorGrid.IsZeroLine = false;
            zG_Valores.GraphPane.YAxis.MajorGrid.IsVisible = true;
            zG_Valores.GraphPane.YAxis.MajorGrid.Color = Color.Green;
            zG_Valores.GraphPane.YAxis.Scale.Align = AlignP.Inside;

            zG_Valores.GraphPane.Y2Axis.IsVisible = true;
            zG_Valores.GraphPane.Y2Axis.Scale.FontSpec.FontColor = Color.Black;
            zG_Valores.GraphPane.Y2Axis.Title.FontSpec.FontColor = Color.Black;
            zG_Valores.GraphPane.Y2Axis.MajorGrid.IsZeroLine = false;
            zG_Valores.GraphPane.Y2Axis.MajorTic.IsOpposite = false;
            zG_Valores.GraphPane.Y2Axis.MinorTic.IsOpposite = false;
            zG_Valores.GraphPane.Y2Axis.Scale.Align = AlignP.Inside;


            //anadir nuevos Eixos laterales. El dels costats no es mostren per defecte

                YAxis nuevoYAxis2 = new YAxis();
                nuevoYAxis2.IsVisible = false;
                // Adding the axis before setting its properties is fine, because the list keeps a
                // reference to the same object.
                zG_Valores.GraphPane.YAxisList.Add(nuevoYAxis2);
                nuevoYAxis2.Scale.FontSpec.FontColor = Color.Black;
                nuevoYAxis2.Title.FontSpec.FontColor = Color.Black;
                nuevoYAxis2.Color = Color.Black;
                nuevoYAxis2.MajorTic.IsInside = false;
                nuevoYAxis2.MinorTic.IsInside = false;
                nuevoYAxis2.MajorTic.IsOpposite = false;
                nuevoYAxis2.MinorTic.IsOpposite = false;
                nuevoYAxis2.Scale.Align = AlignP.Inside;


                Y2Axis nuevoYAxis3 = new Y2Axis();
                nuevoYAxis3.IsVisible = false;
                nuevoYAxis3.Scale.FontSpec.FontColor = Color.Black;
                nuevoYAxis3.Title.FontSpec.FontColor = Color.Black;
                nuevoYAxis3.Color = Color.Black;
                zG_Valores.GraphPane.Y2AxisList.Add(nuevoYAxis3);
                nuevoYAxis3.MajorTic.IsInside = false;
                nuevoYAxis3.MinorTic.IsInside = false;
                nuevoYAxis3.MajorTic.IsOpposite = false;
                nuevoYAxis3.MinorTic.IsOpposite = false;

                nuevoYAxis3.Scale.Align = AlignP.Inside;

            // The loop uses indexes 0 and 1, which exist only because of the two Add calls above.
            // All four axes and their titles start hidden.
            for (int j = 0; j < 2; j++)
            {
                zG_Valores.GraphPane.YAxisList[j].Title.IsVisible = false;
                zG_Valores.GraphPane.Y2AxisList[j].Title.IsVisible = false;
                zG_Valores.GraphPane.YAxisList[j].IsVisible = false;
                zG_Valores.GraphPane.Y2AxisList[j].IsVisible = false;
           
                zG_Valores.GraphPane.YAxisList[j].Scale.FontSpec.Size = 8;
                zG_Valores.GraphPane.Y2AxisList[j].Scale.FontSpec.Size = 8;
            }
            // Each axis gets its own FontSpec object, so changing one title's font later does not
            // affect the others.
            zG_Valores.GraphPane.YAxisList[0].Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);
            zG_Valores.GraphPane.Y2AxisList[0].Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);
            zG_Valores.GraphPane.YAxisList[1].Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);
            zG_Valores.GraphPane.Y2AxisList[1].Title.FontSpec = new FontSpec("Arial", 8, System.Drawing.Color.Black, false, false, false);

            zG_Valores.GraphPane.Legend.FontSpec.Size = 8;
            zG_Valores.GraphPane.Legend.FontSpec.FontColor = Color.White;
            zG_Valores.GraphPane.Legend.Fill = new Fill(Color.Black);

            zG_Valores.GraphPane.Chart.Fill = new Fill(Color.Black);

            // Applies the values-pane layout after all axis changes, as AxisChange does for
            // zG_Grupo above.
            zG_Valores.AxisChange();
        }
        /// <summary>
        /// Builds the drop-down of curves and loads the axis-limit controls. It must run after
        /// InicilizarGrafica, because it reads the scale limits set there.
        /// </summary>
        public void InicializarFormulario()
        {
            MenuStrip mnuStrip = new MenuStrip();
            Desplegable = new ToolStripMenuItem("");
            // The menu contents are chosen by the tipo field when this runs, not by the
            // constructor's TipoCuadro argument.
            Desplegable.DropDown = this.CreateCheckImageContextMenuStrip();
            (Desplegable.DropDown as ContextMenuStrip).ShowCheckMargin = true;
            (Desplegable.DropDown as ContextMenuStrip).ShowImageMargin = false;
            ////////////////////anadir el ContextMenuStrip al MenuStrip
            mnuStrip.Items.Add(Desplegable);
            //asignarlo a un boton es indiferente
            btn_Curvas.ContextMenuStrip = Desplegable.DropDown as ContextMenuStrip;
            // The limit controls start with the same values as the graph scales: -500 and 500 for
            // voltage, -2 and 2 for current.
            tenMax.Value = (decimal)zG_Grupo.GraphPane.YAxis.Scale.Max;
            tenMin.Value = (decimal)zG_Grupo.GraphPane.YAxis.Scale.Min;
            intMax.Value = (decimal)zG_Grupo.GraphPane.Y2Axis.Scale.Max;
            intMin.Value = (decimal)zG_Grupo.GraphPane.Y2Axis.Scale.Min;
        }
        
        /// <summary>
        /// Returns six unchecked items, three voltages and then I1, I2 and I3, with every click
        /// handled by tsmi_Click. tipo equal to 0 gives the VG items, and any other value gives the
        /// VR items.
        /// </summary>
        internal ContextMenuStrip CreateCheckImageContextMenuStrip()
        {
            //DEPENDE DEL TIPO DE INICIO
            if (tipo == 0)
            {
                ContextMenuStrip contextMenuStrip = new ContextMenuStrip();

                ToolStripMenuItem item1 = new ToolStripMenuItem("VG1");
                item1.Checked = false;


                // All six items share one handler, so the handler must tell them apart by the item
                // that sent the click.
                item1.Click += new EventHandler(tsmi_Click);




                ToolStripMenuItem item2 = new ToolStripMenuItem("VG2");
                item2.Checked = false;


                item2.Click += new EventHandler(tsmi_Click);



                ToolStripMenuItem item3 = new ToolStripMenuItem("VG3");
                item3.Checked = false;


                item3.Click += new EventHandler(tsmi_Click);



                ToolStripMenuItem item4 = new ToolStripMenuItem("I1");
                item4.Checked = false;


                item4.Click += new EventHandler(tsmi_Click);



                ToolStripMenuItem item5 = new ToolStripMenuItem("I2");
                item5.Checked = false;


                item5.Click += new EventHandler(tsmi_Click);



                ToolStripMenuItem item6 = new ToolStripMenuItem("I3");
                item6.Checked = false;

                item6.Click += new EventHandler(tsmi_Click);


                // The items are added in this order, so the voltage items sit at positions 0 to 2
                // and the currents at 3 to 5.
                contextMenuStrip.Items.Add(item1);
                contextMenuStrip.Items.Add(item2);
                contextMenuStrip.Items.Add(item3);
                contextMenuStrip.Items.Add(item4);
                contextMenuStrip.Items.Add(item5);
                contextMenuStrip.Items.Add(item6);

                return contextMenuStrip;
            }

            //MONOFASICO

            ContextMenuStrip contextMenuStrip2 = new ContextMenuStrip();

            // The same layout as the branch above, with VR labels instead of VG.
            ToolStripMenuItem itemM1 = new ToolStripMenuItem("VR1");
            itemM1.Checked = false;


            itemM1.Click += new EventHandler(tsmi_Click);




            ToolStripMenuItem itemM2 = new ToolStripMenuItem("VR2");
            itemM2.Checked = false;


            itemM2.Click += new EventHandler(tsmi_Click);



            ToolStripMenuItem itemM3 = new ToolStripMenuItem("VR3");
            itemM3.Checked = false;


            itemM3.Click += new EventHandler(tsmi_Click);



            ToolStripMenuItem itemM4 = new ToolStripMenuItem("I1");
            itemM4.Checked = false;


            itemM4.Click += new EventHandler(tsmi_Click);



            ToolStripMenuItem itemM5 = new ToolStripMenuItem("I2");
            itemM5.Checked = false;


            itemM5.Click += new EventHandler(tsmi_Click);



            ToolStripMenuItem itemM6 = new ToolStripMenuItem("I3");
            itemM6.Checked = false;

            itemM6.Click += new EventHandler(tsmi_Click);


            // Same positions as the other branch, so code that indexes by position works with
            // either menu.
            contextMenuStrip2.Items.Add(itemM1);
            contextMenuStrip2.Items.Add(itemM2);
            contextMenuStrip2.Items.Add(itemM3);
            contextMenuStrip2.Items.Add(itemM4);
            contextMenuStrip2.Items.Add(itemM5);
            contextMenuStrip2.Items.Add(itemM6);



            return contextMenuStrip2;
        }
    }

}
