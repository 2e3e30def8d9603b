using System;


namespace TALDATIA
{
	#region メインクラス
	/// <summary>
	/// Entry class of the YCE12-mode program: settings files are read as *.ini files from the
	/// program folder, not from embedded resources.
	/// </summary>
	public class YCE12Main_ForYCE12 : YCE12Main
	{
		#region コンストラクタ
		public YCE12Main_ForYCE12() : base()
		{
			this.startupMode = YCE12Utility.StartupMode.YCE12;
		}
		#endregion



		#region メインメソッド
		/// <summary>
		/// アプリケーションのメインのエントリーポイントです。
		/// </summary>
		[STAThread]
		public static void Main()
		{
			YCE12Main_ForYCE12	instance	= new YCE12Main_ForYCE12();
			instance.Start();
		}
		#endregion
	}
	#endregion
}
