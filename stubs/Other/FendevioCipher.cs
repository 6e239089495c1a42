// Stand-in for the absent FendevioCipher library: the store of decrypted My Numbers (table NUMBER1).
using System.Data;

namespace Hand.Fendevio.FendevioCipher
{
	public class CipherDataManager
	{
		public CipherDataManager()
		{
			T = new DataSet("Cipher");
			DataTable table = T.Tables.Add("NUMBER1");
			table.Columns.Add("mynumber_id");
			table.Columns.Add("mynumber");
		}

		public DataSet T { get; private set; }
	}
}
