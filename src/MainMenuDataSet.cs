/*
 * A DataSet named MainMenuDataSet holding one empty MainMenu table with text columns ID and Name.
 */
using System.Data;

namespace Hand.Fendevio.Shohi32
{
	/// <summary>
	/// メインメニュー（帳票一覧）の定義
	/// </summary>
	public class MainMenuDataSet : DataSet
	{
		public MainMenuDataSet()
		{
			this.DataSetName = "MainMenuDataSet";
			DataTable table = this.Tables.Add("MainMenu");
			table.Columns.Add("ID");
			table.Columns.Add("Name");
		}
	}
}
