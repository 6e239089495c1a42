/*
 * Reads X_SHINKOKUKBNkubunCD as an integer and casts it to ShinkokuKubunCD; a value with no named
 * member still casts unchanged.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// 申告区分コード（X_SHINKOKUKBNkubunCD の値）
	/// </summary>
	public enum ShinkokuKubunCD
	{
		O22_shotokuzei = 1,
		O42_hotei = 3,
		Yotei = 27
	}

	public static class UtilityShohi
	{
		/// <summary>
		/// 申告区分を取得する
		/// </summary>
		public static ShinkokuKubunCD GetShinkokuKubun(DataManager D)
		{
			return (ShinkokuKubunCD)D["X_SHINKOKUKBNkubunCD"].I;
		}
	}
}
