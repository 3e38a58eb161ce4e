/*
 * Static helpers that reverse byte order of 32-bit and 16-bit integers.
 */
using System;

namespace ReadShapefile
{
	public class Utils
	{
		public Utils ()
		{
		}
		
		/// <summary>
		/// For example, 0x11223344 becomes 0x44332211.
		/// </summary>
		static public int convertInt32(int ii)
		{
		   int output;
		   
		   output = (ii & 0xFF)<<24;
		   output = output | ((ii & 0xFF00)<<8);
		   output = output | ((ii & 0xFF0000)>>8);
		   // The mask drops sign bits copied in when ii is negative.
		   output = output | (ii>>24)&0xFF;
		   
		   return output;
		}
		
		static public short convertShort(short ii)
		{
		   // For example, 0x1234 becomes 0x3412.
		   int jj  = ((ii & 0xFF)<<8) | ((ii>>8)&0xFF);
		   
		   return (short)jj;
		}
		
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
