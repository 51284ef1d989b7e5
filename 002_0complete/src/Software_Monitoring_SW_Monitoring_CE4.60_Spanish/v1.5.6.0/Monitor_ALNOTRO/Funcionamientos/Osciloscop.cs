using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using Excel = CarlosAg.ExcelXmlWriter;
using ZedGraph;
using System.Drawing.Printing;
using Label = ZedGraph.Label;

namespace Monitor_2005
{
    /// <summary>
    /// Summary description for Osciloscop.
    /// </summary>
    public partial class Osciloscop : System.Windows.Forms.Form
    {
        private void btn_AplicarVal_Click(object sender, System.EventArgs e)
        {
        	// Quan es prem el botó AplicarVal, es prepara la finestra per poder capturar valors
        	
            groupBox1.Enabled = true;
            nm_Min.Enabled = true;
            nm_Sec.Enabled = true;
            nm_Min.Value = 0;
            nm_Sec.Value = 1;

            // Habilitar i desabilitar els botons
            btn_Capturar.Enabled = true;
            btn_DetenerCaptura.Enabled = false;
            btn_CargarLogCapturas.Enabled = false;
            btn_GuardarLogCapturas.Enabled = false;

			// Indica que aquesta en mode de capturar creant-se les grafiques amb els valors triats
            MostrandoValores = true;

            ActualValOK = new ArrayList(ValoresAux);

            byte SerieCreadas = 0;
            bool ok = false;
            
            nomGraf.Clear(); // Noms utilitzats pels títols i les variables de motge de les grafiques

            // Eliminem les curvas del gráfico
			((System.Collections.Generic.List<CurveItem>)zG_Valores.GraphPane.CurveList).Clear();

			// Eliminem les escales de l'eix i y y2
			((Axis)zG_Valores.GraphPane.YAxis).IsVisible = false;
            ((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).IsVisible = false;
            ((Axis)zG_Valores.GraphPane.Y2Axis).IsVisible = false;
            ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).IsVisible = false;
            ((Axis)zG_Valores.GraphPane.YAxisList[1]).IsVisible = false;
            ((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).IsVisible = false;
            ((Axis)zG_Valores.GraphPane.Y2AxisList[1]).IsVisible = false;
            ((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).IsVisible = false;
			// Configuro l'escala de l'eix de X amb la propietat Scale
			
			// Primer especificamos el valor mínim y el máximo
			((Axis)zG_Valores.GraphPane.XAxis).Scale.Min = 0;
            ((Axis)zG_Valores.GraphPane.XAxis).Scale.Max = 200;
            ((Axis)zG_Valores.GraphPane.XAxis).Type = AxisType.Linear;
            ((Label)((Axis)zG_Valores.GraphPane.XAxis).Title).Text = Varios[8]; //Temas300509
            ((Label)((Axis)zG_Valores.GraphPane.XAxis).Title).IsVisible = false;

            nm_Max1.Minimum = -20000; // Mínim permés
            nm_Max1.Maximum = 20000; // Màxim permès
            nm_Max1.DecimalPlaces = 0; // Decimals a mostrar
            nm_Max1.Increment = 1; // Increment
                   
            nm_Min1.Minimum = -20000; // Mínim permés
            nm_Min1.Maximum = 20000; // Màxim permès
            nm_Min1.DecimalPlaces = 0; // Decimals a mostrar
            nm_Min1.Increment = 1; // Increment

            gb_MaxMin1.Text = Varios[9]; //Temas300509
            nm_Max1.Value = 0;
            nm_Min1.Value = 0;
            gb_MaxMin1.Enabled = false;
            
            nm_Max2.Minimum = -20000; // Mínim permés
            nm_Max2.Maximum = 20000; // Màxim permès
            nm_Max2.DecimalPlaces = 0; // Decimals a mostrar
            nm_Max2.Increment = 1; // Increment
                   
            nm_Min2.Minimum = -20000; // Mínim permés
            nm_Min2.Maximum = 20000; // Màxim permès
            nm_Min2.DecimalPlaces = 0; // Decimals a mostrar
            nm_Min2.Increment = 1; // Increment
            
            gb_MaxMin2.Text = Varios[10]; //Temas300509
            nm_Max2.Value = 0;
            nm_Min2.Value = 0;
            gb_MaxMin2.Enabled = false;
            
            nm_Max3.Minimum = -20000; // Mínim permés
            nm_Max3.Maximum = 20000; // Màxim permès
            nm_Max3.DecimalPlaces = 0; // Decimals a mostrar
            nm_Max3.Increment = 1; // Increment
                   
            nm_Min3.Minimum = -20000; // Mínim permés
            nm_Min3.Maximum = 20000; // Màxim permès
            nm_Min3.DecimalPlaces = 0; // Decimals a mostrar
            nm_Min3.Increment = 1; // Increment

            gb_MaxMin3.Text = Varios[11]; //Temas300509
            nm_Max3.Value = 0;
            nm_Min3.Value = 0;
            gb_MaxMin3.Enabled = false;
            
            nm_Max4.Minimum = -20000; // Mínim permés
            nm_Max4.Maximum = 20000; // Màxim permès
            nm_Max4.DecimalPlaces = 0; // Decimals a mostrar
            nm_Max4.Increment = 1; // Increment
                   
            nm_Min4.Minimum = -20000; // Mínim permés
            nm_Min4.Maximum = 20000; // Màxim permès
            nm_Min4.DecimalPlaces = 0; // Decimals a mostrar
            nm_Min4.Increment = 1; // Increment
            gb_MaxMin4.Text = Varios[12]; //Temas300509
            nm_Max4.Value = 0;
            nm_Min4.Value = 0;
            gb_MaxMin4.Enabled = false;
            // Ara configurem les escales
			((Axis)zG_Valores.GraphPane.XAxis).Scale.MajorStep = 50;
            ((Axis)zG_Valores.GraphPane.XAxis).Scale.FontSpec.Angle = 0;
            ((Axis)zG_Valores.GraphPane.XAxis).Scale.Format = "g";
            
            // Formem el vector amb els noms de les variables que volem mostrar a partir de escollir el valor en el checkListBox
            // El contingut de chekList box el descoposem {Vol deri 1:VDC}
            // "{Vol deri 1:VDC",   "Fre deri 1:VDC",   "Int deri 1:VDC",   "Pot deri 1:VDC",   "VSig deri 1:VDC",   "FSig deri 1:VDC", "Vol deri 2:VDC", "Fre deri 2:VDC", "Int deri 2:VDC", "Pot deri 2:VDC", "VSig deri 2:VDC", "FSig deri 2:VDC", "Vol red:VCA", "Fre red:VCA", "Int red:VCA", "Pot red:VCA", "VSig red:VCA", "FSig red:VCA"
            // En cas que no es trobi un camp comprovat considera que es tracta de la variable.
            // De dreta a esquerra algunes de les variables triades, les canvio de nom en comptes de mostrar les tabulacions
            // i les passo al vector de noms
            String valor_actual = null;
            foreach(String val in ActualValOK)
            {
                valor_actual = "";
                if(val.Contains("Conm"))
                {
                    valor_actual = val.Remove((val.IndexOf("Conm") + 4 ));// Traiem el que ve després de "Conm" i ho passem a actual.
                }
                else
                {
                    valor_actual = val;
                }

                if(valor_actual == ValoresGrupo[0] || valor_actual == ValoresGrupo[1] || valor_actual == ValoresGrupo[2] || valor_actual == ValoresGrupo[3] || valor_actual == ValoresGrupo[4] || valor_actual == ValoresGrupo[5] || valor_actual == ValoresRed[0] || valor_actual == ValoresRed[1] || valor_actual == ValoresRed[2] || valor_actual == ValoresRed[3] || valor_actual == ValoresRed[4] || valor_actual == ValoresRed[5] || valor_actual == ValoresConmutacion[0] || valor_actual == ValoresConmutacion[1] || valor_actual == ValoresConmutacion[2] || valor_actual == ValoresConmutacion[3] || valor_actual == ValoresConmutacion[4] || valor_actual == ValoresConmutacion[5] || valor_actual == ValoresConmutacion[17] || valor_actual == ValoresConmutacion[18] || valor_actual == ValoresConmutacion[19] || valor_actual == ValoresConmutacion[20] || valor_actual == ValoresConmutacion[21] || valor_actual == ValoresConmutacion[22])
                {
                    nomGraf.Add("V1");//Voltios
                }
                else if(valor_actual == ValoresGrupo[6] || valor_actual == ValoresRed[6] || valor_actual == ValoresConmutacion[6] || valor_actual == ValoresConmutacion[23])
                {
                    nomGraf.Add("Frec");//Frecuencia
                }
                else if(valor_actual == ValoresGrupo[7] || valor_actual == ValoresGrupo[8] || valor_actual == ValoresGrupo[9] || valor_actual == ValoresConmutacion[7] || valor_actual == ValoresConmutacion[8] || valor_actual == ValoresConmutacion[9])
                {
                    nomGraf.Add("I");//Intensitat
                }
                else if(valor_actual == ValoresGrupo[10])
                {
                    nomGraf.Add("NC");//Nivell de Carrega
                }
                else if(valor_actual == ValoresGrupo[11] || valor_actual == ValoresGrupo[12])
                {
                    nomGraf.Add("V2");//Voltios, amb aquestes configuracions, fa falta segon eix d'ordenades
                }
                else if(valor_actual == ValoresGrupo[13])
                {
                    nomGraf.Add("RPM");//RPMs
                }
                else if(valor_actual == ValoresGrupo[14])
                {
                    nomGraf.Add("TA");//Temperatura Aigua
                }
                else if(valor_actual == ValoresGrupo[15])
                {
                    nomGraf.Add("PA");//Pressió Aigua
                }
                else if(valor_actual == ValoresGrupo[16] || valor_actual == ValoresConmutacion[10])
                {
                    nomGraf.Add("KW");//Potencia Activa
                }
                else if(valor_actual == ValoresGrupo[17] || valor_actual == ValoresConmutacion[11])
                {
                    nomGraf.Add("KVA");//Potencia Aparent
                }
                else if(valor_actual == ValoresGrupo[18] || valor_actual == ValoresConmutacion[12])
                {
                    nomGraf.Add("KVAr");//Potencia Reactiva
                }
                else if(valor_actual == ValoresGrupo[19])
                {
                    nomGraf.Add("KWh");//Potencia acumulada
                }
                else if(valor_actual == ValoresGrupo[20] || valor_actual == ValoresGrupo[21] || valor_actual == ValoresGrupo[22] || valor_actual == ValoresGrupo[23] || valor_actual == ValoresConmutacion[13] || valor_actual == ValoresConmutacion[14] || valor_actual == ValoresConmutacion[15] || valor_actual == ValoresConmutacion[16])
                {
                    nomGraf.Add("FDP");//FDP
                }
            }


      
            // Ara a partir de nomGraf creem els eixos i escales i amb el valor actual del objecte creem la grafica corresponent,
			// en el cas de que existeixi creem una linea nova amb el mateix eix i escala.
			
			// En primer lloc creem la primera grafica afegint el LineItem a les CurveList a traves del zG_Valores, i li donem el tag
			// pertinent amb el tag anterior i es li assigna l'eix de y i y2 corresponent.
			
			
			// creem aquestes variables que pot ser que necessitem, no cal declara-les fora del major nombre que acabern necessitant en cas
			// que vingui un grau.
			LineItem GraficaVal11=null; LineItem GraficaVal12=null; LineItem GraficaVal21=null; LineItem GraficaVal22=null;
			LineItem GraficaVal31=null; LineItem GraficaVal32=null; LineItem GraficaVal41=null; LineItem GraficaVal42=null;

            if(ActualValOK.Count > 0)
            {
               EnMarcha = true;
               // Creamos la curva utilizando un gráfico basado en PointPairList
			   GraficaVal11 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[0], null, Color.Red, SymbolType.Default);
					
			   // Le damos como tag el nombre de la información a graficar y le decimos que estamos trabajando con la anterior
			   // Escala de valores ya que esta será laprimera gráfica.				
               GraficaVal11.Tag = (String)nomGraf[0]; 
               GraficaVal11.IsY2Axis = false;
			   GraficaVal11.YAxisIndex = 0; 
			   			
               SerieCreadas++;
				string prueba = (String)nomGraf[0];
				// Modifico les propietats de l'eix y i de l'eix y2 en funció del paràmetre que ha de mostrar, per indicar les escales corresponents
				switch(prueba) 
                {
                    case "V1":						
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 600;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[0]; // Volts 
                        break;
                    case "V2":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 40;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[1]; // Volts
                        break;
                    case "Frec":			
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 40;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 70;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[2]; // Hertzs
                        break;
                    case "I":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 500;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[3]; // Amperatges
                        break;
                    case "NC":						
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 100;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[4]; // Nivell Carrega
                        break;
                    case "RPM":						
						((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 2000;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[5]; // Revolucions per minut
                        break;
                    case "TA":					
						((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 140;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[6]; // Temperatura
                        break;
                    case "PA":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 12;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[7]; // Pressió
                        break;
                    case "KW":						
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 350;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[8]; // Potenciatge actiu
                        break;
                    case "KVA":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 350;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[9]; // Potenciatge aparent
                        break;
                    case "KVAr":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 350;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[10]; // Potenciatge reactiu
                        break;
                    case "KWh":					
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = 0;
                        ((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 1000;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[11]; // Potenciatge acumulat
                        break;
                    case "FDP":						
						((Axis)zG_Valores.GraphPane.YAxis).Scale.Min = -1;
						((Axis)zG_Valores.GraphPane.YAxis).Scale.Max = 1;
						((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text = TitolsY[12]; // Factor de Potencia
                        break;
                }
				// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
                if(((String)nomGraf[0]) == "FDP")
                {
                    nm_Max1.Minimum = -1; // Mínim permés
                    nm_Max1.Maximum = 1; // Màxim permès
                    nm_Max1.DecimalPlaces = 2; // Decimals a mostrar
                    nm_Max1.Increment = .01M; // Increment
                   
                    nm_Min1.Minimum = -1; // Mínim permés
                    nm_Min1.Maximum = 1; // Màxim permès
                    nm_Min1.DecimalPlaces = 2; // Decimals a mostrar
                    nm_Min1.Increment = .01M; // Increment
                    gb_MaxMin1.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text;
					nm_Max1.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxis).Scale.Max;
                    nm_Min1.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxis).Scale.Min;
                }
                else
                {
                    nm_Max1.Minimum = -20000; // Mínim permés
                    nm_Max1.Maximum = 20000; // Màxim permès
                    nm_Max1.DecimalPlaces = 0; // Decimals a mostrar
                    nm_Max1.Increment = 1; // Increment
                   
                    nm_Min1.Minimum = -20000; // Mínim permés
                    nm_Min1.Maximum = 20000; // Màxim permès
                    nm_Min1.DecimalPlaces = 0; // Decimals a mostrar
                    nm_Min1.Increment = 1; // Increment
                    gb_MaxMin1.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).Text;
					nm_Max1.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxis).Scale.Max;
                    nm_Min1.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxis).Scale.Min;
                }
                gb_MaxMin1.Enabled = true;
				((Axis)zG_Valores.GraphPane.YAxis).IsVisible = true; // Fem l'eix visible també per poder veure-ho correctament
				((Label)((Axis)zG_Valores.GraphPane.YAxis).Title).IsVisible = true;
            }            
            else
            {
                EnMarcha = false;
            }
            
            //nomGraf[1] que corresponderia a el segon element de tipus checkbox marcat per veure
            // si no es la mateixa variable que la primera es confecciona la grafica en la mateixa variable i escala.
            if (nomGraf.Count > 1)
            {
                foreach(CurveItem s in ((System.Collections.Generic.List<CurveItem>)zG_Valores.GraphPane.CurveList))
                {
                    if((String)s.Tag == (String)nomGraf[1])
                    {
                        ok = true;
                        GraficaVal12 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[1], null, Color.LightBlue, SymbolType.Default);
								
						// Reassignem el tag per si de cas de que només hi hagui dos
						GraficaVal12.Tag = (String)nomGraf[1];
						GraficaVal12.IsY2Axis = s.IsY2Axis;
						GraficaVal12.YAxisIndex = s.YAxisIndex;
                    }
                    if (ok){break;}
                }
                if(!ok)
                {
                    // A aquest punt hem arribat per que no té la mateixa escala i eix que l'anterior, que recordem que era la unica.
                    // per tant afegim

                    // Creamos la curva utilizando un gráfico basado en PointPairList
					GraficaVal12 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[1], null, Color.LightBlue, SymbolType.Default);
					
					// Le damos como tag el nombre de la información a graficar y le decimos que estamos trabajando con la segona
					// Escala de valores ja que ja n'te una de creada i la grafica anterior emprava el y i nosaltres el y2			
					GraficaVal12.Tag = (String)nomGraf[1]; 
					GraficaVal12.IsY2Axis = true;
					GraficaVal12.YAxisIndex = 0;
								
					SerieCreadas++;

					// Configuro les propietats de l'escala y i y2
					switch(((String)nomGraf[1])) 
					{
						case "V1":						
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 600;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[0]; // Volts 
							break;
						case "V2":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 40;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[1]; // Volts
							break;
						case "Frec":			
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 40;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 70;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[2]; // Hertzs
							break;
						case "I":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 500;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[3]; // Amperatges
							break;
						case "NC":						
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 100;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[4]; // Nivell Carrega
							break;
						case "RPM":						
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 2000;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[5]; // Revolucions per minut
							break;
						case "TA":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 140;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[6]; // Temperatura
							break;
						case "PA":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 12;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[7]; // Pressió
							break;
						case "KW":						
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[8]; // Potenciatge actiu
							break;
						case "KVA":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[9]; // Potenciatge aparent
							break;
						case "KVAr":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[10]; // Potenciatge reactiu
							break;
						case "KWh":					
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1000;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[11]; // Potenciatge acumulat
							break;
						case "FDP":						
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = -1;
							((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1;
							((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[12]; // Factor de Potencia
							break;
					}
					// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
					if(((String)nomGraf[1]) == "FDP")
					{
						nm_Max2.Minimum = -1; // Mínim permés
						nm_Max2.Maximum = 1; // Màxim permès
						nm_Max2.DecimalPlaces = 2; // Decimals a mostrar
						nm_Max2.Increment = .01M; // Increment
                   
						nm_Min2.Minimum = -1; // Mínim permés
						nm_Min2.Maximum = 1; // Màxim permès
						nm_Min2.DecimalPlaces = 2; // Decimals a mostrar
						nm_Min2.Increment = .01M; // Increment
						gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
						nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
						nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
					}
					else
					{
						nm_Max2.Minimum = -20000; // Mínim permés
						nm_Max2.Maximum = 20000; // Màxim permès
						nm_Max2.DecimalPlaces = 0; // Decimals a mostrar
						nm_Max2.Increment = 1; // Increment
                   
						nm_Min2.Minimum = -20000; // Mínim permés
						nm_Min2.Maximum = 20000; // Màxim permès
						nm_Min2.DecimalPlaces = 0; // Decimals a mostrar
						nm_Min2.Increment = 1; // Increment
						gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
						nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
						nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
					}
					gb_MaxMin2.Enabled = true;
					
					// Fem l'eix visible per poder veure-ho
					((Axis)zG_Valores.GraphPane.Y2Axis).IsVisible = true; 
					((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).IsVisible = true;
					
				}
				else
				{
					ok = false;
				}
			}
            if (ActualValOK.Count > 2)
            {
               foreach(CurveItem s in ((System.Collections.Generic.List<CurveItem>)zG_Valores.GraphPane.CurveList))
                {
                    if((String)s.Tag == (String)nomGraf[2])
                    {
                        ok = true;
                        GraficaVal21 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[2], null, Color.Yellow, SymbolType.Default);
								// Reassignem el tag per si de cas de que només hi hagui dos
								GraficaVal21.Tag = (String)nomGraf[2];
								GraficaVal21.IsY2Axis = s.IsY2Axis;
								GraficaVal21.YAxisIndex = s.YAxisIndex;
                    }
                    if (ok){break;}
                }
                if(!ok)
                {
                    // A aquest punt hem arribat per que no té la mateixa escala i eix que les anteriors, que recordem podien ser 1 o 2.
                    // per tant afegim

                    // Creamos la curva utilizando un gráfico basado en PointPairList
					GraficaVal21 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[2], null, Color.Yellow, SymbolType.Default);
						
					// Li donem com a tag el nom de la informació a grafica i li indiquem que estem treballant amb la segona
					// Escala de valors ja que es que tenim y y2 i nosaltres treballarem amb el que no s'ha fet servir		
					GraficaVal21.Tag = (String)nomGraf[2]; 
						
					// Tan sols pot haver-hi un dels dos creats, o l'y o el y2 en aquest punt.
					if (SerieCreadas == 1) // Només y2 introduim el valor actual a la y2
					{
						GraficaVal21.IsY2Axis = true;
						GraficaVal21.YAxisIndex = 0;
						switch(((String)nomGraf[2])) 
						{
							case "V1":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 600;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[0]; // Volts 
								break;
							case "V2":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 40;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[1]; // Volts
								break;
							case "Frec":			
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 40;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 70;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[2]; // Hertzs
								break;
							case "I":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 500;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[3]; // Amperatges
								break;
							case "NC":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 100;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[4]; // Nivell Carrega
								break;
							case "RPM":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 2000;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[5]; // Revolucions per minut
								break;
							case "TA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 140;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[6]; // Temperatura
								break;
							case "PA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 12;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[7]; // Pressió
								break;
							case "KW":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[8]; // Potenciatge actiu
								break;
							case "KVA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[9]; // Potenciatge aparent
								break;
							case "KVAr":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[10]; // Potenciatge reactiu
								break;
							case "KWh":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1000;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[11]; // Potenciatge acumulat
								break;
							case "FDP":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = -1;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[12]; // Factor de Potencia
								break;
						}
						// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
						if(((String)nomGraf[2]) == "FDP")
						{
							nm_Max2.Minimum = -1; // Mínim permés
							nm_Max2.Maximum = 1; // Màxim permès
							nm_Max2.DecimalPlaces = 2; // Decimals a mostrar
							nm_Max2.Increment = .01M; // Increment
                   
							nm_Min2.Minimum = -1; // Mínim permés
							nm_Min2.Maximum = 1; // Màxim permès
							nm_Min2.DecimalPlaces = 2; // Decimals a mostrar
							nm_Min2.Increment = .01M; // Increment
							gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
							nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
							nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
						}
						else
						{
							nm_Max2.Minimum = -20000; // Mínim permés
							nm_Max2.Maximum = 20000; // Màxim permès
							nm_Max2.DecimalPlaces = 0; // Decimals a mostrar
							nm_Max2.Increment = 1; // Increment
                   
							nm_Min2.Minimum = -20000; // Mínim permés
							nm_Min2.Maximum = 20000; // Màxim permès
							nm_Min2.DecimalPlaces = 0; // Decimals a mostrar
							nm_Min2.Increment = 1; // Increment
							gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
							nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
							nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
						}
						gb_MaxMin2.Enabled = true;
					
						// Fem l'eix visible per poder veure-ho
						((Axis)zG_Valores.GraphPane.Y2Axis).IsVisible = true; 
						((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).IsVisible = true;
	
					}
					else if (SerieCreadas == 2) // y i y2 ja estan creats
					{
						GraficaVal21.IsY2Axis = false;
						GraficaVal21.YAxisIndex = 1;
						switch(((String)nomGraf[2])) 
						{
							case "V1":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 600;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[0]; // Volts 
								break;
							case "V2":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 40;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[1]; // Volts
								break;
							case "Frec":			
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 40;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 70;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[2]; // Hertzs
								break;
							case "I":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 500;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[3]; // Amperatges
								break;
							case "NC":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 100;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[4]; // Nivell Carrega
								break;
							case "RPM":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 2000;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[5]; // Revolucions per minut
								break;
							case "TA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 140;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[6]; // Temperatura
								break;
							case "PA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 12;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[7]; // Pressió
								break;
							case "KW":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[8]; // Potenciatge actiu
								break;
							case "KVA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[9]; // Potenciatge aparent
								break;
							case "KVAr":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[10]; // Potenciatge reactiu
								break;
							case "KWh":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 1000;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[11]; // Potenciatge acumulat
								break;
							case "FDP":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = -1;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 1;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[12]; // Factor de Potencia
								break;
						}
						// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
						if(((String)nomGraf[2]) == "FDP")
						{
							nm_Max3.Minimum = -1; // Mínim permés
							nm_Max3.Maximum = 1; // Màxim permès
							nm_Max3.DecimalPlaces = 2; // Decimals a mostrar
							nm_Max3.Increment = .01M; // Increment
                   
							nm_Min3.Minimum = -1; // Mínim permés
							nm_Min3.Maximum = 1; // Màxim permès
							nm_Min3.DecimalPlaces = 2; // Decimals a mostrar
							nm_Min3.Increment = .01M; // Increment
							gb_MaxMin3.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text;
							nm_Max3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max;
							nm_Min3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min;
						}
						else
						{
							nm_Max3.Minimum = -20000; // Mínim permés
							nm_Max3.Maximum = 20000; // Màxim permès
							nm_Max3.DecimalPlaces = 0; // Decimals a mostrar
							nm_Max3.Increment = 1; // Increment
                   
							nm_Min3.Minimum = -20000; // Mínim permés
							nm_Min3.Maximum = 20000; // Màxim permès
							nm_Min3.DecimalPlaces = 0; // Decimals a mostrar
							nm_Min3.Increment = 1; // Increment
							gb_MaxMin3.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text;
							nm_Max3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max;
							nm_Min3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min;
						}
						gb_MaxMin3.Enabled = true;
						// Fem l'eix visible per poder veure-ho
						((Axis)zG_Valores.GraphPane.YAxisList[1]).IsVisible = true; 
						((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).IsVisible = true;
					}
					SerieCreadas++;
					
                }
                else 
				{
					ok = false;
				}
            }
            if (ActualValOK.Count > 3)
            {
               foreach(CurveItem s in ((System.Collections.Generic.List<CurveItem>)zG_Valores.GraphPane.CurveList))
                {
                    if((String)s.Tag == (String)nomGraf[3])
                    {
                        ok = true;
                        GraficaVal31 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[3], null, Color.LightGreen, SymbolType.Default);
								
						// Reassignem el tag per si de cas de que només hi hagui dos
						GraficaVal31.Tag = (String)nomGraf[3];
						GraficaVal31.IsY2Axis = s.IsY2Axis;
						GraficaVal31.YAxisIndex = s.YAxisIndex;
                    }
                    if (ok){break;}
                }
                if(!ok)
                {
                    // A aquest punt hem arribat per que no té la mateixa escala i eix que les anteriors, que recordem podien ser 1, 2, o 3.
                    // per tant afegim

                    // Creamos la curva utilizando un gráfico basado en PointPairList
					GraficaVal31 = zG_Valores.GraphPane.AddCurve((String)ActualValOK[3], null, Color.LightGreen, SymbolType.Default);
						
					// Li donem com a tag el nom de la informació a grafica i li indiquem que estem treballant amb la segona
					// Escala de valors ja que es que tenim y y2 i nosaltres treballarem amb el que no s'ha fet servir		
					GraficaVal31.Tag = (String)nomGraf[3]; 

					if (SerieCreadas == 1) // només y2 introduim el valor actual a la y2
					{
						GraficaVal31.IsY2Axis = true;
						GraficaVal31.YAxisIndex = 0;
						switch(((String)nomGraf[3])) 
						{
							case "V1":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 600;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[0]; // Volts 
								break;
							case "V2":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 40;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[1]; // Volts
								break;
							case "Frec":			
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 40;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 70;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[2]; // Hertzs
								break;
							case "I":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 500;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[3]; // Amperatges
								break;
							case "NC":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 100;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[4]; // Nivell Carrega
								break;
							case "RPM":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 2000;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[5]; // Revolucions per minut
								break;
							case "TA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 140;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[6]; // Temperatura
								break;
							case "PA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 12;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[7]; // Pressió
								break;
							case "KW":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[8]; // Potenciatge actiu
								break;
							case "KVA":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[9]; // Potenciatge aparent
								break;
							case "KVAr":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[10]; // Potenciatge reactiu
								break;
							case "KWh":					
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1000;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[11]; // Potenciatge acumulat
								break;
							case "FDP":						
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min = -1;
								((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max = 1;
								((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text = TitolsY[12]; // Factor de Potencia
								break;
						}
						// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
						if(((String)nomGraf[3]) == "FDP")
						{
							nm_Max2.Minimum = -1; // Mínim permés
							nm_Max2.Maximum = 1; // Màxim permès
							nm_Max2.DecimalPlaces = 2; // Decimals a mostrar
							nm_Max2.Increment = .01M; // Increment
                   
							nm_Min2.Minimum = -1; // Mínim permés
							nm_Min2.Maximum = 1; // Màxim permès
							nm_Min2.DecimalPlaces = 2; // Decimals a mostrar
							nm_Min2.Increment = .01M; // Increment
							gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
							nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
							nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
						}
						else
						{
							nm_Max2.Minimum = -20000; // Mínim permés
							nm_Max2.Maximum = 20000; // Màxim permès
							nm_Max2.DecimalPlaces = 0; // Decimals a mostrar
							nm_Max2.Increment = 1; // Increment
                   
							nm_Min2.Minimum = -20000; // Mínim permés
							nm_Min2.Maximum = 20000; // Màxim permès
							nm_Min2.DecimalPlaces = 0; // Decimals a mostrar
							nm_Min2.Increment = 1; // Increment
							gb_MaxMin2.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).Text;
							nm_Max2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Max;
							nm_Min2.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2Axis).Scale.Min;
						}
						gb_MaxMin2.Enabled = true;
					
						// Fem l'eix visible per poder veure-ho
						((Axis)zG_Valores.GraphPane.Y2Axis).IsVisible = true; 
						((Label)((Axis)zG_Valores.GraphPane.Y2Axis).Title).IsVisible = true;
	
					}
					else if (SerieCreadas == 2) // en aquest cas y i y2 estaran creats
					{
						GraficaVal31.IsY2Axis = false;
						GraficaVal31.YAxisIndex = 1;
						switch(((String)nomGraf[3])) 
						{
							case "V1":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 600;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[0]; // Volts 
								break;
							case "V2":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 40;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[1]; // Volts
								break;
							case "Frec":			
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 40;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 70;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[2]; // Hertzs
								break;
							case "I":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 500;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[3]; // Amperatges
								break;
							case "NC":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 100;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[4]; // Nivell Carrega
								break;
							case "RPM":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 2000;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[5]; // Revolucions per minut
								break;
							case "TA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 140;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[6]; // Temperatura
								break;
							case "PA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 12;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[7]; // Pressió
								break;
							case "KW":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[8]; // Potenciatge actiu
								break;
							case "KVA":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[9]; // Potenciatge aparent
								break;
							case "KVAr":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[10]; // Potenciatge reactiu
								break;
							case "KWh":					
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 1000;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[11]; // Potenciatge acumulat
								break;
							case "FDP":						
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min = -1;
								((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max = 1;
								((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text = TitolsY[12]; // Factor de Potencia
								break;
						}
						// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
						if(((String)nomGraf[3]) == "FDP")
						{
							nm_Max3.Minimum = -1; // Mínim permés
							nm_Max3.Maximum = 1; // Màxim permès
							nm_Max3.DecimalPlaces = 2; // Decimals a mostrar
							nm_Max3.Increment = .01M; // Increment
                   
							nm_Min3.Minimum = -1; // Mínim permés
							nm_Min3.Maximum = 1; // Màxim permès
							nm_Min3.DecimalPlaces = 2; // Decimals a mostrar
							nm_Min3.Increment = .01M; // Increment
							gb_MaxMin3.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text;
							nm_Max3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max;
							nm_Min3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min;
						}
						else
						{
							nm_Max3.Minimum = -20000; // Mínim permés
							nm_Max3.Maximum = 20000; // Màxim permès
							nm_Max3.DecimalPlaces = 0; // Decimals a mostrar
							nm_Max3.Increment = 1; // Increment
                   
							nm_Min3.Minimum = -20000; // Mínim permés
							nm_Min3.Maximum = 20000; // Màxim permès
							nm_Min3.DecimalPlaces = 0; // Decimals a mostrar
							nm_Min3.Increment = 1; // Increment
							gb_MaxMin3.Text = ((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).Text;
							nm_Max3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Max;
							nm_Min3.Value = (Decimal)((Axis)zG_Valores.GraphPane.YAxisList[1]).Scale.Min;
						}
						gb_MaxMin3.Enabled = true;
						// Fem l'eix visible per poder veure-ho
						((Axis)zG_Valores.GraphPane.YAxisList[1]).IsVisible = true; 
						((Label)((Axis)zG_Valores.GraphPane.YAxisList[1]).Title).IsVisible = true;
					}
					else if (SerieCreadas == 3) // en aquest cas y, y2 i el segon eix y estaran creats
					{
						GraficaVal31.IsY2Axis = true; 
						GraficaVal31.YAxisIndex = 1;
						switch(((String)nomGraf[3])) 
						{
							case "V1":						
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 600;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[0]; // Volts 
								break;
							case "V2":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 40;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[1]; // Volts
								break;
							case "Frec":			
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 40;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 70;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[2]; // Hertzs
								break;
							case "I":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 500;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[3]; // Amperatges
								break;
							case "NC":						
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 100;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[4]; // Nivell Carrega
								break;
							case "RPM":						
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 2000;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[5]; // Revolucions per minut
								break;
							case "TA":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 140;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[6]; // Temperatura
								break;
							case "PA":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 12;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[7]; // Pressió
								break;
							case "KW":						
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[8]; // Potenciatge actiu
								break;
							case "KVA":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[9]; // Potenciatge aparent
								break;
							case "KVAr":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 350;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[10]; // Potenciatge reactiu
								break;
							case "KWh":					
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = 0;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 1000;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[11]; // Potenciatge acumulat
								break;
							case "FDP":						
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min = -1;
								((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max = 1;
								((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text = TitolsY[12]; // Factor de Potencia
								break;
						}
						// Introduim tb els valors dels labels de la grafica de Gvalores, Maxims i Minims
						if(((String)nomGraf[3]) == "FDP")
						{
							nm_Max4.Minimum = -1; // Mínim permés
							nm_Max4.Maximum = 1; // Màxim permès
							nm_Max4.DecimalPlaces = 2; // Decimals a mostrar
							nm_Max4.Increment = .01M; // Increment
                   
							nm_Min4.Minimum = -1; // Mínim permés
							nm_Min4.Maximum = 1; // Màxim permès
							nm_Min4.DecimalPlaces = 2; // Decimals a mostrar
							nm_Min4.Increment = .01M; // Increment
							gb_MaxMin4.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text;
							nm_Max4.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max;
							nm_Min4.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min;
						}
						else
						{
							nm_Max4.Minimum = -20000; // Mínim permés
							nm_Max4.Maximum = 20000; // Màxim permès
							nm_Max4.DecimalPlaces = 0; // Decimals a mostrar
							nm_Max4.Increment = 1; // Increment
                   
							nm_Min4.Minimum = -20000; // Mínim permés
							nm_Min4.Maximum = 20000; // Màxim permès
							nm_Min4.DecimalPlaces = 0; // Decimals a mostrar
							nm_Min4.Increment = 1; // Increment
							gb_MaxMin4.Text = ((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).Text;
							nm_Max4.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Max;
							nm_Min4.Value = (Decimal)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Scale.Min;
						}
						gb_MaxMin4.Enabled = true;
						
						// Fem l'eix visible per poder veure-ho
						((Axis)zG_Valores.GraphPane.Y2AxisList[1]).IsVisible = true; 
						((Label)((Axis)zG_Valores.GraphPane.Y2AxisList[1]).Title).IsVisible = true;
	
					}
					SerieCreadas++;
					
                }
				else 
				{
					ok = false;
				}
            }
            
			zG_Valores.AxisChange();
			((Control)zG_Valores).Invalidate();
        }
    }
}
