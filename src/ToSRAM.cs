/*
 * Writes one text line per root child element of an XML file, pairing a running index from 0 with
 * its digits, for example 0 => "0101",.
 */
using System.IO;
using System.Xml;

namespace Ocarina.ToSRAM
{
	public class ToSRAM
	{
		public void Convertion(System.String fichierbxml, System.String fichierdestination)
		{
			XmlDocument bxml = new XmlDocument();
			bxml.Load(fichierbxml);
			using (StreamWriter sortie = new StreamWriter(fichierdestination))
			{
				int adresse = 0;
				foreach (XmlNode mot in bxml.DocumentElement.SelectNodes("*"))
				{
					sortie.Write(adresse++ + " => \"");
					// Each character is parsed as a base-2 number, so any character other than 0
					// or 1 throws.
					foreach (char chiffre in mot.InnerText)
						sortie.Write(System.Convert.ToByte(chiffre.ToString(), 2));
					sortie.WriteLine("\",");
				}
			}
		}
	}
}
