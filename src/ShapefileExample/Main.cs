/*
 * Entry point that converts a fixed input file in the working directory into a semicolon-separated
 * coordinate file through ShapeFile.
 */
using System;

namespace ReadShapefile
{
	internal class MainClass
	{
		public static void Main (string[] args)
		{
		   ShapeFile SFile = new ShapeFile();
		   SFile.convertToCSV("LETISTE.SHP","LETISTE.SHP.CSV");
		}
		
		/// <summary>
		/// Prints x as 32 binary digits, most significant first, with a space after each group of
		/// eight.
		/// </summary>
		static void ShowBits(int x)
		{
		  int displayMask = 1 << 31;// 1000 0000 0000 0000 0000 0000 0000 0000
		  for (int c = 1; c <= 32; c++)
		  { Console.Write((x & displayMask) == 0 ? "0" : "1"); 
			x <<= 1;  // shift left 
			if (c % 8 == 0) // output a space after 8 bits 
			Console.Write(" ");
		  } Console.WriteLine(); 
		}
	}
}
