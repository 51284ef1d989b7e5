using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;

namespace Monitor_2005
{
	public partial class FPpal : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carrega els textos de l'idioma: cada clau de la secció de MIH.ini és el nom d'un control
		/// o d'una entrada d'un array de textos (p.ex. TitulosLinea2[12]) i el valor, el seu text.
		/// </summary>
		public void CargarIdioma(string idioma)
		{
			IdiomaActual = idioma;
			SortedList textos = IniFile.GetKeys(idioma);
			if (textos == null)
				return;
			foreach (DictionaryEntry t in textos)
			{
				string nom = (string)t.Key;
				int index = -1;
				if (nom.EndsWith("]") && nom.IndexOf('[') > 0)
				{
					index = Convert.ToInt32(nom.Substring(nom.IndexOf('[') + 1, nom.Length - nom.IndexOf('[') - 2));
					nom = nom.Substring(0, nom.IndexOf('['));
				}
				FieldInfo camp = GetType().GetField(nom, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				object valor = camp == null ? null : camp.GetValue(this);
				if (index >= 0 && valor is string[])
					((string[])valor)[index] = (string)t.Value;
				else if (valor is Control)
					((Control)valor).Text = (string)t.Value;
				else if (valor is ToolStripItem)
					((ToolStripItem)valor).Text = (string)t.Value;
			}
		}

		/// <summary>
		/// Omple la llista d'idiomes amb les seccions d'idioma de MIH.ini.
		/// </summary>
		public void IdiomasDisp()
		{
			cb_Idiomes.Items.Clear();
			foreach (string seccio in IniFile.GetSections())
			{
				if (seccio != "Opciones")
					cb_Idiomes.Items.Add(seccio);
			}
			cb_Idiomes.SelectedItem = IdiomaActual;
		}

		private void PeticionContadores()
		{
			Int32 idm;
			byte[] A;

			idm=((PET_LECTURA<<24)|(MEDIDAS_GRUPO<<8)|(0x03));
			A=new byte[2];
			A[0]=13; //Petición de los contadores (filas 13 y 14 del estado)
			cc.Enviar_Mensaje_CAN(idm,A,1);
		}

		private void tmr_Conmutacion_Tick(object sender, EventArgs e)
		{
			if (CerrarXErrorCAN)
			{
				this.Close();
			}
			else if (ActualizarPC)
			{
				ActualizarPC = false;
				ActualizarModoPC();
			}
		}

		private void Mn_Osciloscopio_Click(object sender, EventArgs e)
		{
			Osc = new Osciloscop(cc, TipoCuadro, IdiomaActual, ListConmutacion.Count);
			Osc.Show();
		}
	}
}
