using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace hexFile
{
	/// <summary>
	/// A line of an Intel HEX file that cannot be taken: its line number and what is wrong.
	/// </summary>
	public class HexFileException : Exception
	{
		public HexFileException(int lineNumber, string message)
			: base("Line " + lineNumber + ": " + message)
		{
			LineNumber = lineNumber;
		}

		public int LineNumber { get; }
	}

	/// <summary>
	/// Reads and writes Intel HEX files: data (00), end of file (01), extended segment (02) and
	/// extended linear (04) address records; start address records (03, 05) are skipped.
	/// </summary>
	public static class HexFile
	{
		/// <summary>
		/// Every data byte of the file by its byte address. A malformed line, a checksum error or a
		/// missing end-of-file record throws HexFileException.
		/// </summary>
		public static SortedDictionary<uint, byte> Read(string fileName)
		{
			SortedDictionary<uint, byte> data = new SortedDictionary<uint, byte>();
			uint upper = 0;
			int lineNumber = 0;
			bool ended = false;
			foreach (string text in File.ReadAllLines(fileName))
			{
				lineNumber++;
				string line = text.Trim();
				if (line.Length == 0)
				{
					continue;
				}
				if (ended)
				{
					throw new HexFileException(lineNumber, "record after the end-of-file record.");
				}
				if (line[0] != ':' || line.Length < 11 || line.Length % 2 == 0)
				{
					throw new HexFileException(lineNumber, "not an Intel HEX record.");
				}
				byte[] bytes = new byte[(line.Length - 1) / 2];
				for (int i = 0; i < bytes.Length; i++)
				{
					if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bytes[i]))
					{
						throw new HexFileException(lineNumber, "not a hexadecimal number.");
					}
				}
				int count = bytes[0];
				if (bytes.Length != count + 5)
				{
					throw new HexFileException(lineNumber, "the length does not match the byte count.");
				}
				byte sum = 0;
				foreach (byte b in bytes)
				{
					sum += b;
				}
				if (sum != 0)
				{
					throw new HexFileException(lineNumber, "checksum error.");
				}
				uint offset = (uint)(bytes[1] << 8 | bytes[2]);
				switch (bytes[3])
				{
				case 0:
					for (int i = 0; i < count; i++)
					{
						data[upper + offset + (uint)i] = bytes[4 + i];
					}
					break;
				case 1:
					ended = true;
					break;
				case 2:
				case 4:
					if (count != 2)
					{
						throw new HexFileException(lineNumber, "an address record holds two bytes.");
					}
					upper = (uint)(bytes[4] << 8 | bytes[5]) << (bytes[3] == 2 ? 4 : 16);
					break;
				case 3:
				case 5:
					break;
				default:
					throw new HexFileException(lineNumber, "unknown record type " + bytes[3] + ".");
				}
			}
			if (!ended)
			{
				throw new HexFileException(lineNumber, "no end-of-file record.");
			}
			return data;
		}

		/// <summary>
		/// Writes data as 16-byte data records from the byte address given on, with an extended
		/// linear address record for each 64 KB page, and the end-of-file record.
		/// </summary>
		public static void Write(string fileName, uint address, byte[] data)
		{
			StringBuilder text = new StringBuilder();
			uint page = uint.MaxValue;
			int i = 0;
			while (i < data.Length)
			{
				uint a = address + (uint)i;
				if (a >> 16 != page)
				{
					page = a >> 16;
					AppendRecord(text, 4, 0, new byte[] { (byte)(page >> 8), (byte)page }, 0, 2);
				}
				int count = Math.Min(16, Math.Min(data.Length - i, 0x10000 - (int)(a & 0xFFFF)));
				AppendRecord(text, 0, (ushort)a, data, i, count);
				i += count;
			}
			AppendRecord(text, 1, 0, data, 0, 0);
			File.WriteAllText(fileName, text.ToString());
		}

		private static void AppendRecord(StringBuilder text, byte type, ushort offset, byte[] data, int start, int count)
		{
			byte sum = (byte)(count + (offset >> 8) + offset + type);
			text.Append(':').Append(count.ToString("X2")).Append(offset.ToString("X4")).Append(type.ToString("X2"));
			for (int i = start; i < start + count; i++)
			{
				text.Append(data[i].ToString("X2"));
				sum += data[i];
			}
			text.Append(((byte)-sum).ToString("X2")).Append("\r\n");
		}
	}
}
