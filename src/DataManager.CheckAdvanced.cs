/*
 * Each method here validates one stored setting, fetched with GetData for the given DataManagerID,
 * and returns true or false without raising its own errors. Most checks require the stored object
 * to be a bool. They turn it into 0 or 1 with Convert.ToInt32 and accept it only if the matching
 * YCE12Utility enum defines a member with that number. The ATIS check instead requires a boxed int
 * and hands it to Enum.IsDefined unchanged. The channel checks inspect no value at all: they pass
 * when GetData returns and fail when it throws. Every method reads its value exactly once.
 */
using System;

namespace TALDATIA
{
	internal partial class DataManager
	{
		/// <summary>全船舶呼設定・ﾙｰﾁﾝ通話電波型式のﾁｪｯｸ</summary>
		private bool checkALLShipsCallRoutinePower(DataManagerID id)
		{
			// The value is read once. GetData is called outside any try block, so an exception it
			// raises reaches the caller instead of becoming false.
			object data = GetData(id);
			// A null or any non-bool object fails this type test and goes to the else branch. Only
			// a bool stored for this id can pass.
			if (data is bool)
			{
				// Convert.ToInt32 maps true to 1 and false to 0. With data true the call becomes
				// Enum.IsDefined(type, 1), and the method returns false if no member of
				// ALLShipsCallRoutinePower carries the number 1.
				if (!Enum.IsDefined(typeof(YCE12Utility.ALLShipsCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			// Reached only when the value is a bool whose 0 or 1 is a defined member of the enum.
			return true;
		}



		/// <summary>個別呼設定・遭難通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkIndividualCallDistressEnable(DataManagerID id)
		{
			// Same bool-to-enum test as the all-ships check, here against
			// IndividualCallDistressEnable. Null or a non-bool returns false.
			object data = GetData(id);
			if (data is bool)
			{
				// If the enum defines only one of the numbers 0 and 1, one of the two bool states
				// is always rejected. Both states pass only when both numbers are defined.
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallDistressEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・緊急通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkIndividualCallUrgencyEnable(DataManagerID id)
		{
			// Same pattern, against IndividualCallUrgencyEnable. A GetData exception is not caught
			// here either.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallUrgencyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・安全通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkIndividualCallSafetyEnable(DataManagerID id)
		{
			// Same pattern, against IndividualCallSafetyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallSafetyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・ﾙｰﾁﾝ通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkIndividualCallRoutineEnable(DataManagerID id)
		{
			// Same pattern, against IndividualCallRoutineEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallRoutineEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・遭難通話の電波型式のﾁｪｯｸ</summary>
		private bool checkIndividualCallDistressPower(DataManagerID id)
		{
			// The Power checks run the same test as the Enable checks, and only the enum type
			// differs. A stored bool is accepted or rejected purely by whether its 0 or 1 is
			// defined in IndividualCallDistressPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallDistressPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・緊急通話の電波型式のﾁｪｯｸ</summary>
		private bool checkIndividualCallUrgencyPower(DataManagerID id)
		{
			// Same pattern, against IndividualCallUrgencyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallUrgencyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・安全通話の電波型式のﾁｪｯｸ</summary>
		private bool checkIndividualCallSafetyPower(DataManagerID id)
		{
			// Same pattern, against IndividualCallSafetyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallSafetyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>個別呼設定・ﾙｰﾁﾝ通話の電波型式のﾁｪｯｸ</summary>
		private bool checkIndividualCallRoutinePower(DataManagerID id)
		{
			// Same pattern, against IndividualCallRoutinePower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}



		/// <summary>グループ呼設定・遭難通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkGroupCallDistressEnable(DataManagerID id)
		{
			// The group-call checks repeat the bool-to-enum test with the GroupCall enums. For
			// example, a stored false becomes 0 and passes only if GroupCallDistressEnable defines
			// 0.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallDistressEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・緊急通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkGroupCallUrgencyEnable(DataManagerID id)
		{
			// Same pattern, against GroupCallUrgencyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallUrgencyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・安全通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkGroupCallSafetyEnable(DataManagerID id)
		{
			// Same pattern, against GroupCallSafetyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallSafetyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・ﾙｰﾁﾝ通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkGroupCallRoutineEnable(DataManagerID id)
		{
			// Same pattern, against GroupCallRoutineEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallRoutineEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・遭難通話の電波型式のﾁｪｯｸ</summary>
		private bool checkGroupCallDistressPower(DataManagerID id)
		{
			// Same pattern, against GroupCallDistressPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallDistressPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・緊急通話の電波型式のﾁｪｯｸ</summary>
		private bool checkGroupCallUrgencyPower(DataManagerID id)
		{
			// Same pattern, against GroupCallUrgencyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallUrgencyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・安全通話の電波型式のﾁｪｯｸ</summary>
		private bool checkGroupCallSafetyPower(DataManagerID id)
		{
			// Same pattern, against GroupCallSafetyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallSafetyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>グループ呼設定・ﾙｰﾁﾝ通話の電波型式のﾁｪｯｸ</summary>
		private bool checkGroupCallRoutinePower(DataManagerID id)
		{
			// Same pattern, against GroupCallRoutinePower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.GroupCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}



		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・遭難通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallDistressEnable(DataManagerID id)
		{
			// The position-request checks use the PositionRequestCall enums with the same rule:
			// the value must be a bool, and its 0 or 1 must be defined.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallDistressEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・緊急通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallUrgencyEnable(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallUrgencyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallUrgencyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・安全通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallSafetyEnable(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallSafetyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallSafetyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・ﾙｰﾁﾝ通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallRoutineEnable(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallRoutineEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallRoutineEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・遭難通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallDistressPower(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallDistressPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallDistressPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・緊急通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallUrgencyPower(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallUrgencyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallUrgencyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・安全通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallSafetyPower(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallSafetyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallSafetyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ要求設定・ﾙｰﾁﾝ通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionRequestCallRoutinePower(DataManagerID id)
		{
			// Same pattern, against PositionRequestCallRoutinePower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionRequestCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}



		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・遭難通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionReportCallDistressEnable(DataManagerID id)
		{
			// The position-report checks use the PositionReportCall enums. A stored int such as 1
			// still fails, because only a bool passes the type test.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallDistressEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・緊急通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionReportCallUrgencyEnable(DataManagerID id)
		{
			// Same pattern, against PositionReportCallUrgencyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallUrgencyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・安全通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionReportCallSafetyEnable(DataManagerID id)
		{
			// Same pattern, against PositionReportCallSafetyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallSafetyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・ﾙｰﾁﾝ通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkPositionReportCallRoutineEnable(DataManagerID id)
		{
			// Same pattern, against PositionReportCallRoutineEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallRoutineEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・遭難通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionReportCallDistressPower(DataManagerID id)
		{
			// Same pattern, against PositionReportCallDistressPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallDistressPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・緊急通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionReportCallUrgencyPower(DataManagerID id)
		{
			// Same pattern, against PositionReportCallUrgencyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallUrgencyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・安全通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionReportCallSafetyPower(DataManagerID id)
		{
			// Same pattern, against PositionReportCallSafetyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallSafetyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>位置送信ﾒｯｾｰｼﾞ送信設定・ﾙｰﾁﾝ通話の電波型式のﾁｪｯｸ</summary>
		private bool checkPositionReportCallRoutinePower(DataManagerID id)
		{
			// Same pattern, against PositionReportCallRoutinePower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReportCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}



		/// <summary>ﾃｽﾄ通話設定・遭難通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkTestCallDistressEnable(DataManagerID id)
		{
			// The test-call checks use the TestCall enums with the same bool-to-number conversion.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallDistressEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・緊急通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkTestCallUrgencyEnable(DataManagerID id)
		{
			// Same pattern, against TestCallUrgencyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallUrgencyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・安全通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkTestCallSafetyEnable(DataManagerID id)
		{
			// Same pattern, against TestCallSafetyEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallSafetyEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・ﾙｰﾁﾝ通話の受信の可否のﾁｪｯｸ</summary>
		private bool checkTestCallRoutineEnable(DataManagerID id)
		{
			// Same pattern, against TestCallRoutineEnable.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallRoutineEnable), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・遭難通話の電波型式のﾁｪｯｸ</summary>
		private bool checkTestCallDistressPower(DataManagerID id)
		{
			// Same pattern, against TestCallDistressPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallDistressPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・緊急通話の電波型式のﾁｪｯｸ</summary>
		private bool checkTestCallUrgencyPower(DataManagerID id)
		{
			// Same pattern, against TestCallUrgencyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallUrgencyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・安全通話の電波型式のﾁｪｯｸ</summary>
		private bool checkTestCallSafetyPower(DataManagerID id)
		{
			// Same pattern, against TestCallSafetyPower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallSafetyPower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}

		/// <summary>ﾃｽﾄ通話設定・ﾙｰﾁﾝ通話の電波型式のﾁｪｯｸ</summary>
		private bool checkTestCallRoutinePower(DataManagerID id)
		{
			// Same pattern, against TestCallRoutinePower.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.TestCallRoutinePower), Convert.ToInt32(data)))
					return false;
			}
            else { return false; }

			return true;
		}



		/// <summary>個別呼ﾒﾆｭｰ項目／ﾚｼﾞｽﾀ0・Bit28</summary>
		private bool checkIndividualReplyMenu(DataManagerID id)
		{
			// The menu-item checks treat their single bit as a bool, validated against
			// IndividualReplyMenu the same way as the call settings.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualReplyMenu), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			return true;
		}

		/// <summary>個別ACKﾒﾆｭｰ項目／ﾚｼﾞｽﾀ0・Bit29</summary>
		private bool checkIndividualACKMenu(DataManagerID id)
		{
			// Same bool test, against IndividualACKMenu.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.IndividualACKMenu), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			return true;
		}

		/// <summary>位置請求回答提案ﾒﾆｭｰ項目／ﾚｼﾞｽﾀ0・Bit31</summary>
		private bool checkPositionReplyMenu(DataManagerID id)
		{
			// Same bool test, against PositionReplyMenu.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.PositionReplyMenu), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			return true;
		}

		/// <summary>ATIS設定／ﾚｼﾞｽﾀ19</summary>
		private bool checkATISEnable(DataManagerID id)
		{
			object data = GetData(id);
			// Unlike the other enum checks, this one requires a boxed int. A bool stored for this
			// id therefore fails here, even though the bool checks would accept it.
			if (data is int)
			{
				// The boxed int goes to Enum.IsDefined without conversion and is compared with the
				// enum's defined values. For example, a stored 3 passes only if ATISEnable defines
				// a member equal to 3. Enum.IsDefined throws rather than returning false when the
				// boxed type differs from the enum's underlying type.
				if (!Enum.IsDefined(typeof(YCE12Utility.ATISEnable), data))
					return false;
			}
			else { return false; }

			return true;
		}



		//チャンネル

		/// <summary>S/MSG送信電力の値のﾁｪｯｸ</summary>
		private bool checkChannelTXPO(DataManagerID id)
		{
			// Validity here rests entirely on GetData. The returned value is discarded, so the
			// check passes whenever the call completes, whatever it returns, including null.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				// The bare catch turns every exception type into false, so callers see only pass
				// or fail, never the reason.
				return false;
			}
			return true;
		}

		/// <summary>モード／送受信のチェック</summary>
		private bool checkChannelPUP(DataManagerID id)
		{
			// Same try/catch test. Success means only that GetData returned for this id.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>モード／ｼﾐﾌﾟﾚｯｸｽ送信のチェック</summary>
		private bool checkChannelSMPDUP(DataManagerID id)
		{
			// Same try/catch test, for the simplex setting.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>周波数の値のﾁｪｯｸ</summary>
		private bool checkChannelFrequency(DataManagerID id)
		{
			// Same try/catch test, for the frequency value.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>船舶間通話チャンネルの値のﾁｪｯｸ</summary>
		private bool checkChannelInterShipCH(DataManagerID id)
		{
			// Same try/catch test, for the inter-ship channel value.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>ステータスアイコンのﾁｪｯｸ</summary>
		private bool checkChannelStatusIcon(DataManagerID id)
		{
			// Same try/catch test, for the status icon.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>チャンネル番号のﾁｪｯｸ</summary>
		private bool checkChannelNo(DataManagerID id)
		{
			// Same try/catch test, for the channel number.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>拡張チャンネルリストのﾁｪｯｸ</summary>
		private bool checkListEXPChannels(DataManagerID id)
		{
			// Same try/catch test, applied to the extended channel list as a whole.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>ENABLE／拡張チャンネルのﾁｪｯｸ</summary>
		private bool checkEXPEnableBit(DataManagerID id)
		{
			// Unlike the surrounding channel checks, this one uses the bool-to-enum test. It has
			// no try block, so a GetData exception propagates instead of returning false.
			object data = GetData(id);
			if (data is bool)
			{
				// true or false becomes 1 or 0, which must be a defined member of EXPEnableBit.
				if (!Enum.IsDefined(typeof(YCE12Utility.EXPEnableBit), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			return true;
		}

		/// <summary>拡張チャンネルデータのﾁｪｯｸ</summary>
		private bool checkEXPChannelData(DataManagerID id)
		{
			// Same try/catch test, for extended channel data.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>拡張チャンネル情報のﾁｪｯｸ</summary>
		private bool checkEXPChannnelExt(DataManagerID id)
		{
			// Same try/catch test, for extended channel information.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>リモートチャンネルリストのﾁｪｯｸ</summary>
		private bool checkListRGChannels(DataManagerID id)
		{
			// Same try/catch test, for the remote channel list.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>リモートチャンネルデータのﾁｪｯｸ</summary>
		private bool checkRGChannelData(DataManagerID id)
		{
			// Same try/catch test, for remote channel data.
			try
			{
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>ENABLE／リモートチャンネルのﾁｪｯｸ</summary>
		private bool checkRGEnableBit(DataManagerID id)
		{
			// Bool-to-enum test against RGEnableBit. As with the extended enable bit, exceptions
			// from GetData are not caught here.
			object data = GetData(id);
			if (data is bool)
			{
				if (!Enum.IsDefined(typeof(YCE12Utility.RGEnableBit), Convert.ToInt32(data)))
					return false;
			}
			else { return false; }

			return true;
		}

		/// <summary>リモートチャンネル情報のﾁｪｯｸ</summary>
		private bool checkRGChannnelExt(DataManagerID id)
		{
			try
			{
				// Same try/catch test, for remote channel information. Any exception yields false.
				GetData(id);	//例外発生あり
			}
			catch
			{
				return false;
			}
			return true;
		}
	}
}
