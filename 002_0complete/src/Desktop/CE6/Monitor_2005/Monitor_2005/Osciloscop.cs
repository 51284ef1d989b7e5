/*
 * Loads a recorded text log of up to four channels and plots each channel as a time series on a
 * ZedGraph chart. The click handler reads a fixed header with the channel count, sample count and
 * channel titles, then one line per sample holding a time stamp and the channel values, which it
 * keeps as text per channel. It turns each channel title into a unit tag in nomGraf; channels with
 * equal tags share one Y axis, and each new tag takes the next free axis in the order primary Y,
 * Y2, second Y, second Y2, with a fixed range and title. The min/max spin boxes and group box
 * belonging to that axis are loaded with its range. Finally every sample becomes a point dated
 * today at its recorded time, and the X axis is clamped to whole seconds around the first and last
 * sample.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections;
using System.IO;

#region directives ASO
#endregion

using System.Windows.Forms;
using ZedGraph;

namespace Monitor_2005
{
    public partial class Osciloscop : Form
    {

        /// <summary>
        /// Handles the whole load; nothing changes unless the user confirms the dialog and a stream
        /// opens. The steps run in a fixed order: parse the file, set up the X axis, classify
        /// channels into nomGraf, create one empty curve per channel on its axis, recompute the
        /// axes, then fill the curves with points and recompute again. The fill loop addresses
        /// curves as CurveList[channel], so it relies on each channel block adding exactly one
        /// curve, in channel order, which each of the four blocks below does.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Stream from the dialog; it is closed as soon as parsing ends, before any chart work
            // starts.
            Stream myStream;
            // Channel count and sample count from the header; they bound every later loop. If the
            // file ends before a count line, ReadLine returns null and Convert.ToInt32 turns that
            // into 0, while non-numeric text throws FormatException before the chart is touched.
            int NumCanals; int NumMostres;

            // Replaced by the split of the titles line, so the initial size of four has no effect;
            // it must still hold at least NumCanals entries, since each channel reads Titols[j]
            // for both its legend label and its classification.
            string[] Titols = new string[4];
            // Replaced on every sample line by that line's split values; one entry per channel is
            // read, so a line with fewer values than NumCanals throws IndexOutOfRangeException.
            string[] Valors = new string[4];
            // One list of value strings per channel, indexed by channel number. With four lists
            // the file may describe at most four channels, which matches the four channel blocks
            // below. Values stay as text here and are parsed only when points are added at the
            // end.
            ArrayList[] Resultats = new ArrayList[4] { new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList() };
            // Time stamp text of every sample in file order; index i here matches index i in each
            // Resultats list.
            ArrayList Temps = new ArrayList();
            string Linia = string.Empty;
            // Receives the two halves of a sample line: the time stamp before the " || " separator
            // and the space-separated values after it.
            string[] Tmp = new string[2];
            // Number of distinct Y axes claimed so far. It rises only when a channel needs a new
            // axis, so its value selects the next free one: 1 means Y2Axis is next, 2 means
            // YAxisList[1], 3 means Y2AxisList[1].
            int cont = 0;
            // Set when a channel's tag matches a curve already on the chart; each block resets it
            // afterwards so the next channel's search starts clear.
            bool trobat = false;

            // Dialog settings are applied on every click: start folder, a text-only filter and an
            // empty file name so no earlier choice is preselected.
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "txt files (*.txt)|*.txt";
            openFileDialog1.FilterIndex = 2;
            // RestoreDirectory makes the dialog put the process's current directory back when it
            // closes, so browsing does not change relative paths.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "";

            // Cancelling leaves the chart, the curve list and nomGraf as they were.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Assignment and null test are combined so parsing only starts with an open
                // stream.
                if ((myStream = openFileDialog1.OpenFile()) != null)
                {
                    // Expected layout, line by line: a label, the channel count, a label, the
                    // sample count, a label, the titles line, a label, a column header line, and
                    // then exactly NumMostres sample lines.
                    StreamReader sr = new StreamReader(myStream);
                    sr.ReadLine(); //info: excel
                    // Parsed as a whole line, so the count must be alone on its line with no other
                    // text.
                    NumCanals = Convert.ToInt32(sr.ReadLine());
                   
                    sr.ReadLine(); //info: mostres
                    NumMostres = Convert.ToInt32(sr.ReadLine());
                    sr.ReadLine(); //info: titols

                    Linia = sr.ReadLine();
                    // Titles are separated by the exact string " || " including its spaces; empty
                    // entries are kept, so a doubled separator produces an empty title at that
                    // position and shifts later titles.
                    Titols = Linia.Split(new string[] { " || " }, StringSplitOptions.None);

                    sr.ReadLine(); //info: resultats
                    sr.ReadLine(); //skip titols
                    // Reads one line per sample. Example: "10:15:30:250 || 230.5 231.0" stores
                    // "10:15:30:250" in Temps, "230.5" in Resultats[0] and "231.0" in
                    // Resultats[1].
                    for (int i = 0; i < NumMostres; i++)
                    {
                        // If the file holds fewer sample lines than NumMostres, ReadLine returns
                        // null here and the Split call throws NullReferenceException.
                        Linia = sr.ReadLine();
                        Tmp = Linia.Split(new string[] { " || " }, StringSplitOptions.None);
                        // The time stamp is stored as text and only split into its fields in the
                        // plotting loop.
                        Temps.Add(Tmp[0]);
                        
                        // Split on single spaces with empty entries removed, so runs of several
                        // spaces between values are tolerated; values beyond the first NumCanals
                        // are ignored.
                        Valors = Tmp[1].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        // The char counter converts to int for the comparison and the array
                        // access, so it works as a plain 0-based index here.
                        for (char j = (char)0; j < NumCanals; j++)
                        {
                            // Appends at position i, which keeps every Resultats list the same
                            // length as Temps.
                            Resultats[j].Add(Valors[j]);
                        }
                    }
                    // Everything after this point works only on the in-memory lists.
                    myStream.Close();

                    ////XAXIS
                    zG_Valores.GraphPane.XAxis.Type = ZedGraph.AxisType.Date;  
                    // X values are XDate numbers; the Date axis type is what makes the HH:mm:ss
                    // label format and the Second unit for MajorStep apply.
                    zG_Valores.GraphPane.XAxis.Scale.MajorUnit = ZedGraph.DateUnit.Second;       
                    zG_Valores.GraphPane.XAxis.Scale.FontSpec.Angle = 0;
                    zG_Valores.GraphPane.XAxis.Scale.Format = "HH:mm:ss"; //main ticks
                    zG_Valores.GraphPane.XAxis.Title.Text = Varios[13];

                    // MajorStep is counted in seconds because MajorUnit is Second. Up to 80
                    // samples the step is 1; above that it is NumMostres/4/20 truncated, e.g. 400
                    // samples give 400/4/20 = 5 seconds and 250 samples give 3.125, truncated to
                    // 3. A zero or negative sample count takes the first branch and keeps a step
                    // of 1.
                    if (((float)NumMostres / 4) <= 20)
                        zG_Valores.GraphPane.XAxis.Scale.MajorStep = 1;
                    else
                        zG_Valores.GraphPane.XAxis.Scale.MajorStep = (int)(Math.Truncate((float)NumMostres / 4 / 20));

                    //YAXIS

                    this.zG_Valores.GraphPane.CurveList.Clear();
                    // Emptied together with the curve list so that index j in nomGraf again
                    // matches channel j and curve j for this load.
                    this.nomGraf.Clear();

                    // Builds one unit tag per channel. The tag decides both the range and title an
                    // axis gets and whether two channels can share an axis.
                    for (char j = (char)0; j < NumCanals; j++)
                    {
                        // S is the full column title; grafica is the form compared against the
                        // lookup tables.
                        string S = Titols[j];
                        string grafica = String.Empty;

                        // A title containing "Conm" is cut right after its first "Conm" and
                        // whatever follows is dropped, e.g. "XConm3" becomes "XConm"; other titles
                        // are compared unchanged.
                        if (S.Contains("Conm"))
                            grafica = S.Remove(S.IndexOf("Conm") + 4);
                        else
                            grafica = S;

                        // Compares grafica by string value with fixed entries of ValoresGrupo,
                        // ValoresRed and ValoresConmutacion, and the first matching branch adds
                        // one tag. Entries with the same meaning across tables map to the same
                        // tag, e.g. entry 6 of each table gives "Frec". A title that matches
                        // nothing adds no tag, which leaves nomGraf shorter than NumCanals, pairs
                        // later tags with the wrong channels, and makes reading nomGraf past its
                        // end throw.
                        if (grafica == ValoresGrupo[0] || grafica == ValoresGrupo[1] || grafica == ValoresGrupo[2] || grafica == ValoresGrupo[3] || grafica == ValoresGrupo[4] || grafica == ValoresGrupo[5]
                            || grafica == ValoresRed[0] || grafica == ValoresRed[1] || grafica == ValoresRed[2] || grafica == ValoresRed[3] || grafica == ValoresRed[4] || grafica == ValoresRed[5]
                            || grafica == ValoresConmutacion[0] || grafica == ValoresConmutacion[1] || grafica == ValoresConmutacion[2] || grafica == ValoresConmutacion[3] || grafica == ValoresConmutacion[4] || grafica == ValoresConmutacion[5] || grafica == ValoresConmutacion[17] || grafica == ValoresConmutacion[18] || grafica == ValoresConmutacion[19] || grafica == ValoresConmutacion[20] || grafica == ValoresConmutacion[21] || grafica == ValoresConmutacion[22])
                            nomGraf.Add("V1");
                        else if (grafica == ValoresGrupo[6] || grafica == ValoresRed[6] || grafica == ValoresConmutacion[6] || grafica == ValoresConmutacion[23])
                            nomGraf.Add("Frec");
                        else if (grafica == ValoresGrupo[7] || grafica == ValoresGrupo[8] || grafica == ValoresGrupo[9] || grafica == ValoresConmutacion[7] || grafica == ValoresConmutacion[8] || grafica == ValoresConmutacion[9])
                            nomGraf.Add("I");
                        else if (grafica == ValoresGrupo[10])
                            nomGraf.Add("NC");
                        else if (grafica == ValoresGrupo[11] || grafica == ValoresGrupo[12])
                            nomGraf.Add("V2");
                        else if (grafica == ValoresGrupo[13])
                            nomGraf.Add("RPM");
                        else if (grafica == ValoresGrupo[14])
                            nomGraf.Add("TA");
                        else if (grafica == ValoresGrupo[15])
                            nomGraf.Add("PA");
                        else if (grafica == ValoresGrupo[16] || grafica == ValoresConmutacion[10])
                            nomGraf.Add("KW");
                        else if (grafica == ValoresGrupo[17] || grafica == ValoresConmutacion[11])
                            nomGraf.Add("KVA");
                        else if (grafica == ValoresGrupo[18] || grafica == ValoresConmutacion[12])
                            nomGraf.Add("KVAr");
                        else if (grafica == ValoresGrupo[19])
                            nomGraf.Add("KWh");
                        else if (grafica == ValoresGrupo[20] || grafica == ValoresGrupo[21] || grafica == ValoresGrupo[22] || grafica == ValoresGrupo[23] ||
                                 grafica == ValoresConmutacion[13] || grafica == ValoresConmutacion[14] || grafica == ValoresConmutacion[15] || grafica == ValoresConmutacion[16])
                            nomGraf.Add("FDP");
                                                                     
                    }               
                    // Channel 0 goes on the primary Y axis, YAxis at index 0, and counts as the
                    // first claimed axis. With zero channels no curve is added and the Y axes keep
                    // their earlier settings.
                    if (NumCanals > 0)
                    {
                        // Curves are created with a null point list and receive points only in the
                        // final loop, after all axes exist. The legend uses the full title rather
                        // than the trimmed grafica, and colours go by channel: red, light blue,
                        // yellow, light green.
                        LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[0], (PointPairList)null, Color.Red, SymbolType.Default);
                        
                        // The tag is stored on the curve so that later channels can find it by
                        // scanning CurveList and join the same axis.
                        myCurve.Tag = nomGraf[0];
                        myCurve.IsY2Axis = false;
                        myCurve.YAxisIndex = 0;
                        
                        cont++;
                        // Fixed range and title for each tag; every tag the chain above can add
                        // has a case, and the same thirteen-case table is repeated for each axis
                        // below. Example: "Frec" gives 40 to 70 with the title TitolsY[2], "FDP"
                        // gives -1 to 1.
                        switch ((string)nomGraf[0])
                        {
                            case "V1":
                                // Assigning Scale.Min and Scale.Max in ZedGraph turns off
                                // automatic scaling for those bounds, so the later AxisChange
                                // calls keep this range instead of fitting it to the data.
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 600;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[0];
                                break;
                            case "V2":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 40;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[1];
                                break;
                            case "Frec":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 40;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 70;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[2];
                                break;
                            case "I":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 500;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[3];
                                break;
                            case "NC":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 100;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[4];
                                break;
                            case "RPM":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 2000;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[5];
                                break;
                            case "TA":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 140;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[6];
                                break;
                            case "PA":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 12;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[7];
                                break;
                            case "KW":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 350;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[8];
                                break;
                            case "KVA":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 350;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[9];
                                break;
                            case "KVAr":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 350;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[10];
                                break;
                            case "KWh":
                                zG_Valores.GraphPane.YAxis.Scale.Min = 0;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 1000;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[11];
                                break;
                            case "FDP":
                                zG_Valores.GraphPane.YAxis.Scale.Min = -1;
                                zG_Valores.GraphPane.YAxis.Scale.Max = 1;
                                zG_Valores.GraphPane.YAxis.Title.Text = TitolsY[12];
                                break;
                        }
                        // The tag is compared with the text TitolsY[12], the title set for the
                        // "FDP" axis. Only on equality do the spin boxes get the narrow -1 to 1
                        // range with two decimals and 0.01 steps; otherwise they get the integer
                        // -20000 to 20000 range.
                        if ((string)nomGraf[0] == TitolsY[12])
                        {
                            // Minimum and Maximum must be set before Value, because a
                            // NumericUpDown throws ArgumentOutOfRangeException when Value lies
                            // outside its current range; the axis bounds copied into Value must
                            // fit the range set here.
                            nm_Max1.Minimum = -1;
                            nm_Max1.Maximum = 1;
                            nm_Max1.DecimalPlaces = 2;
                            nm_Max1.Increment = (decimal)0.01;
                            nm_Min1.Minimum = -1;
                            nm_Min1.Maximum = 1;
                            nm_Min1.DecimalPlaces = 2;
                            nm_Min1.Increment = (decimal)0.01;
                            // The caption copies the axis title and the spin boxes are loaded from
                            // the scale just set, so this first control set starts matching the
                            // primary axis.
                            gb_MaxMin1.Text = zG_Valores.GraphPane.YAxis.Title.Text;
                            nm_Max1.Value = (decimal)zG_Valores.GraphPane.YAxis.Scale.Max;
                            nm_Min1.Value = (decimal)zG_Valores.GraphPane.YAxis.Scale.Min;
                        }
                        else
                        {
                            // Every fixed range in the tables lies between -20000 and 20000, so
                            // copying the axis bounds into Value stays within range; with zero
                            // decimals, FDP bounds of -1 and 1 still fit.
                            nm_Max1.Minimum = -20000;
                            nm_Max1.Maximum = 20000;
                            nm_Max1.DecimalPlaces = 0;
                            nm_Max1.Increment = 1;
                            nm_Min1.Minimum = -20000;
                            nm_Min1.Maximum = 20000;
                            nm_Min1.DecimalPlaces = 0;
                            nm_Min1.Increment = 1;
                            gb_MaxMin1.Text = zG_Valores.GraphPane.YAxis.Title.Text;
                            nm_Max1.Value = (decimal)zG_Valores.GraphPane.YAxis.Scale.Max;
                            nm_Min1.Value = (decimal)zG_Valores.GraphPane.YAxis.Scale.Min;
                        }
                        // The group is enabled here, when its axis is claimed; groups for axes no
                        // channel claims are left in whatever state they were in.
                        gb_MaxMin1.Enabled = true;
                        // Axis visibility and title visibility are separate flags, so both are
                        // set.
                        zG_Valores.GraphPane.YAxis.IsVisible = true;
                        zG_Valores.GraphPane.YAxis.Title.IsVisible = true;
                    }
                    // Only channel 0's curve exists at this point, so a match means channel 1
                    // shares the primary Y axis.
                    if (NumCanals > 1)
                    {
                        // A curve is added to CurveList while it is being enumerated; the break
                        // right after the add stops the loop before the enumerator moves on, so
                        // the grown list is never stepped over.
                        foreach (LineItem punts in zG_Valores.GraphPane.CurveList)
                        {
                            // Tags are stored as object and cast back to string, so the comparison
                            // is by value; equal text means the same unit group.
                            if ((string)punts.Tag == (string)nomGraf[1])
                            {
                                trobat = true;
                                // The new curve copies the matched curve's axis side and index, so
                                // it is drawn on that axis's scale and changes no axis settings or
                                // spin boxes.
                                LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[1], (PointPairList)null, Color.LightBlue, SymbolType.Default);
                                
                                myCurve.Tag = nomGraf[1];
                                myCurve.IsY2Axis = punts.IsY2Axis;
                                myCurve.YAxisIndex = punts.YAxisIndex;
                            }
                            if (trobat)
                                break;
                        }
                        // No earlier curve has this tag, so channel 1 claims Y2Axis, the
                        // right-hand axis at index 0, and cont becomes 2.
                        if (!trobat)
                        {
                            LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[1], (PointPairList)null, Color.LightBlue, SymbolType.Default);
                            
                            myCurve.Tag = nomGraf[1];
                            myCurve.IsY2Axis = true;
                            myCurve.YAxisIndex = 0;
                            
                            cont++;
                            // Same range and title table as for channel 0, applied to Y2Axis.
                            switch ((string)nomGraf[1])
                            {
                                case "V1":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 600;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[0];
                                    break;
                                case "V2":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 40;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[1];
                                    break;
                                case "Frec":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 40;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 70;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[2];
                                    break;
                                case "I":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 500;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[3];
                                    break;
                                case "NC":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 100;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[4];
                                    break;
                                case "RPM":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 2000;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[5];
                                    break;
                                case "TA":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 140;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[6];
                                    break;
                                case "PA":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 12;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[7];
                                    break;
                                case "KW":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[8];
                                    break;
                                case "KVA":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[9];
                                    break;
                                case "KVAr":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[10];
                                    break;
                                case "KWh":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 1000;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[11];
                                    break;
                                case "FDP":
                                    zG_Valores.GraphPane.Y2Axis.Scale.Min = -1;
                                    zG_Valores.GraphPane.Y2Axis.Scale.Max = 1;
                                    zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[12];
                                    break;
                            }
                            // Y2Axis is tied to the second control set, nm_Max2, nm_Min2 and
                            // gb_MaxMin2, whichever channel claims it.
                            if ((string)nomGraf[1] == TitolsY[12])
                            {
                                nm_Max2.Minimum = -1;
                                nm_Max2.Maximum = 1;
                                nm_Max2.DecimalPlaces = 2;
                                nm_Max2.Increment = (decimal)0.01;
                                nm_Min2.Minimum = -1;
                                nm_Min2.Maximum = 1;
                                nm_Min2.DecimalPlaces = 2;
                                nm_Min2.Increment = (decimal)0.01;
                                gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                            }
                            else
                            {
                                nm_Max2.Minimum = -20000;
                                nm_Max2.Maximum = 20000;
                                nm_Max2.DecimalPlaces = 0;
                                nm_Max2.Increment = 1;
                                nm_Min2.Minimum = -20000;
                                nm_Min2.Maximum = 20000;
                                nm_Min2.DecimalPlaces = 0;
                                nm_Min2.Increment = 1;
                                gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                            }
                            gb_MaxMin2.Enabled = true;
                            zG_Valores.GraphPane.Y2Axis.IsVisible = true;
                            zG_Valores.GraphPane.Y2Axis.Title.IsVisible = true;
                        }
                        else
                        {
                            // The next block tests trobat inside and after its own search. Left
                            // true, that search would stop at its first curve and the channel
                            // would get no curve at all, breaking the one-curve-per-channel order
                            // the point loop depends on.
                            trobat = false;
                        }
                    }
                    // Channel 2 may match either earlier curve. When it needs a new axis, the
                    // count of claimed axes decides which: with one claimed it takes Y2Axis, with
                    // two it takes the second left axis YAxisList[1]. Example: tags V1, I, Frec
                    // give YAxis, Y2Axis, then YAxisList[1].
                    if (NumCanals > 2)
                    {
                        // The search stops at the first curve with a matching tag; two earlier
                        // curves with equal tags already share one axis, so either match gives the
                        // same axis.
                        foreach (LineItem punts in zG_Valores.GraphPane.CurveList)
                        {
                            if ((string)punts.Tag == (string)nomGraf[2])
                            {
                                trobat = true;
                                LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[2], (PointPairList)null, Color.Yellow, SymbolType.Default);
                                
                                myCurve.Tag = nomGraf[2];
                                myCurve.IsY2Axis = punts.IsY2Axis;
                                myCurve.YAxisIndex =  punts.YAxisIndex;
                            }
                            if (trobat)
                                break;
                        }
                        if (!trobat)
                        {
                            // The curve is created before the branch that picks its axis, so its
                            // axis fields are set in whichever branch runs.
                            LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[2], (PointPairList)null, Color.Yellow, SymbolType.Default);
                            
                            myCurve.Tag = nomGraf[2];
                            // cont is 1 only when channel 1 shared the primary axis, so Y2Axis is
                            // still free.
                            if (cont == 1)
                            {
                                myCurve.IsY2Axis = true;
                                myCurve.YAxisIndex = 0;
                                switch ((string)nomGraf[2])
                                {
                                    case "V1":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 600;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[0];
                                        break;
                                    case "V2":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 40;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[1];
                                        break;
                                    case "Frec":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 40;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 70;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[2];
                                        break;
                                    case "I":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 500;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[3];
                                        break;
                                    case "NC":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 100;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[4];
                                        break;
                                    case "RPM":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 2000;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[5];
                                        break;
                                    case "TA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 140;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[6];
                                        break;
                                    case "PA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 12;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[7];
                                        break;
                                    case "KW":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[8];
                                        break;
                                    case "KVA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[9];
                                        break;
                                    case "KVAr":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[10];
                                        break;
                                    case "KWh":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 1000;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[11];
                                        break;
                                    case "FDP":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = -1;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 1;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[12];
                                        break;
                                }
                                // Channel 2 on Y2Axis uses the same second control set that
                                // channel 1 would have used there.
                                if ((string)nomGraf[2] == TitolsY[12])
                                {
                                    nm_Max2.Minimum = -1;
                                    nm_Max2.Maximum = 1;
                                    nm_Max2.DecimalPlaces = 2;
                                    nm_Max2.Increment = (decimal)0.01;
                                    nm_Min2.Minimum = -1;
                                    nm_Min2.Maximum = 1;
                                    nm_Min2.DecimalPlaces = 2;
                                    nm_Min2.Increment = (decimal)0.01;
                                    gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                    nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                    nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                                }
                                else
                                {
                                    nm_Max2.Minimum = -20000;
                                    nm_Max2.Maximum = 20000;
                                    nm_Max2.DecimalPlaces = 0;
                                    nm_Max2.Increment = 1;
                                    nm_Min2.Minimum = -20000;
                                    nm_Min2.Maximum = 20000;
                                    nm_Min2.DecimalPlaces = 0;
                                    nm_Min2.Increment = 1;
                                    gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                    nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                    nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                                }
                                gb_MaxMin2.Enabled = true;
                                zG_Valores.GraphPane.Y2Axis.IsVisible = true;
                                zG_Valores.GraphPane.Y2Axis.Title.IsVisible = true;
                            }
                            else if (cont == 2)
                            {
                                // IsY2Axis false with YAxisIndex 1 puts the curve on the second
                                // entry of YAxisList; the pane must already hold a second left
                                // axis, or YAxisList[1] throws.
                                myCurve.IsY2Axis = false;
                                myCurve.YAxisIndex = 1;
                                switch ((string)nomGraf[2])
                                {
                                    case "V1":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 600;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[0];
                                        break;
                                    case "V2":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 40;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[1];
                                        break;
                                    case "Frec":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 40;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 70;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[2];
                                        break;
                                    case "I":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 500;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[3];
                                        break;
                                    case "NC":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 100;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[4];
                                        break;
                                    case "RPM":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 2000;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[5];
                                        break;
                                    case "TA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 140;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[6];
                                        break;
                                    case "PA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 12;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[7];
                                        break;
                                    case "KW":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[8];
                                        break;
                                    case "KVA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[9];
                                        break;
                                    case "KVAr":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[10];
                                        break;
                                    case "KWh":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 1000;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[11];
                                        break;
                                    case "FDP":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = -1;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 1;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[12];
                                        break;
                                }
                                // The second left axis has its own third control set, nm_Max3,
                                // nm_Min3 and gb_MaxMin3.
                                if ((string)nomGraf[2] == TitolsY[12])
                                {
                                    nm_Max3.Minimum = -1;
                                    nm_Max3.Maximum = 1;
                                    nm_Max3.DecimalPlaces = 2;
                                    nm_Max3.Increment = (decimal)0.01;
                                    nm_Min3.Minimum = -1;
                                    nm_Min3.Maximum = 1;
                                    nm_Min3.DecimalPlaces = 2;
                                    nm_Min3.Increment = (decimal)0.01;
                                    gb_MaxMin3.Text = zG_Valores.GraphPane.YAxisList[1].Title.Text;
                                    nm_Max3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Max;
                                    nm_Min3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Min;
                                }
                                else
                                {
                                    nm_Max3.Minimum = -20000;
                                    nm_Max3.Maximum = 20000;
                                    nm_Max3.DecimalPlaces = 0;
                                    nm_Max3.Increment = 1;
                                    nm_Min3.Minimum = -20000;
                                    nm_Min3.Maximum = 20000;
                                    nm_Min3.DecimalPlaces = 0;
                                    nm_Min3.Increment = 1;
                                    gb_MaxMin3.Text = zG_Valores.GraphPane.YAxisList[1].Title.Text;
                                    nm_Max3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Max;
                                    nm_Min3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Min;
                                }
                                gb_MaxMin3.Enabled = true;
                                zG_Valores.GraphPane.YAxisList[1].IsVisible = true;
                                zG_Valores.GraphPane.YAxisList[1].Title.IsVisible = true;
                            }
                            // Raised only on this no-match path; cont cannot be 3 here because at
                            // most two axes are claimed before channel 2.
                            cont++;
                        }
                        else
                        {
                            // Same reset as after channel 1, so channel 3's search starts with a
                            // clear flag.
                            trobat = false;
                        }
                    }
                    // Channel 3 follows the same pattern with one more choice: with three axes
                    // already claimed it takes the second right axis Y2AxisList[1]. Example: tags
                    // V1, I, Frec, RPM put the four channels on YAxis, Y2Axis, YAxisList[1] and
                    // Y2AxisList[1], with control sets 1 to 4.
                    if (NumCanals > 3)
                    {
                        foreach (LineItem punts in zG_Valores.GraphPane.CurveList)
                        {
                            if ((string)punts.Tag == (string)nomGraf[3])
                            {
                                trobat = true;
                                LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[3], (PointPairList)null, Color.LightGreen, SymbolType.Default);
                                
                                myCurve.Tag = nomGraf[3];
                                myCurve.IsY2Axis = punts.IsY2Axis;
                                myCurve.YAxisIndex = punts.YAxisIndex;
                            }
                            if (trobat)
                                break;
                        }
                        if (!trobat)
                        {
                            LineItem myCurve = (LineItem)zG_Valores.GraphPane.AddCurve(Titols[3], (PointPairList)null, Color.LightGreen, SymbolType.Default);
                            
                            myCurve.Tag = nomGraf[3];
                            // cont is 1 only when channels 1 and 2 both shared the primary axis,
                            // so Y2Axis goes to channel 3.
                            if (cont == 1)
                            {
                                myCurve.YAxisIndex = 0;
                                myCurve.IsY2Axis = true;
                                switch ((string)nomGraf[3])
                                {
                                    case "V1":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 600;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[0];
                                        break;
                                    case "V2":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 40;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[1];
                                        break;
                                    case "Frec":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 40;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 70;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[2];
                                        break;
                                    case "I":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 500;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[3];
                                        break;
                                    case "NC":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 100;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[4];
                                        break;
                                    case "RPM":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 2000;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[5];
                                        break;
                                    case "TA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 140;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[6];
                                        break;
                                    case "PA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 12;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[7];
                                        break;
                                    case "KW":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[8];
                                        break;
                                    case "KVA":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[9];
                                        break;
                                    case "KVAr":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[10];
                                        break;
                                    case "KWh":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 1000;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[11];
                                        break;
                                    case "FDP":
                                        zG_Valores.GraphPane.Y2Axis.Scale.Min = -1;
                                        zG_Valores.GraphPane.Y2Axis.Scale.Max = 1;
                                        zG_Valores.GraphPane.Y2Axis.Title.Text = TitolsY[12];
                                        break;
                                }
                                // Y2Axis again uses control set 2, as it does for channels 1 and
                                // 2.
                                if ((string)nomGraf[3] == TitolsY[12])
                                {
                                    nm_Max2.Minimum = -1;
                                    nm_Max2.Maximum = 1;
                                    nm_Max2.DecimalPlaces = 2;
                                    nm_Max2.Increment = (decimal)0.01;
                                    nm_Min2.Minimum = -1;
                                    nm_Min2.Maximum = 1;
                                    nm_Min2.DecimalPlaces = 2;
                                    nm_Min2.Increment = (decimal)0.01;
                                    gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                    nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                    nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                                }
                                else
                                {
                                    nm_Max2.Minimum = -20000;
                                    nm_Max2.Maximum = 20000;
                                    nm_Max2.DecimalPlaces = 0;
                                    nm_Max2.Increment = 1;
                                    nm_Min2.Minimum = -20000;
                                    nm_Min2.Maximum = 20000;
                                    nm_Min2.DecimalPlaces = 0;
                                    nm_Min2.Increment = 1;
                                    gb_MaxMin2.Text = zG_Valores.GraphPane.Y2Axis.Title.Text;
                                    nm_Max2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Max;
                                    nm_Min2.Value = (decimal)zG_Valores.GraphPane.Y2Axis.Scale.Min;
                                }
                                gb_MaxMin2.Enabled = true;
                                zG_Valores.GraphPane.Y2Axis.IsVisible = true;
                                zG_Valores.GraphPane.Y2Axis.Title.IsVisible = true;
                            }
                            else if (cont == 2)
                            {
                                // With two axes claimed, one of channels 1 and 2 already holds
                                // Y2Axis, so the second left axis is the next free one.
                                myCurve.IsY2Axis = false;
                                myCurve.YAxisIndex = 1;
                                switch ((string)nomGraf[3])
                                {
                                    case "V1":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 600;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[0];
                                        break;
                                    case "V2":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 40;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[1];
                                        break;
                                    case "Frec":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 40;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 70;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[2];
                                        break;
                                    case "I":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 500;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[3];
                                        break;
                                    case "NC":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 100;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[4];
                                        break;
                                    case "RPM":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 2000;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[5];
                                        break;
                                    case "TA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 140;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[6];
                                        break;
                                    case "PA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 12;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[7];
                                        break;
                                    case "KW":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[8];
                                        break;
                                    case "KVA":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[9];
                                        break;
                                    case "KVAr":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[10];
                                        break;
                                    case "KWh":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 1000;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[11];
                                        break;
                                    case "FDP":
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Min = -1;
                                        zG_Valores.GraphPane.YAxisList[1].Scale.Max = 1;
                                        zG_Valores.GraphPane.YAxisList[1].Title.Text = TitolsY[12];
                                        break;
                                }
                                if ((string)nomGraf[3] == TitolsY[12])
                                {
                                    nm_Max3.Minimum = -1;
                                    nm_Max3.Maximum = 1;
                                    nm_Max3.DecimalPlaces = 2;
                                    nm_Max3.Increment = (decimal)0.01;
                                    nm_Min3.Minimum = -1;
                                    nm_Min3.Maximum = 1;
                                    nm_Min3.DecimalPlaces = 2;
                                    nm_Min3.Increment = (decimal)0.01;
                                    gb_MaxMin3.Text = zG_Valores.GraphPane.YAxisList[1].Title.Text;
                                    nm_Max3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Max;
                                    nm_Min3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Min;
                                }
                                else
                                {
                                    nm_Max3.Minimum = -20000;
                                    nm_Max3.Maximum = 20000;
                                    nm_Max3.DecimalPlaces = 0;
                                    nm_Max3.Increment = 1;
                                    nm_Min3.Minimum = -20000;
                                    nm_Min3.Maximum = 20000;
                                    nm_Min3.DecimalPlaces = 0;
                                    nm_Min3.Increment = 1;
                                    gb_MaxMin3.Text = zG_Valores.GraphPane.YAxisList[1].Title.Text;
                                    nm_Max3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Max;
                                    nm_Min3.Value = (decimal)zG_Valores.GraphPane.YAxisList[1].Scale.Min;
                                }
                                gb_MaxMin3.Enabled = true;
                                zG_Valores.GraphPane.YAxisList[1].IsVisible = true;
                                zG_Valores.GraphPane.YAxisList[1].Title.IsVisible = true;
                            }

                            else if (cont == 3)
                            {
                                // With three axes claimed, channels 0 to 2 each hold their own
                                // axis; IsY2Axis true with YAxisIndex 1 selects the second entry
                                // of Y2AxisList, which must exist in the pane.
                                myCurve.IsY2Axis = true;
                                myCurve.YAxisIndex = 1;
                                switch ((string)nomGraf[3])
                                {
                                    case "V1":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 600;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[0];
                                        break;
                                    case "V2":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 40;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[1];
                                        break;
                                    case "Frec":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 40;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 70;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[2];
                                        break;
                                    case "I":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 500;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[3];
                                        break;
                                    case "NC":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 100;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[4];
                                        break;
                                    case "RPM":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 2000;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[5];
                                        break;
                                    case "TA":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 140;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[6];
                                        break;
                                    case "PA":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 12;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[7];
                                        break;
                                    case "KW":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[8];
                                        break;
                                    case "KVA":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[9];
                                        break;
                                    case "KVAr":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 350;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[10];
                                        break;
                                    case "KWh":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = 0;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 1000;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[11];
                                        break;
                                    case "FDP":
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Min = -1;
                                        zG_Valores.GraphPane.Y2AxisList[1].Scale.Max = 1;
                                        zG_Valores.GraphPane.Y2AxisList[1].Title.Text = TitolsY[12];
                                        break;
                                }
                                // The fourth control set, nm_Max4, nm_Min4 and gb_MaxMin4, is set
                                // up only here, that is only when four distinct tags appear.
                                if ((string)nomGraf[3] == TitolsY[12])
                                {
                                    nm_Max4.Minimum = -1;
                                    nm_Max4.Maximum = 1;
                                    nm_Max4.DecimalPlaces = 2;
                                    nm_Max4.Increment = (decimal)0.01;
                                    nm_Min4.Minimum = -1;
                                    nm_Min4.Maximum = 1;
                                    nm_Min4.DecimalPlaces = 2;
                                    nm_Min4.Increment = (decimal)0.01;
                                    gb_MaxMin4.Text = zG_Valores.GraphPane.Y2AxisList[1].Title.Text;
                                    nm_Max4.Value = (decimal)zG_Valores.GraphPane.Y2AxisList[1].Scale.Max;
                                    nm_Min4.Value = (decimal)zG_Valores.GraphPane.Y2AxisList[1].Scale.Min;
                                }
                                else
                                {
                                    nm_Max4.Minimum = -20000;
                                    nm_Max4.Maximum = 20000;
                                    nm_Max4.DecimalPlaces = 0;
                                    nm_Max4.Increment = 1;
                                    nm_Min4.Minimum = -20000;
                                    nm_Min4.Maximum = 20000;
                                    nm_Min4.DecimalPlaces = 0;
                                    nm_Min4.Increment = 1;
                                    gb_MaxMin4.Text = zG_Valores.GraphPane.Y2AxisList[1].Title.Text;
                                    nm_Max4.Value = (decimal)zG_Valores.GraphPane.Y2AxisList[1].Scale.Max;
                                    nm_Min4.Value = (decimal)zG_Valores.GraphPane.Y2AxisList[1].Scale.Min;
                                }
                                gb_MaxMin4.Enabled = true;
                                zG_Valores.GraphPane.Y2AxisList[1].IsVisible = true;
                                zG_Valores.GraphPane.Y2AxisList[1].Title.IsVisible = true;
                            }
                            // Raised after the fourth axis is claimed; nothing reads cont after
                            // this.
                            cont++;
                        }
                        else
                        {
                            // Final reset; trobat is not read after this block.
                            trobat = false;
                        }
                    }
                    // Recomputes axis layout and ticks from the fixed scales before any points
                    // exist, and Invalidate asks the control to repaint; both are repeated once
                    // the points are in.
                    zG_Valores.AxisChange();
                    zG_Valores.Invalidate();

                    
                    // Fills curves channel by channel: curve canals gets sample mostres of
                    // Resultats[canals], dated from Temps[mostres], so every curve holds all
                    // NumMostres points on the same time base.
                    for (int canals = 0; canals < NumCanals; canals++)
                    {
                        // Each value is parsed by Convert.ToDecimal under the current culture,
                        // rounded to three decimals and added as a double, e.g. "12.34567" becomes
                        // 12.346. A value written with a separator the culture does not accept
                        // throws here, after the axes have already been rebuilt.
                        for (int mostres = 0; mostres < NumMostres; mostres++)
                        {
                            // The default array is replaced at once by the Split result. Each time
                            // stamp needs four colon-separated fields, hours, minutes, seconds and
                            // milliseconds, each parsed by Convert.ToInt16; the date part is
                            // today's. Example: "10:15:30:250" becomes today at 10:15:30.25, the
                            // milliseconds divided by 1000.0 and added to the seconds.
                            string[] t = new string[4] {"0","0","0","0"};
                            t = ((string)Temps[mostres]).Split(new string[] { ":" }, StringSplitOptions.RemoveEmptyEntries);

                            //tambe travaillem amb dates per poder mostrar les dates en el axis x
                            XDate xminuterabase = new XDate(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, (int)Convert.ToInt16(t[0]), (int)Convert.ToInt16(t[1]), Convert.ToInt16(t[2]) + Convert.ToInt16(t[3]) / 1000.0);

                            // Only channel 0 sets the X range, since every channel uses the same
                            // time stamps.
                            if (canals == 0)
                            {                                
                                // The minimum is the first sample's whole second minus one; the
                                // fraction is dropped because the XDate is rebuilt from
                                // DateTime.Second. Example: 10:15:30.250 gives a minimum of
                                // 10:15:29.
                                if (mostres == 0)
                                {
                                    if (xminuterabase.DateTime.Second > 0)
                                    {
                                        this.zG_Valores.GraphPane.XAxis.Scale.Min = new XDate(xminuterabase.DateTime.Year, xminuterabase.DateTime.Month, xminuterabase.DateTime.Day, xminuterabase.DateTime.Hour, xminuterabase.DateTime.Minute, xminuterabase.DateTime.Second - 1);
                                    }
                                    else
                                    {
                                        // At second 0, second 59 of the previous minute is used in
                                        // place of second -1, e.g. 10:15:00.4 gives 10:14:59.
                                        this.zG_Valores.GraphPane.XAxis.Scale.Min = new XDate(xminuterabase.DateTime.Year, xminuterabase.DateTime.Month, xminuterabase.DateTime.Day, xminuterabase.DateTime.Hour, xminuterabase.DateTime.Minute - 1, xminuterabase.DateTime.Second + 59);
                                    }

                                }
                                // The last sample sets the maximum one whole second later, e.g.
                                // 10:20:45.9 gives 10:20:46; with a single sample both bounds come
                                // from that sample.
                                if (mostres == NumMostres - 1)
                                {
                                    if (xminuterabase.DateTime.Second < 59)
                                    {
                                        this.zG_Valores.GraphPane.XAxis.Scale.Max = new XDate(xminuterabase.DateTime.Year, xminuterabase.DateTime.Month, xminuterabase.DateTime.Day, xminuterabase.DateTime.Hour, xminuterabase.DateTime.Minute, xminuterabase.DateTime.Second + 1);
                                    }
                                    else
                                    {
                                        // At second 59, second 0 of the next minute is used, e.g.
                                        // 10:20:59.5 gives 10:21:00.
                                        this.zG_Valores.GraphPane.XAxis.Scale.Max = new XDate(xminuterabase.DateTime.Year, xminuterabase.DateTime.Month, xminuterabase.DateTime.Day, xminuterabase.DateTime.Hour, xminuterabase.DateTime.Minute + 1, xminuterabase.DateTime.Second - 59);
                                    }
                                }     
                            }  
                            ((CurveItem)this.zG_Valores.GraphPane.CurveList[canals]).AddPoint((double)xminuterabase, Convert.ToDouble(Decimal.Round(Convert.ToDecimal(Resultats[canals][mostres]), 3)));
                        }
                    }   
                    // Second recompute and repaint, now that the points and the X range are in
                    // place; the fixed Y ranges stay as set.
                    zG_Valores.AxisChange();
                    zG_Valores.Invalidate();              
                }
            }
        }
        
    }
}
