/*
 * Packs the binary-digit text of each root child element of an XML file into raw bytes, written in
 * document order.
 */
using System.IO;
using System.Xml;

namespace Ocarina.ToBin
{
	public class ToBin
	{
		public void Convertion(System.String fichierbxml, System.String fichierdestination)
		{
			XmlDocument bxml = new XmlDocument();
			bxml.Load(fichierbxml);
			// Text is consumed eight digits per byte, so a length that is not a multiple of eight
			// makes Substring throw.
			using (FileStream sortie = File.Create(fichierdestination))
				foreach (XmlNode mot in bxml.DocumentElement.SelectNodes("*"))
					for (int i = 0; i < mot.InnerText.Length; i += 8)
						sortie.WriteByte(System.Convert.ToByte(mot.InnerText.Substring(i, 8), 2));
		}
	}
}
