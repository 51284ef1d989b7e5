using System;
using System.Collections;
using System.IO;

namespace Monitor_2005
{
    /// <summary>
    /// Contingut d'un fitxer .ini: seccions [Nom] amb línies Clau=Valor, en l'ordre del fitxer.
    /// Un fitxer que no existeix es llegeix buit.
    /// </summary>
    public class IniStructure
    {
        private ArrayList Seccions = new ArrayList();
        private ArrayList Claus = new ArrayList();

        public static IniStructure ReadIni(string path)
        {
            IniStructure ini = new IniStructure();
            if (!File.Exists(path))
                return ini;
            SortedList actual = null;
            foreach (string linia in File.ReadAllLines(path))
            {
                string l = linia.Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    actual = new SortedList();
                    ini.Seccions.Add(l.Substring(1, l.Length - 2));
                    ini.Claus.Add(actual);
                }
                else if (actual != null && l.IndexOf('=') > 0 && !l.StartsWith(";"))
                {
                    actual[l.Substring(0, l.IndexOf('=')).Trim()] = l.Substring(l.IndexOf('=') + 1).Trim();
                }
            }
            return ini;
        }

        /// <summary>Valor de la clau dins la secció, o null si no hi és.</summary>
        public string GetValue(string section, string key)
        {
            SortedList claus = GetKeys(section);
            return claus == null ? null : (string)claus[key];
        }

        /// <summary>Claus i valors d'una secció, o null si no hi és.</summary>
        public SortedList GetKeys(string section)
        {
            int i = Seccions.IndexOf(section);
            return i < 0 ? null : (SortedList)Claus[i];
        }

        public string[] GetSections()
        {
            return (string[])Seccions.ToArray(typeof(string));
        }
    }
}
