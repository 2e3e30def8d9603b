// Stands in for the radio (a device) and its GPS logger, on one end of a pseudo-terminal pair.
// Usage: mono RadioStandIn.exe PORT MEMORY_FILE TRACK_FILE
//   MEMORY_FILE: the radio's 32768-byte memory, saved back after each write.
//   TRACK_FILE:  the logger's fixes, one per line: time(UTC, ISO 8601),latitude,longitude,
//                height m,speed m/s,heading deg; emptied by the erase command.
// Wire format as in src/SerialManager.cs: single bytes 0x50 and 0x30; frames of code, address
// high, address low, length (+ data for 'W'); replies with the same header + length data bytes,
// 0x15 for a refusal; NMEA sentences for the logger.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

class RadioStandIn
{
	const int RecordsPerSector = 201;	// 64-byte sector header, then 20-byte records in 4096 bytes
	const int BytesPerPacket = 128;

	static Stream input, output;
	static byte[] memory;
	static string memoryFile, trackFile;
	static bool lastRefused;

	static void Main(string[] args)
	{
		input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
		output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
		memoryFile = args[1];
		trackFile = args[2];
		memory = File.ReadAllBytes(memoryFile);
		while (true)
		{
			int code = next();
			if (code == 0x50 || code == 0x30)
			{
				continue;
			}
			if (code == '$')
			{
				StringBuilder line = new StringBuilder();
				for (int c = next(); c != '\n'; c = next())
				{
					line.Append((char)c);
				}
				logger(line.ToString().Split('*')[0]);
				continue;
			}
			int address = next() * 256 + next();
			int size = next();
			byte[] data = new byte[code == 'W' ? size : 0];
			for (int i = 0; i < data.Length; i++)
			{
				data[i] = (byte)next();
			}
			Console.Error.WriteLine("{0} {1} {2}", (char)code, address, size);
			bool inside = address + size <= memory.Length;
			switch (code)
			{
				case 'C':	// start of a session: nothing to answer
					break;
				case 'K':	// the PC has taken the status
					lastRefused = false;
					break;
				case 'S':
					reply('S', 0, new byte[0]);
					break;
				case 'V':	// firmware version: the model code it runs on
					reply('V', 0, memory.Take(2).ToArray());
					break;
				case '?':
					reply('?', 0, new byte[] { (byte)(lastRefused ? 1 : 0) });
					break;
				case 'B':
					reply('B', 0, new byte[0]);
					break;
				case 'R':
					if (inside) reply('R', address, memory.Skip(address).Take(size).ToArray()); else refuse(address);
					break;
				case 'W':
					if (!inside)
					{
						refuse(address);
						break;
					}
					Array.Copy(data, 0, memory, address, size);
					File.WriteAllBytes(memoryFile, memory);
					reply('W', address, new byte[0]);
					break;
				default:
					refuse(address);
					break;
			}
		}
	}

	static int next()
	{
		int b = input.ReadByte();
		if (b < 0)
		{
			throw new EndOfStreamException();
		}
		return b;
	}

	static void reply(char code, int address, byte[] data)
	{
		byte[] frame = new byte[] { (byte)code, (byte)(address >> 8), (byte)address, (byte)data.Length }.Concat(data).ToArray();
		output.Write(frame, 0, frame.Length);
		output.Flush();
	}

	static void refuse(int address)
	{
		lastRefused = true;
		reply((char)0x15, address, new byte[0]);
	}

	static string sentence(string body)
	{
		byte check = 0;
		foreach (char c in body)
		{
			check ^= (byte)c;
		}
		return "$" + body + "*" + check.ToString("X2") + "\r\n";
	}

	static void send(string text)
	{
		byte[] bytes = Encoding.ASCII.GetBytes(text);
		output.Write(bytes, 0, bytes.Length);
		output.Flush();
	}

	// Logger commands: PMTK183 status, PMTK622 read, PMTK184 erase.
	static void logger(string command)
	{
		Console.Error.WriteLine(command);
		List<byte[]> records = File.ReadAllLines(trackFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(record).ToList();
		int sectors = (records.Count + RecordsPerSector - 1) / RecordsPerSector;
		string number = command.Substring(4);
		StringBuilder text = new StringBuilder();
		if (number == "183")
		{
			text.Append(sentence(string.Format("PMTKLOG,{0},0,0,0,0,0,0,0,{1},{2}", sectors, records.Count, sectors * 4096)));
		}
		else if (number == "622")
		{
			byte[] log = Enumerable.Repeat((byte)0xFF, sectors * 4096).ToArray();
			for (int i = 0; i < records.Count; i++)
			{
				records[i].CopyTo(log, i / RecordsPerSector * 4096 + 64 + i % RecordsPerSector * 20);
			}
			text.Append(sentence("PMTKLOX,0," + log.Length / BytesPerPacket));
			for (int p = 0; p < log.Length / BytesPerPacket; p++)
			{
				StringBuilder body = new StringBuilder("PMTKLOX,1," + p);
				for (int i = p * BytesPerPacket; i < (p + 1) * BytesPerPacket; i += 4)
				{
					body.Append(",").Append(BitConverter.ToString(log, i, 4).Replace("-", ""));
				}
				text.Append(sentence(body.ToString()));
			}
		}
		else if (number == "184")
		{
			File.WriteAllText(trackFile, string.Empty);
		}
		send(text.ToString() + sentence("PMTK001," + number + ",3"));
	}

	// One fix as a 20-byte record: time, fix, latitude, longitude, height, speed, heading
	// (little-endian; positions as single floats) and an XOR check byte.
	static byte[] record(string line)
	{
		string[] f = line.Split(',');
		DateTime time = DateTime.Parse(f[0], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
		List<byte> r = new List<byte>();
		r.AddRange(BitConverter.GetBytes((uint)(time - new DateTime(1970, 1, 1)).TotalSeconds));
		r.Add(1);
		r.AddRange(BitConverter.GetBytes(float.Parse(f[1], CultureInfo.InvariantCulture)));
		r.AddRange(BitConverter.GetBytes(float.Parse(f[2], CultureInfo.InvariantCulture)));
		r.AddRange(BitConverter.GetBytes(short.Parse(f[3], CultureInfo.InvariantCulture)));
		r.AddRange(BitConverter.GetBytes(ushort.Parse(f[4], CultureInfo.InvariantCulture)));
		r.AddRange(BitConverter.GetBytes(short.Parse(f[5], CultureInfo.InvariantCulture)));
		r.Add(r.Aggregate((byte)0, (x, y) => (byte)(x ^ y)));
		return r.ToArray();
	}
}
