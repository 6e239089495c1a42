// Stand-in for the absent FendevioCommon2 library: the product types and the edition text.
namespace Hand.Fendevio.FendevioCommon2
{
	public enum ProductType
	{
		jikaZeikomi,
		Zeirishi,
	}

	public static class CommonUtility
	{
		/// <summary>The edition text of a year code (a Heisei year, "32" is 2020) and a product type: "令和2".</summary>
		public static string GetBanString(string nendo, ProductType type)
		{
			int year = 1988 + int.Parse(nendo);
			string ban = year >= 2019 ? "令和" + (year - 2018) : "平成" + (year - 1988);
			return type == ProductType.Zeirishi ? ban + " 税理士用" : ban;
		}
	}
}
