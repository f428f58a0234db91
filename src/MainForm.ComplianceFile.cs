/*
 * Decodes a compliance header byte array into a hex-formatted text summary and checks event
 * records for the start of a therapy session. The header method reads fixed positions into shared
 * temp fields, which the summary then formats, and dumpEventFile only changes tempsession_open.
 */
using System.Windows.Forms;

namespace NorraLix
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		public string parseAndDisplayComplianceHeaderFile(ref byte[] temphdr)
		{
			int offset = 0;
			tempserial = "";
			temprev = temphdr[offset++];   // get the structure revision level.
			tempfilled = temphdr[offset++];  // get the filled flag
			// The serial is read one byte per character from byte 2 until a zero byte or byte 34;
			// both exits leave offset at 34, because break skips the loop increment.
			for (;offset<(34);offset++)
				if (temphdr[offset] != 0)     // add an serial
					tempserial += (char) temphdr[offset];  // assuming there is one!!
				else
				{  offset = 34;
					break;
				}
			// Skips four bytes, so the checksum is read at byte 38 and the later fields at 40, 42
			// and 44.
			offset+=4;
			tempchecksum = cvtBytes(temphdr,offset,2);      // get the checksum
			offset +=2;
			tempnumEvents = cvtBytes(temphdr,offset,2);      // get the number of events
			offset +=2;
			tempfirstAddress = cvtBytes(temphdr,offset,2);   // get the starting address (dynamic event descriptors)
			offset+=2;
			tempdemo = cvtBytes(temphdr, offset, 2);    // get the demo mode flag
			offset+=2;
			temppattern = cvtBytes(temphdr,offset,4);     // get the pattern
			offset += 2;
			string allHeaderData = "--- Compliance Header (at ";
			allHeaderData += tempEventStartAddress.ToString("X4");
			allHeaderData += ") ---\r\n\r\nRevision              : 0x";
			allHeaderData += temprev.ToString("X2");
			allHeaderData += "\r\nFilled Flag           : 0x";
			allHeaderData += tempfilled.ToString("X2");
			allHeaderData += "\r\nSerial Number         : 0x";
			allHeaderData += tempserial;
			allHeaderData += "\r\nChecksum              : 0x";
			allHeaderData += tempchecksum.ToString("X4");
			allHeaderData += "\r\nNumber of Events      : 0x";
			allHeaderData += tempnumEvents.ToString("X4");
			allHeaderData += "/";
			allHeaderData += tempnumEvents.ToString();
			allHeaderData += "\r\nFirst Address to Fill : 0x";
			allHeaderData += tempfirstAddress.ToString("X4");
			allHeaderData += "\r\nDemo Flag             : 0x";
			allHeaderData += tempdemo.ToString("X4");
            
			allHeaderData += "\r\n\r\n";        
			return allHeaderData;
		}   // end of the parseAndDisplayCompliance header routine.

		public void parseAndDisplayEventsFile(byte[] data)   
		{
		}


		public void dumpEventFile(byte[] data, int offset)    
		{
			int date = cvtBytes(data,offset,2);
			int timestamp = cvtBytes(data,offset+2,2);
			// Only the low five bits pick the event type; for example 0x0021 & 0x1F gives 1, which
			// marks the session open, while other types leave the flag unchanged.
			switch (timestamp & 0x1F)   
			{  
				case 1:    
					tempsession_open = true;
					break;             
			}
		}
  
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when disposing is true, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

	}
}
