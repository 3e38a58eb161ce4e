/*
 * Builds a small point shapefile with its big-endian header fields swapped through
 * Utils.convertInt32, converts it with ShapeFile.convertToCSV, and expects one "x;y" line per
 * point; a second test checks that the converters reverse byte order.
 */
using System;
using System.Globalization;
using System.IO;
using ReadShapefile;
using Xunit;

public class ShapeFileTests
{
	[Fact]
	public void convertToCSVWritesOneLinePerPoint()
	{
		// Invariant culture makes doubles print with a dot, so the CSV text matches the expected
		// strings.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string dir = Directory.CreateTempSubdirectory().FullName;
		string input = Path.Combine(dir, "LETISTE.SHP");
		double[] points = { 12.5, 49.25, -3.75, 50, 16, 48.125, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 };
		using (BinaryWriter writer = new BinaryWriter(File.Create(input)))
		{
			writer.Write(Utils.convertInt32(9994));
			writer.Write(new byte[20]);
			// The file length counts 16-bit words: a 50-word header plus 14 words per record, so
			// 11 points give 50 + 154 = 204.
			writer.Write(Utils.convertInt32(50 + 14 * points.Length / 2));
			// These header fields are written little-endian, without the swap.
			writer.Write(1000);
			writer.Write(1);
			writer.Write(new byte[64]);
			for (int i = 0; i < points.Length; i += 2)
			{
				writer.Write(Utils.convertInt32(i / 2 + 1));
				// The content length is 10 words, or 20 bytes: a 4-byte shape type plus two 8-byte
				// doubles.
				writer.Write(Utils.convertInt32(10));
				writer.Write(1);
				writer.Write(points[i]);
				writer.Write(points[i + 1]);
			}
		}

		new ShapeFile().convertToCSV(input, input + ".CSV");

		Assert.Equal(new[] { "12.5;49.25", "-3.75;50", "16;48.125", "4;5", "6;7", "8;9", "10;11", "12;13", "14;15", "16;17", "18;19" }, File.ReadAllLines(input + ".CSV"));
	}

	[Fact]
	public void convertersSwapByteOrder()
	{
		// The bytes 00 00 27 0A read little-endian give 0x0A270000, and swapping them yields
		// 0x270A, which is 9994.
		Assert.Equal(9994, Utils.convertInt32(BitConverter.ToInt32(new byte[] { 0, 0, 0x27, 0x0A })));
		Assert.Equal(0x78563412, Utils.convertInt32(0x12345678));
		Assert.Equal(0x00FF, Utils.convertShort(unchecked((short)0xFF00)));
		Assert.Equal(0x3412, Utils.convertShort(0x1234));
	}
}
