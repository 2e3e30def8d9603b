/*
 * Tests the DataManager without any window. Images come from the program's resources and are
 * loaded at address 0. The tests then set values, run the memory check and edit the directory
 * lists, asserting on both the getters and the raw bytes of BinaryData.
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using Xunit;

namespace TALDATIA.Tests
{
	/// <summary>The memory image core: loading, checking, setting and the directory lists.</summary>
	public class DataManagerTests
	{
		static DataManagerTests()
		{
			// As the program's start sets it.
			YCE12Utility.ModelList = new List<int> { 871 };
		}

		/// <summary>
		/// The resource name is UserINIFileFormat filled with the destination and with Model870 as
		/// four upper-case hex digits (a value of 255 would give 00FF). GetObject returns null when
		/// no such resource exists, and the cast then gives null.
		/// </summary>
		internal static byte[] DefaultImage(string destination)
		{
			string name = string.Format(YCE12Resources.UserINIFileFormat, destination, YCE12Utility.Model870.ToString("X4"));
			return (byte[])new ResourceManager(typeof(YCE12Resources)).GetObject(name);
		}

		internal static DataManager Load(byte[] image)
		{
			// Startup mode YCE15, with the whole image written from address 0.
			DataManager manager = new DataManager(YCE12Utility.StartupMode.YCE15);
			manager.SetMemory(0, image);
			return manager;
		}

		[Theory]
		[InlineData("USA")]
		[InlineData("EXP")]
		public void DefaultImagePassesTheMemoryCheck(string destination)
		{
			byte[] image = DefaultImage(destination);
			Assert.Equal(YCE12Utility.MemoryMapSize, image.Length);
			uint errCode;
			DataManager manager = Load(image);
			// The failure message is errCode in eight hex digits, so a broken image shows where
			// the check stopped.
			Assert.True(manager.CheckMemory(out errCode), errCode.ToString("X8"));
			Assert.Equal(0u, errCode);
			Assert.Equal(YCE12Utility.Model870, manager.CurrentModel);
		}

		[Fact]
		public void SetDataReadsBackAndLandsAtItsMapAddress()
		{
			DataManager manager = Load(DefaultImage("USA"));
			manager.SetData(DataManager.DataManagerID.KeyBeep, 1);
			Assert.Equal(1, manager.GetData(DataManager.DataManagerID.KeyBeep));
			// KeyBeep lives in byte 50 of the image.
			Assert.Equal(1, manager.BinaryData[50]);
			manager.SetData(DataManager.DataManagerID.GSV, true);
			Assert.Equal(true, manager.GetData(DataManager.DataManagerID.GSV));
			// GSV is bit 3 of byte 90, mask 8; the byte's other bits are masked out of the
			// compare.
			Assert.Equal(1 << 3, manager.BinaryData[90] & (1 << 3));
			manager.SetData(DataManager.DataManagerID.UserMMSI, "366123456");
			Assert.Equal("366123456", manager.GetData(DataManager.DataManagerID.UserMMSI));
			uint errCode;
			Assert.True(manager.CheckMemory(out errCode));
			// Any SetData marks the manager as edited.
			Assert.True(manager.Edited);
		}

		[Fact]
		public void BrokenImageFailsWithTheAddressOfItsEntry()
		{
			byte[] image = DefaultImage("USA");
			// Flipping the lowest bit of byte 32767 fails with 0x80000000 alone, with no address
			// in the low bits.
			image[32767] ^= 0x01;
			uint errCode;
			Assert.False(Load(image).CheckMemory(out errCode));
			Assert.Equal(0x80000000u, errCode);

			image = DefaultImage("USA");
			image[50] = 0x7F;
			Assert.False(Load(image).CheckMemory(out errCode));
			// A refused value in byte 50 gives 0x80000000 | 50, that is 0x80000032.
			Assert.Equal(0x80000000u | 50, errCode);
		}

		[Fact]
		public void IndividualDirectorySetsPacksAndDeletes()
		{
			DataManager manager = Load(DefaultImage("USA"));
			foreach (string mmsi in new[] { "366000001", "366000002", "366000003" })
			{
				IndividualData data = manager.GetNewIndividualData();
				data.MMSI = mmsi;
				// Substring(8) is the MMSI's ninth digit, so 366000003 is named SHIP3.
				data.IndividualName = "SHIP" + mmsi.Substring(8);
				manager.SetIndividualDataWithSort(data);
			}
			Assert.Equal("366000003", manager.GetIndividualData(2).MMSI);
			Assert.Equal("SHIP3", manager.GetIndividualData(2).IndividualName);

			// Deleting index 0 moves the other entries up one slot and leaves slot 2 empty, so the
			// next free index is 2.
			manager.DeleteIndividualData(new List<int> { 0 });
			Assert.Equal("366000002", manager.GetIndividualData(0).MMSI);
			Assert.Equal("366000003", manager.GetIndividualData(1).MMSI);
			Assert.Null(manager.GetIndividualData(2));
			Assert.Equal(2, manager.GetNewIndividualDataIndex());
			uint errCode;
			Assert.True(manager.CheckMemory(out errCode), errCode.ToString("X8"));
		}

		[Fact]
		public void DeletesFromFullListsLeaveNoMadeUpEntryAndNoneStaysNone()
		{
			byte[] image = SetupPageTests.LogImage();
			// Copies the 48-byte block at 24320 into the 29 blocks after it, and the block at
			// 30720 into the 39 blocks after it, so both runs hold 30 and 40 identical blocks.
			for (int i = 1; i < 30; i++) System.Array.Copy(image, 24320, image, 24320 + 48 * i, 48);
			for (int i = 1; i < 40; i++) System.Array.Copy(image, 30720, image, 30720 + 48 * i, 48);
			DataManager manager = Load(image);
			for (int i = 0; i < YCE12Utility.MaxGMGroupDirectoryCount; i++)
			{
				GMGroupData group = manager.GetNewGMGroupData();
				// GMIDs 012345670, 012345671 and so on, one per slot up to
				// MaxGMGroupDirectoryCount.
				group.GMID = "01234567" + i;
				manager.SetGMGroupDataWithSort(group);
			}
			manager.DeleteTransmittedLogData(new List<int> { 0 });
			manager.DeleteRXDistressLogData(new List<int> { 0 });
			manager.DeleteGMGroupData(new List<int> { 0 });
			Assert.Equal(29, ((ICollection)manager.GetData(DataManager.DataManagerID.TransmittedLogs)).Count);
			Assert.Equal(39, ((ICollection)manager.GetData(DataManager.DataManagerID.RXDistressLogs)).Count);
			// After the first group is deleted, the second moves into slot 0 and slot 9 is
			// expected to be empty.
			Assert.Equal("012345671", manager.GetGMGroupData(0).GMID);
			Assert.Null(manager.GetGMGroupData(9));

			manager.SetData(DataManager.DataManagerID.CHG1PriorityCH, 65535);
			manager.DeletePrioritySubChannel(1, 1);
			// The value 65535 stays unchanged through DeletePrioritySubChannel(1, 1).
			Assert.Equal(65535, manager.GetData(DataManager.DataManagerID.CHG1PriorityCH));
		}
	}
}
