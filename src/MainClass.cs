/*
 * Command-line entry point: the third argument chooses SRAM or binary conversion of the first file
 * into the second, and any other argument count or flag prints the usage text.
 */
using System;
using Ocarina.ToSRAM;
using Ocarina.ToBin;

namespace BxmlToSram
{
	class MainClass
	{
		public static void  ShowMan()
		{
			Console.WriteLine("BxmlToSram fichierbxml fichierdestination [-bin|-sram]");
			Console.WriteLine("	fichierbxml : le fichier a convertir.");
			Console.WriteLine("	fichierdestination : le nom du fichier de destination.");
			Console.WriteLine("	-bin : genere le fichier binaire.");
			Console.WriteLine("	-sram: genere une partie du fichier SRAM VHDL.");
		}
		
		public static void  Main(System.String[] args)
		{
			
			try
			{
				// Flag matching is exact and case-sensitive, so "-BIN" shows usage.
				if (args.Length != 3)
					ShowMan();
				else if (args[2] == "-sram")
				{
					ToSRAM toram = new ToSRAM();
					toram.Convertion(args[0], args[1]);
				}
				else if (args[2] == "-bin")
				{
					ToBin tobin = new ToBin();
					tobin.Convertion(args[0], args[1]);
				}
				else
					ShowMan();
			}
			catch (System.Exception)
			{
				// Exception details are discarded, and only a generic failure line is printed.
				Console.WriteLine("La convertion a choue.");
			}
		}
	}
}
