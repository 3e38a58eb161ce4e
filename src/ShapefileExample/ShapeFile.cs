/*
 * Reads a binary shape file with BinaryReader and writes one x;y text line per record.
 * convertToCSV reads the header fields in a fixed order, then loops over records until the stream
 * position reaches its length or the reader runs out of bytes.
 */
using System.IO;

namespace ReadShapefile
{
	public class ShapeFile
	{
		public ShapeFile ()
		{
		
		}
		
		public void readPointFile(string name)
		{
		}
		
		public void convertToCSV(string input, string output)
		{
		  
		   FileStream fileStream = new FileStream(input, FileMode.Open);
		   BinaryReader binaryReader = new BinaryReader(fileStream);
		
		   FileStream fileStreamOut = new FileStream(output, FileMode.Create);
		   StreamWriter streamWriter = new StreamWriter(fileStreamOut);
		
		   //read the header information
           int code = binaryReader.ReadInt32( );
		   //skip five unused fields and the file length
		   for ( int i = 0; i < 6; i++ ) { 
	     		int unused = binaryReader.ReadInt32( );
			}
			// After the code and six skipped ints the reader is at byte 28; version and shape type
			// bring it to 36, and the eight doubles end at byte 100, where records start.
			int version = binaryReader.ReadInt32( );
			int fileShapeType = binaryReader.ReadInt32();
			double xmin = binaryReader.ReadDouble();
			double ymin = binaryReader.ReadDouble();
			double xmax = binaryReader.ReadDouble();
			double ymax = binaryReader.ReadDouble();
			double zmin = binaryReader.ReadDouble();
			double zmax = binaryReader.ReadDouble();
			double mmin = binaryReader.ReadDouble();
			double mmax = binaryReader.ReadDouble();
          // A truncated last record throws EndOfStreamException, which ends the loop quietly;
          // lines already written are kept.
          try
		  {
           // Each pass consumes exactly 28 bytes whatever contentLength says, so records stay
           // aligned only when each holds a single point.
           while (fileStream.Position < fileStream.Length)
			{
              int recordNumber = binaryReader.ReadInt32();
              int contentLength = binaryReader.ReadInt32();
              int shapeType = binaryReader.ReadInt32();
               
				  double x = binaryReader.ReadDouble();
				  double y = binaryReader.ReadDouble();
				  // ToString uses the current culture, so the decimal separator may be a comma.
				  streamWriter.WriteLine(x.ToString() + ";" + y.ToString());
			}
		   }
		   catch(EndOfStreamException)
		   {
		   }
		   finally
		   {
			  // Closing the writer flushes its buffered lines to the output file.
			  binaryReader.Close();
		      streamWriter.Close();
		   }
		}
		
	}
}
