using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 基本情報
	/// </summary>
	public class Table_K01000
	{
		/// <summary>
		/// 提出者区分が法人か（K01000_T_1_1_28: 0 法人 / 1 個人）
		/// </summary>
		public static bool IsHojin(DataManager D)
		{
			return D["K01000_T_1_1_28"].I == 0;
		}

		/// <summary>
		/// 申告方式が一般課税か（K01000_T_1_1_26: 0 一般 / 1 簡易）
		/// </summary>
		public static bool IsIppanKazei(DataManager D)
		{
			return D["K01000_T_1_1_26"].I == 0;
		}
	}
}
