/*
 * Reads a compliance record from the connected device through doCmd, decodes it to text and
 * fields, and packs it into one byte array, and also reads and decodes the device fault log.
 * readAndConvertCompliance drives the compliance path: it checks the device state and shows any
 * fault, reads the header block with getBlockData, and decodes it with
 * parseAndDisplayComplianceHeader, which sets numEvents, firstAddress and filled. It then reads
 * and decodes that many 5-byte event records and appends the clinician configuration and clock
 * blocks into allData. Block reads go through getBlock, which turns each two reply characters into
 * one byte, and the shared abortComplianceRead and closingFlag flags stop a read between bytes or
 * blocks. dumpEvent adds session totals to fields, so parseAndDisplayEvents resets them and feeds
 * events in ring order.
 */
using System;
using System.Windows.Forms;
using System.Timers;
using System.IO.Ports;
using System.IO;
using System.Resources;
using Debugger = System.Diagnostics.Debugger;
using System.Collections.Generic;
using System.Management;
using System.Diagnostics;

namespace NorraLix {
  public partial class MainForm : System.Windows.Forms.Form
  {
    /// <summary>
    /// Call order matters here: numEvents, which sizes and locates the event read, is only known
    /// after parseAndDisplayComplianceHeader has run on the header just read. The return value is
    /// the serial text that the header decode stored in the serial field.
    /// </summary>
    public string readAndConvertCompliance() {
      string decodestring = "";
      string eventstring = "";
      // Cleared at the start so that an abort left over from an earlier read does not stop this
      // one at its first check.
      abortComplianceRead = false;
      // startovercheck runs only when the event data address command answers exactly OK.
      if (readConfigAddress()) {
        startovercheck();
      }
      // Fills statedata_faultcode, which the switch reads; zero means no fault, and then no dialog
      // is shown.
      doCmd(CMD_GET_STATE_DATA, "", "");
      if(statedata_faultcode != 0) {
        // Each listed code appends defaultMessage to its own message field and shows it modally,
        // so the read waits until the box is closed. Codes 9 and 14 use the standard MessageBox
        // with ServiceNotification, and the other codes use ObneriaMessageBox.
        switch(statedata_faultcode) {
          case 2:
            this.mb_faultStackOverflow += defaultMessage;
            GalnoVio.ObneriaMessageBox stackOverflowBox = new GalnoVio.ObneriaMessageBox(mb_faultStackOverflow, mb_faultHeader, "", "", strOKString);
            stackOverflowBox.ShowDialog();
            break;
          case 3:
            this.mb_faultPressureToHigh += defaultMessage;
            GalnoVio.ObneriaMessageBox pressureTooHighBox = new GalnoVio.ObneriaMessageBox(mb_faultPressureToHigh, mb_faultHeader, "", "", strOKString);
            pressureTooHighBox.ShowDialog();
            break;
          case 4: 
            this.mb_faultMode4 += defaultMessage;
            GalnoVio.ObneriaMessageBox mode4Box = new GalnoVio.ObneriaMessageBox(mb_faultMode4, mb_faultHeader, "", "", strOKString);
            mode4Box.ShowDialog();
            break;
          case 6:
            this.mb_faultInvalidTime += defaultMessage;
            GalnoVio.ObneriaMessageBox invalidTimeBox = new GalnoVio.ObneriaMessageBox(mb_faultInvalidTime, mb_faultHeader, "", "", strOKString);
            invalidTimeBox.ShowDialog();
            break;
          case 7:
            this.mb_faultMode7 += defaultMessage;
            GalnoVio.ObneriaMessageBox mode7Box = new GalnoVio.ObneriaMessageBox(mb_faultMode7, mb_faultHeader, "", "", strOKString);
            mode7Box.ShowDialog();
            break;
          case 9:
            this.mb_faultMode9 += defaultMessage;
            MessageBox.Show(mb_faultMode9, mb_faultHeader, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            break;
          case 11:
            this.mb_faultMode11 += defaultMessage;
            GalnoVio.ObneriaMessageBox mode11Box = new GalnoVio.ObneriaMessageBox(mb_faultMode11, mb_faultHeader, "", "", strOKString);
            mode11Box.ShowDialog();
            break;
          case 12:
            this.mb_faultLowPower += defaultMessage;
            GalnoVio.ObneriaMessageBox lowPowerBox = new GalnoVio.ObneriaMessageBox(mb_faultLowPower, mb_faultHeader, "", "", strOKString);
            lowPowerBox.ShowDialog();
            break;
          case 13:
            this.mb_faultProcessorOverTemp += defaultMessage;
            GalnoVio.ObneriaMessageBox processorOverTempBox = new GalnoVio.ObneriaMessageBox(mb_faultProcessorOverTemp, mb_faultHeader, "", "", strOKString);
            processorOverTempBox.ShowDialog();
            break;
          case 14:
            this.mb_faultBlowerOverTemp += defaultMessage;
            MessageBox.Show(mb_faultBlowerOverTemp, mb_faultHeader, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            break;
          case 15:
            this.mb_faultUnableToRegulate += defaultMessage;
            GalnoVio.ObneriaMessageBox unableToRegulateBox = new GalnoVio.ObneriaMessageBox(mb_faultUnableToRegulate, mb_faultHeader, "", "", strOKString);
            unableToRegulateBox.ShowDialog();
            break;
          case 129:
            this.mb_faultFilter += defaultMessage;
            GalnoVio.ObneriaMessageBox filterBox = new GalnoVio.ObneriaMessageBox(mb_faultFilter, mb_faultHeader, "", "", strOKString);
            filterBox.ShowDialog();
            break;
          default:
            // Any code without a case, e.g. 5 or 130, is shown as mb_faultUnknown1, the number,
            // mb_faultUnknown2 and defaultMessage joined in that order.
            GalnoVio.ObneriaMessageBox unknownFaultBox = new GalnoVio.ObneriaMessageBox(mb_faultUnknown1 + statedata_faultcode + mb_faultUnknown2 + defaultMessage, mb_faultHeader, "", "", strOKString);
            unknownFaultBox.ShowDialog();
            break;
        }
      }
      // Lets pending window messages be processed before the blocking block read starts.
      Application.DoEvents();
      // SHORT_CMD_TIMEOUT is used here as the header length in bytes; getBlockData replaces header
      // with a new array of that length plus 16.
      getBlockData(ref header,EventStartAddress,SHORT_CMD_TIMEOUT,false);
      parseAndDisplayComplianceHeader(header, out decodestring);
      // getBlockData allocates its own array on the next call, so this array is replaced before it
      // is filled.
      evdata=new byte[numEvents*5];
      Application.DoEvents();
      // Events start right after the header and take 5 bytes each; e.g. 40 events read 200 bytes,
      // and the progress bar is updated after each block.
      getBlockData(ref evdata,EventStartAddress+SHORT_CMD_TIMEOUT,(numEvents*5),true);

      parseAndDisplayEvents(evdata, out eventstring);
      // The flag is cleared after decoding, so the next call starts unaborted; the combined array
      // below is still built after an abort.
      if(abortComplianceRead == true) {
        abortComplianceRead = false;
      }

      // Layout of allData: header (SHORT_CMD_TIMEOUT bytes), events (numEvents*5), then
      // SHORT_CMD_TIMEOUT bytes left zero, then the configuration block and the clock block.
      // Example: with header length H and 10 events, the configuration starts at 2H+50.
      int allDataLen = SHORT_CMD_TIMEOUT + numEvents * 5 + SHORT_CMD_TIMEOUT;//hdr ... events
      byte[] cfgData = new byte[MAX_PORTS];
      // getCfgBlock returns 0 on an ERR or short reply, so this part can be empty; the clock block
      // below can be empty in the same way.
      int cfgDataLen = getCfgBlock(ref cfgData);
      allDataLen += cfgDataLen;
      byte[] timeData = new byte[MAX_PORTS];
      int timeDataLen = getCpapTimeBlock(ref timeData);
      allDataLen += timeDataLen;
      try {
        // Any index error in the copies below is caught and written to the console, and allData is
        // then left partly filled.
        allData = new byte[allDataLen];
        for(int i = 0; i < SHORT_CMD_TIMEOUT; i++) {
          allData[i] = header[i];
        }
        for(int i = SHORT_CMD_TIMEOUT; i < numEvents * 5 + SHORT_CMD_TIMEOUT; i++) {
          allData[i] = evdata[i - SHORT_CMD_TIMEOUT];
        }
        // Starts after the zero gap, not right after the events.
        for(int i = SHORT_CMD_TIMEOUT + numEvents * 5 + SHORT_CMD_TIMEOUT; i < SHORT_CMD_TIMEOUT + numEvents * 5 + SHORT_CMD_TIMEOUT + cfgDataLen; i++) {
          allData[i] = cfgData[i - SHORT_CMD_TIMEOUT - numEvents * 5 - SHORT_CMD_TIMEOUT];
        }
        for(int i = SHORT_CMD_TIMEOUT + numEvents * 5 + SHORT_CMD_TIMEOUT + cfgDataLen; i < SHORT_CMD_TIMEOUT + numEvents * 5 + SHORT_CMD_TIMEOUT + cfgDataLen + timeDataLen; i++) {
          allData[i] = timeData[i - SHORT_CMD_TIMEOUT - numEvents * 5 - SHORT_CMD_TIMEOUT - cfgDataLen];
        }
      } catch(Exception e) {
        System.Console.WriteLine(e.ToString());
      }
      // serial was set by parseAndDisplayComplianceHeader; if that method returned early on abort,
      // serial still holds the value from the previous read.
      return serial.ToString();
    }
        /// <summary>
        /// Builds a 26-byte configuration record from the reply. The first three and last four
        /// pairs take the characters at offset 2 before those at 0 (6 before 4, and so on), which
        /// swaps each byte pair, and the ET_ offsets pick single fields. Positions 11 and 17 are
        /// always zero. Returns 26, or 0 when the reply is ERR or shorter than 44 characters, in
        /// which case data is untouched.
        /// </summary>
        public int getCfgBlock( ref byte[] data ) {
          string resp = doCmd(CMD_GET_CLINICIAN_CONFIG_RAW, "", "");
          int len = 0;
          if( !resp.Equals( "ERR" ) && resp.Length >= 44 ) {
            data[len++] = ( byte )extractint( resp, 2, 2 );
            data[len++] = ( byte )extractint( resp, 0, 2 );
            data[len++] = ( byte )extractint( resp, 6, 2 );
            data[len++] = ( byte )extractint( resp, 4, 2 );
            data[len++] = ( byte )extractint( resp, 10, 2 );
            data[len++] = ( byte )extractint( resp, 8, 2 );
            data[len++] = ( byte )extractint( resp, ET_PRESS_AVERAGE, 1 );
            data[len++] = ( byte )extractint( resp, ET_MIN_PRESS_SET, 1 );
            data[len++] = ( byte )extractint( resp, 16, 2 );
            data[len++] = ( byte )extractint( resp, ET_MAX_PRESS_SET, 2 );
            data[len++] = ( byte )extractint( resp, ET_FLOW_LIM_PCT, 1 );
            data[len++] = 0;
            data[len++] = ( byte )extractint( resp, ET_MAX_LEAK_LPM, 2 );
            data[len++] = ( byte )extractint( resp, ET_SNORING_PCT, 2 );
            data[len++] = ( byte )extractint( resp, ET_PRESSURE_CHANGE_APNEA_HYPOPNEA, 2 );
            data[len++] = ( byte )extractint( resp, ET_PRESSURE_CHANGE_APNEA, 2 );
            data[len++] = ( byte )extractint( resp, ET_PRESSURE_CHANGE_FLOW_LIMITATION, 1 );
            data[len++] = 0;
            data[len++] = ( byte )extractint( resp, 30, 2 );
            data[len++] = ( byte )extractint( resp, 28, 2 );
            data[len++] = ( byte )extractint( resp, 34, 2 );
            data[len++] = ( byte )extractint( resp, 32, 2 );
            data[len++] = ( byte )extractint( resp, 38, 2 );
            data[len++] = ( byte )extractint( resp, 36, 2 );
            data[len++] = ( byte )extractint( resp, 42, 2 );
            data[len++] = ( byte )extractint( resp, 40, 2 );
          }
          return len;
        }
        /// <summary>
        /// Turns the clock reply into bytes with a zero after each value: every two characters
        /// become one byte followed by 0, so six characters before the carriage return give 6
        /// bytes. It stops at the end of the reply, at a NUL or carriage return, or once MAX_PORTS
        /// bytes are written; replies shorter than ET_PRESS_AVERAGE characters give 0.
        /// </summary>
        public int getCpapTimeBlock( ref byte[] data ) {
          // The longer wait applies to this command only; echotimeout is set back to 10 right
          // after it.
          echotimeout = 100;
          string resp = doCmd(CMD_GET_CURRENT_TIME, "", "");
          echotimeout = 10;
          int len = 0;
          if( resp.Length >= ET_PRESS_AVERAGE ) {
            while( resp.Length > 0 && resp[0] != 0 && resp[0] != '\r' ) {
              data[len++] = ( byte )extractint( resp, 0, 2 );
              data[len++] = 0;
              // Dropping the two consumed characters keeps the next pair at offset 0.
              resp = resp.Remove( 0, 2 );
              if( len == MAX_PORTS ) {
                break;
              }
            }
          }
          return len;
        }

        /// <summary>
        /// True only for an exact OK reply; any other text, ERR included, gives false.
        /// </summary>
        public bool readConfigAddress() {
          string stringFromTarget = doCmd(CMD_GET_EVENT_DATA_ADDRESS, "", "");
          return stringFromTarget == "OK";
        }

        /// <summary>
        /// Reads the fault log as one 512-byte block (32 records of 16 bytes) at address 0xF600 and
        /// decodes it. The two fault log buttons are enabled only when parseData returns text,
        /// which it does only when the block starts with the ABCD pattern.
        /// </summary>
        public void readFaultLog() {
          int faultLogAddress = 62976;//0xF600
          int numblocks = 32;
          flog = new byte[numblocks * 16];
          // Cleared here because parseData only appends to these two fields.
          totalFaultsByType = "";
          faultEntriesDetailed = "";
          int offset = 0;
          // A local offset of 0 puts the block at flog[0]; getBlock advances faultLogAddress, but
          // the value is not used again.
          getBlock(ref flog,ref faultLogAddress,ref offset,512);
          string faultLog = parseData(ref flog);
          if(faultLog != "") {
            patientViewLogButton.Enabled = true;
            welcomeViewFaultLogButton.Enabled = true;
          } else {
            patientViewLogButton.Enabled = false;
            welcomeViewFaultLogButton.Enabled = false;
          }
        }

        /// <summary>
        /// Decodes the fault log in place: flipWord swaps byte pairs inside faultLog, so the
        /// caller's buffer is changed and a second parse of it would read swapped words. Layout:
        /// bytes 0-1 pattern, 2-3 next offset, 4-5 total faults, byte 6 filled flag and record
        /// count, bytes 16-31 counts per code, then 16-byte records from 0x20. It also sets
        /// totalFaultsGlobal and appends to totalFaultsByType and faultEntriesDetailed.
        /// </summary>
        public string parseData(ref byte[] faultLog)
        {
          string decodestring = "";
          string	pat;
          string initial;
          int	totalFaults;
          int	rawdata;
          int	filled;
          int	faultcount;
          int	offset1;
          string sys_state;
          int hours;
          int minutes;
          int state_code;
          int recsz = 16;		// binary record size, in bytes
          // The index is the fault code; the 16 names match the 16 count bytes at offsets 16 to
          // 31.
          string[] evname = { "FAULT_CODE_0_UNUSED",
                              "FAULT_CODE_1_DIVIDE_BY_ZERO","FAULT_CODE_2_STACK_OVERFLOW",
                              "FAULT_CODE_3_PRESSURE_TOO_HIGH","FAULT_CODE_4_PRESSURE_SENSOR",
                              "FAULT_CODE_5_UNKNOWN_DEVICE","FAULT_CODE_6_INVALID_TIME_TO_SET",
                              "FAULT_CODE_7_SENSOR_OFFSET_OUT_OF_RANGE","FAULT_CODE_8_MULTIPLE_WATCHDOG_INTERRUPTS",
                              "FAULT_CODE_9_CHECKSUM_BAD","FAULT_CODE_10_BAD_ACCLIMATION_SETTING",
                              "FAULT_CODE_11_STALLED_BLOWER_MOTOR","FAULT_CODE_12_LOW_POWER",
                              "FAULT_CODE_13_PROCESSOR_OVERTEMP","FAULT_CODE_14_BLOWER_OVERTEMP",
                              "ALERT_CODE_15_CANT_REGULATE"};
          // Words are stored low byte first; the swap puts the high byte first so that the hex
          // text and buildWord read them in order.
          flipWord(ref faultLog,0,1);
          pat = faultLog[0].ToString("X2") + faultLog[1].ToString("X2");
          // Any other pattern returns empty text with no field set, which readFaultLog treats as
          // no log.
          if (pat != "ABCD") return decodestring;

          flipWord(ref faultLog,2,3);
          flipWord(ref faultLog,4,5);
          initial = "False";
          // Bit 7 of byte 6 is the filled flag; bits 0-6, read below, count the detail records, 0
          // to 127.
          if ((faultLog[6] & 0x80) == 0x80) initial = "True";
          totalFaults = buildWord(faultLog[4],faultLog[5]);
          totalFaultsGlobal = totalFaults;
          decodestring = decodestring + "-Header Data-" + "\n";
          decodestring = decodestring + "Header Pattern:   " + 	pat + "\n";
          decodestring = decodestring + "Next Offset:      " + 	buildWord(faultLog[2],faultLog[3]) + "\n";
          decodestring = decodestring + "Total Faults:     " + 	totalFaults + "\n";
          decodestring = decodestring + "Filled?:          " + 	initial + "\n\n";
          filled = faultLog[6] & 0x7F;
          decodestring = decodestring + "-Faults-\n";
          // The count byte at 16+n is how often code n occurred; zero counts are left out of both
          // texts.
          for (faultcount=0; faultcount<16; faultcount++) {
            if (faultLog[faultcount+16] != 0) {
              decodestring = decodestring + "      " + evname[faultcount] + ":    " +
                             faultLog[faultcount+16] + "\n";
              totalFaultsByType += "\r\n      " + evname[faultcount] + ":    " +
                             faultLog[faultcount+16] + "\r\n";
            }
          }

          decodestring = decodestring + "\n-Fault(s) Detail-\n";

          offset1 = 0x20;
          // Each pass decodes one 16-byte record and then moves offset1 on by recsz.
          for (int i=0; i<filled; i++) {
            flipWord(ref faultLog,offset1,offset1+1);
            rawdata = buildWord(faultLog[offset1],faultLog[offset1+1]);
            // Date word: bits 0-4 are the day, bits 5-8 the month, and bits 9 and up the years
            // after 2000.
            int day   = rawdata & 0x1F;
            int month = (rawdata >> 5) & 0x0F;
            int year  = 2000 + (rawdata >> 9);
            flipWord(ref faultLog,offset1+2,offset1+3);
            rawdata = buildWord(faultLog[offset1+2],faultLog[offset1+3]);
            // Time word: bits 11-15 are the hour, 5-10 the minute and 0-4 the state. E.g. 0x5A41
            // gives hour 11, minute 18 and state 1, shown as Therapy.
            hours = (rawdata >> 11);
            minutes = (rawdata >> 5) & 0x3F;
            state_code = rawdata & 0x1F;
            sys_state = "";
            if (state_code == 1) sys_state = "Therapy";
            else if (state_code == 0) sys_state = "Standby";
            else sys_state = "Unknown(" + state_code.ToString() + ")";

            flipWord(ref faultLog,offset1+4,offset1+5);
            // After the swap, offset1+5 holds the low byte of the stored word.
            int faultCode = faultLog[offset1+5];
            flipWord(ref faultLog,offset1+6,offset1+7);
            float blowerSpeed = buildWord(faultLog[offset1+6],faultLog[offset1+7]);
            flipWord(ref faultLog,offset1+8,offset1+9);
            float currentCmH2O = buildWord(faultLog[offset1+8],faultLog[offset1+9]);
            // Raw pressure counts are divided by 80; e.g. a raw 800 shows as 10.
            currentCmH2O = currentCmH2O/80;
            flipWord(ref faultLog,offset1+10,offset1+11);
            int psOffset = buildWord(faultLog[offset1+10],faultLog[offset1+11]);
            flipWord(ref faultLog,offset1+12,offset1+13);
            float voltage = buildWord(faultLog[offset1+12],faultLog[offset1+13]);
            // The raw value is in tenths of a volt; e.g. 124 shows as 12.4.
            voltage = voltage/10;
            // Single bytes, read without a swap.
            int processorTemp = faultLog[offset1+14];
            int blowerTemp = faultLog[offset1+15];

            decodestring = decodestring + month + "/" + day + "/" + year + " Time: " +
                           hours + ":" + minutes + " State:" + sys_state +
                           " FAULT_" + faultCode + " rpm: " + blowerSpeed +
                           " pressureA2D: " + currentCmH2O +
                           "cm pressureSensorOffset: " + psOffset +
                           " voltage: " + voltage + "V processorTemp: " +
                           processorTemp + "C blowerTemp: " +
                           blowerTemp + "C\n\n";
            // The shorter form pads the time to two digits, e.g. 09:05, where decodestring shows
            // 9:5.
            faultEntriesDetailed = faultEntriesDetailed + "      " + month + "/" + day + "/" + year +
              "\r\n      Time: " + hours.ToString("00") + ":" + minutes.ToString("00") +
              "\r\n      State:" + sys_state + "\r\n      FN" + faultCode + "\r\n\r\n";
            offset1+=recsz;
          }
          return decodestring;
        }

        /// <summary>
        /// Combines two bytes high byte first: buildWord(0x12, 0x34) is 0x1234.
        /// </summary>
        public int buildWord(byte high, byte low)
        {
          int shifted = high << 8;
          return shifted + low;
        }

        /// <summary>
        /// Swaps two bytes in place; callers use it to reverse the byte order of a stored word.
        /// </summary>
        public void flipWord(ref byte[] data, int first, int second)
        {
          byte temp = data[first];
          data[first] = data[second];
          data[second] = temp;
        }

        /// <summary>
        /// Reads rdsz bytes at addr with one READ_BLOCK command, sending the address and size as
        /// four hex digits, and takes byte subi from the reply characters at subi*2. On success,
        /// dataoffset and addr advance by rdsz so the next call continues after this block. An
        /// abort or closing flag returns after the current byte without advancing them.
        /// </summary>
        public string getBlock(ref byte[] data, ref int addr, ref int dataoffset, int rdsz)
        {
      		string stringFromTarget = doCmd(CMD_READ_BLOCK, addr.ToString("X4"), rdsz.ToString("X4"));

      		for (int subi = 0; subi < rdsz; subi++)
          {
      			data[dataoffset + subi] = (byte)extractint(stringFromTarget, subi * 2, 2);
            if(abortComplianceRead == true || closingFlag == true) {
              return stringFromTarget;
            }
      		}
          dataoffset = dataoffset + rdsz;
		      addr = addr + rdsz;
          return stringFromTarget;
        }

        /// <summary>
        /// Replaces data with a new array of len plus 16 bytes and fills it in blocks of at most
        /// 1024, raising echotimeout to 100 around each block. Example: len 2500 reads 1024, 1024
        /// and 452 bytes, and progress shows 40, 81 and 100. With len 0 nothing is read and no
        /// division happens.
        /// </summary>
        public void getBlockData(ref byte[] data, int addr, int len, bool showprogress)
        {
      		data = new byte[len + 16];

      		int dataoffset = 0;
      		while (dataoffset < len)
          {
      			int remaining = len - dataoffset;
            if( remaining >= 1024 ) {
              echotimeout = 100;
              getBlock( ref data, ref addr, ref dataoffset, 1024 );
      			  echotimeout = 10;
      			}
            else {
      				echotimeout = 100;
              getBlock( ref data, ref addr, ref dataoffset, remaining );
      			  echotimeout = 10;
            }
            if( showprogress ) {
              loadingdbbar.Value = ( dataoffset * 100 ) / len;
            }
            // getBlock does not advance dataoffset when it stops early, so without this check the
            // loop would not end while a flag is set.
            if(abortComplianceRead == true || closingFlag == true) {
              return;
            }
      		}
      	}
        /// <summary>
        /// Writes the low len bytes of data, low byte first; e.g. 0x01 over 2 bytes gives 01 00.
        /// </summary>
        private void cvtPatternBytes(ref byte[] buffer, int start, int len, int data )
      	{
      		for (int i= 0; i<len; i++)
      			buffer[start+i] = (byte) ((data >> (8*i)) & 0xff);
      	}


      	//Return true if there is a difference
      	public bool FilesDiffer(String file1Path, String file2Path) //must not be locked by an external program
      	{
      		// Compares only the lengths, the first 20 bytes and the last 32 bytes (or the whole
      		// file when it is shorter), so files that match there but differ elsewhere count as
      		// equal. Two missing files count as equal.
      		bool file1Exists = System.IO.File.Exists(file1Path);
      		bool file2Exists = System.IO.File.Exists(file2Path);
      		if (file1Exists != file2Exists) {
      			return true; //one file exists but the other does not, so they must be different
      		}

      		if (!file1Exists) {
      			return false; //no file, so they must be the same
      		}

      		bool isDifferent = true;

      		byte[] Header1 = new byte[32];
      		byte[] Header2 = new byte[32];
      		// Both streams stay open until the single return at the end.
      		FileStream File1 = new System.IO.FileStream(file1Path, System.IO.FileMode.Open);
      		FileStream File2 = new System.IO.FileStream(file2Path, System.IO.FileMode.Open);
      		if (File1.Length == File2.Length) {
      			// For a file shorter than 20 bytes, the rest of each buffer stays zero, so the two
      			// buffers still compare alike.
      			File1.Read(Header1,0,20);
      			File2.Read(Header2,0,20);

      			int Index = 0;
      			for (Index = 0; Index<20; Index++) {
      				if (Header1[Index] != Header2[Index])
      					break;
      			}
      			if (Index == 20) {
      				if (File1.Length > 20) {
      					// For a file of 21 to 31 bytes, this seeks to the start and reads the
      					// whole file again.
      					File1.Seek(-Math.Min(32, File1.Length), SeekOrigin.End);
      					File2.Seek(-Math.Min(32, File2.Length), SeekOrigin.End);
      					File1.Read(Header1,0,32);
      					File2.Read(Header2,0,32);

      					Index = 0;
      					for (Index = 0; Index<32; Index++) {
      						if (Header1[Index] != Header2[Index])
      							break;
      					}
      					if (Index == 32) {
      						isDifferent = false;
      					}
      				}
      				else isDifferent = false; // the first 20 bytes were the whole file
      			}
      		}
      		File1.Close();
      		File2.Close();
      		return isDifferent;
      	}


      	/// <summary>
      	/// Writes the header and event data to dumpname, replacing any existing file, then a second
      	/// record. For that record it edits the caller's header in place: byte 0 is set to 4, block
      	/// type 1 goes at 40, the pattern at 46 and a checksum at 38. These are the offsets that
      	/// parseAndDisplayComplianceHeader reads as revision, event count, signature and checksum.
      	/// The header is then written before the configuration block and 12 clock bytes. The second
      	/// record is skipped when getCfgBlock returns 0, and the method always returns OK.
      	/// </summary>
      	public string dumpcompliancebinary( string dumpname, ref byte[] header, int hdrlen, ref byte[] data, int len )
      	{
      		byte[] cfg = new byte[MAX_PORTS];
      		FileStream outfile;

      		if( File.Exists( dumpname ) ) File.Delete( dumpname );
      		outfile = new FileStream( dumpname, FileMode.CreateNew );

      		outfile.Write( header, 0, hdrlen );
      		outfile.Write( data, 0, len );
      		//write out clinician data
      		header[0] = 0x04;
      		cvtPatternBytes( ref header, 40, 2, 0x01 ); // block type
      		cvtPatternBytes( ref header, 46, 4, 0x1d4f957b );  // pattern
      		int cfgLen = getCfgBlock( ref cfg );
      		if( cfgLen > 0 ) {
      			int chk = 0;
      			// XOR of the configuration as 16-bit words read low byte first; e.g. bytes 01 02
      			// 03 04 give 0x0201 ^ 0x0403 = 0x0602. An odd length ORs the last byte into the
      			// low byte.
      			for (int i = 0; i < cfgLen/2; i++) {
      				chk ^= cvtBytes(cfg, i * 2, 2);
      			}
      			if( ( cfgLen & 1 ) == 1) {
      				chk |= cfg[cfgLen - 1];
      			}
      			cvtPatternBytes( ref header, 38, 2, chk ); // checksum
      			outfile.Write( header, 0, hdrlen );
      			outfile.Write( cfg, 0, cfgLen );
      			Array.Clear( cfg, 0, 12 ); // no stale clinician data where the time block is short
      			cfgLen = getCpapTimeBlock( ref cfg );
      			// Always 12 bytes, whatever length getCpapTimeBlock returned; bytes it did not
      			// fill are zero from the clear above.
      			outfile.Write( cfg, 0, 12 );
      		}
      		outfile.Close();
      		return "OK";
      	}
        /// <summary>
        /// Decodes the header into fields that the event read depends on (numEvents, firstAddress,
        /// filled, serial) and into a text dump. Layout: byte 0 revision, 1 filled, 2-33 serial
        /// text up to the first zero byte, 38 checksum, 40 event count, 42 first address, 44 demo
        /// flag, and 46 a 4-byte signature, all low byte first. On abort it returns empty text and
        /// leaves every field as it was.
        /// </summary>
        public void parseAndDisplayComplianceHeader(byte[] hdr, out string decodestring)
      	{
      		decodestring = "";

      		if (abortComplianceRead) return;

      		int	offset = 0;
      		HeaderRevision = hdr[offset++];
      		filled = hdr[offset++];
      		serial = "";
      		for (;offset < 34; offset++)
      		{
      			if( hdr[offset] != 0 )
      				serial += ( char )hdr[offset];
      			else
      			{
      				// Jumping to 34 puts the next field at the same offset whether or not the
      				// serial ended early.
      				offset = 34;
      				break;
      			}
      		}
      		offset += 4;
      		checksum	= cvtBytes(hdr, offset, 2);
      		offset += 2;
      		numEvents	= cvtBytes(hdr, offset, 2);
      		offset += 2;
      		firstAddress= cvtBytes(hdr, offset, 2);
      		offset += 2;
      		demo 				= cvtBytes(hdr, offset, 2);
      		offset += 2;
      		pattern 		= cvtBytes(hdr, offset, 4);
      		offset			+= 2;

      		decodestring = 	"--- Compliance Header (at " + EventStartAddress.ToString("X4") + ") ---\r\n\r\n" +
      		"Revision              : 0x" + HeaderRevision.ToString("X2")+"\r\n" +
      		"Filled Flag           : 0x" + filled.ToString("X2") +"\r\n" +
      		"Serial Number         : 0x" + serial +"\r\n" +
      		"Checksum              : 0x" + checksum.ToString("X4") +"\r\n" +
      		"Number of Events      : 0x" + numEvents.ToString("X4") + "/" + numEvents.ToString() + "\r\n" +
      		"First Address to Fill : 0x" + firstAddress.ToString("X4") +"\r\n" +
      		"Demo Flag             : 0x" + demo.ToString("X4") +"\r\n" +
      		"Signature             : 0x" + pattern.ToString("X8") + "\r\n\r\n";

      	}

      	/// <summary>
      	/// Joins len bytes, low byte first: bytes 34 12 give 0x1234.
      	/// </summary>
      	private int cvtBytes(byte[] data, int start, int len) {
      		int result = 0;
      		for (int i=0; i<len; i++) {
      			result += (data[start+i] << (8*i));
      		}
      		return result;
      	}


      	/// <summary>
      	/// The events form a ring: subtracting SHORT_CMD_TIMEOUT from firstAddress and dividing by
      	/// the 5-byte record size gives the start index, and the index wraps to 0 at numEvents.
      	/// Example: 10 events with firstAddress equal to that length plus 15 start at event 3 and
      	/// go 3 to 9, then 0 to 2. When the filled flag is 0, reading starts at event 0.
      	/// </summary>
      	public void parseAndDisplayEvents(byte[] data, out string decodestring)
      	{
      		int	eventOffset = (firstAddress - SHORT_CMD_TIMEOUT) / 5;
      		if (filled == 0) eventOffset = 0;
      		decodestring =  "\r\n--- Compliance Events ---\r\n\r\n";
      		// dumpEvent adds to these counters, so they are reset here; they give session totals
      		// only when events arrive in the ring order used below.
      		total_session_count = 0;
      		total_minutes_count = 0;
      		sessions_gt_4 = 0;
      		sessions_gt_6 = 0;
      		sessions_gt_8 = 0;
      		sessions_lt_4 = 0;
        	session_open = false;
      		for (int i = 0; i<numEvents; i++)
      		{
            // An abort returns with the text built so far and with partial counters.
            if(abortComplianceRead)
              return;
              decodestring = decodestring + "Event " + (i + 1) + ": " + dumpEvent(data, eventOffset*5);
              eventOffset++;
              if (eventOffset >= numEvents)
                eventOffset = 0;
      	  }
      	}
        	/// <summary>
        	/// Decodes one 5-byte event: a date word (same bit layout as the fault log date, with
        	/// the year shown as two digits), a time word whose bits 0-4 give the event type, and
        	/// one data byte. Any exception, such as DateTime rejecting a zero month, is written to
        	/// the console, and the event then becomes an empty line.
        	/// </summary>
        	public string dumpEvent(byte[] data, int offset)
      	{
      		string description;
      		try {
      			int		date = cvtBytes(data, offset, 2);
      			int		timestamp = cvtBytes(data, offset+2, 2);
      			int		eventData = data[offset+4];
      			// Format MM/DD/YY HH:MM, with each part padded to two digits.
      			description = (((date >> 5) & 0x0F).ToString("0#")) + "/" +
      				((date & 0x1F).ToString("0#")) + "/" + 	((date>>9).ToString("0#")) + " " +
      				((timestamp >> 11).ToString("0#")) + ":" + ((timestamp>>5)&0x3F).ToString("0#") + " ";
      			switch(timestamp&0x1F) {
      				// Pressure is in tenths and uses integer division, so 105 shows as 10.
      				case 1:	description +=	"Therapy started at pressure " + ((eventData/10)).ToString() + " cmH2O";
      						int h1 = timestamp >> 11;
      						int m1 = (timestamp >> 5) & 0x3F;
      						// The start time is kept for the matching end event, and session_open
      						// marks that a start is pending.
      						lastEventTime = new DateTime((date>>9) + 2000, (date >> 5) & 0x0F, date & 0x1F, h1, m1, 0);
      						session_open = true;
      						break;
      				case 2:
      						// Only an end with a pending start is counted, so an end with no
      						// start, or a second end, adds nothing to the totals.
      						if(session_open == true) {
      							int h2 = timestamp >> 11;
      							int m2 = (timestamp >> 5) & 0x3F;
      							session_open = false;
      							DateTime endTime = new DateTime((date>>9) + 2000, (date >> 5) & 0x0F, date & 0x1F, h2, m2, 0);
      							TimeSpan diff = endTime - lastEventTime;
      							// Example: 22:10 to 06:40 the next day is 8 hours 30 minutes,
      							// which adds 510 minutes and one session to sessions_gt_8.
      							total_minutes_count += diff.Minutes + (diff.Hours*60);
      							if(diff.Hours >= 8)
      								sessions_gt_8++;
      							else if(diff.Hours >= 6)
      								sessions_gt_6++;
      							else if(diff.Hours >= 4)
      								sessions_gt_4++;
      							else
      								sessions_lt_4++;
      							total_session_count++;
      						}
      						description +=	"Therapy ended ";
      						switch(eventData)
      						{
      							case 0:	description += "by patient.";
      							        break;
      							case 1:	description += "because of Low Battery.";
      							        break;
      							case 2:	description += "because mask off exceeded timeout.";
      							        break;
      							// Codes above 20 name a fault as eventData minus 20, e.g. 23 gives
      							// fault 3; codes 3 to 20 add no reason.
      							default:if ((eventData > 20) && (eventData < 30)) description += "because fault " + (eventData - 20) + " occurred.";
      								    else if (eventData > 29)
      									 description += "because fault " + (eventData - 20) + " occurred.";
      						            break;
      						}
      						break;
      				case 3: description = description + "Mask off detected. Reason code: " + eventData;
      						break;
      				case 4:	description +=	"Mask on detected. ";
      						if (eventData == 0)
      							description += "Mask detect was enabled.";
      						else
      							description += "Mask detect was disabled.";
      						break;
      				case 5:	description +=	"Ramp started at pressure " + ((eventData/10)).ToString() + " cmH2O";
      						break;
      				case 6:	description +=	"Ramp ended ";
      						// Other values add no reason text.
      						if(eventData == 0)
      							description += "by patient.";
      						else if(eventData == 1)
      							description += "because therapy pressure was reached.";
      						break;
      				// Values below 0x80 are a set point in degrees; from 0x80 up, the low 7 bits
      				// are a modulation percent, e.g. 0x9E gives 30 %.
      				case 7:	if (eventData < 0x80)
      							description = description + "Heater set point change: " + eventData + " C";
      						else if (eventData >= 0x80)
      							description = description + "Heater modulation value change: " + (eventData & 0x7F) + " %";
      						break;
      				case 8: if(eventData != 0)
      							description += "CPAP detected it is being powered by battery";
      						else
      							description += "CPAP detected it is NOT being powered by battery";
                  break;
      				// Types 0 and 9 to 31 land here.
      				default:description = description + "Unrecognized event type : " + ((timestamp&0x1F));
      						break;

      			}
      		} catch(Exception ee) {
            System.Console.WriteLine(ee.ToString());
            description = "";
          }
      		return description + "\r\n";
      	}


        /// <summary>
        /// Splits a stored dump: the first 66 bytes go to parseAndDisplayComplianceHeaderFile and
        /// everything from SHORT_CMD_TIMEOUT on goes to parseAndDisplayEventsFile, and then
        /// tempserial is returned. data must hold at least 66 bytes.
        /// </summary>
        public string parseAndDisplayEventsList(byte[] data)
        {
          byte[] hdr = new byte[66];
          for(int i = 0; i < 66; i++) {
            hdr[i] = data[i];
          }
          parseAndDisplayComplianceHeaderFile(ref hdr);

          byte[] evLst = new byte[data.Length - SHORT_CMD_TIMEOUT];
          for(int i = 0; i < data.Length - SHORT_CMD_TIMEOUT; i++) {
            evLst[i] = data[i + SHORT_CMD_TIMEOUT];
          }
          parseAndDisplayEventsFile(evLst);
          return tempserial.ToString();
        }

    }
}
