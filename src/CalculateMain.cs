/*
 * Runs a chain of form calculators in a fixed order over a shared DataManager. The constructor
 * fills static lists once: a prefix for each filing kind (Kakutei or Yotei), a common tail, and a
 * short pre-run list. SetCalculationOrder joins one prefix with the common tail into
 * calculateOrder before every run. Execute works out which form changed and runs from that form's
 * calculator to the end, while AllExecute runs the whole chain. All state is static, so the static
 * entry points need a CalculateMain to have been built first. The remaining static methods supply
 * an era pick-list for four period fields.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;
namespace Hand.Fendevio.Shohi32
{
	public class CalculateMain : CalcManager
	{
		/// <summary>
		/// Working order rebuilt by SetCalculationOrder on every run and shared by all instances.
		/// </summary>
		private static List<ICalculate> calculateOrder = new List<ICalculate>();

		private static List<ICalculate> calculateOrderKakutei = new List<ICalculate>();

		private static List<ICalculate> calculateOrderYotei = new List<ICalculate>();

		private static List<ICalculate> calculateOrderCommon = new List<ICalculate>();

		/// <summary>
		/// Run only by OldPreExecute; it holds a single CalculateK01000.
		/// </summary>
		private static List<ICalculate> oldPreCalculateOrder = new List<ICalculate>();

		/// <summary>
		/// These three are kept in fields as well as in the common list, so ZeirishiCalcExecute can
		/// run just them, in this order, against the same instances.
		/// </summary>
		private static CalculateKZDAIR calculateKZDAIR;

		private static CalculateKZTMP1 calculateKZTMP1;

		private static CalculateKZTMP2 calculateKZTMP2;

		/// <summary>
		/// Until a constructor has filled the lists, this finds calculateOrder empty and calculates
		/// nothing.
		/// </summary>
		public static void AllExecute(DataManager D, EventArgs eventArgs_)
		{
			SetCalculationOrder(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.Yotei);
			foreach (ICalculate item in calculateOrder)
			{
				item.Calculate(D, eventArgs_);
			}
		}

		/// <summary>
		/// The three fields are set only in the constructor, so one CalculateMain must exist before
		/// this is called.
		/// </summary>
		public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				calculateKZDAIR.Calculate(D, eventArgs_);
				calculateKZTMP1.Calculate(D, eventArgs_);
				calculateKZTMP2.Calculate(D, eventArgs_);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public CalculateMain(DataManager dataManager_)
			: base(dataManager_)
		{
			try
			{
				// The lists are static, so only the first instance fills them and later instances
				// reuse them.
				if (calculateOrderKakutei.Count > 0)
				{
					return;
				}
				// Order matters because each calculator reads values written by those before it;
				// entries that appear more than once run again after the calculators between them
				// have changed their inputs.
				calculateOrderKakutei.Add(new CalculateK01000());
				calculateOrderKakutei.Add(new CalculateM21000());
				calculateOrderKakutei.Add(new CalculateM22000());
				calculateOrderKakutei.Add(new CalculateM23000());
				calculateOrderKakutei.Add(new CalculateM24000());
				calculateOrderKakutei.Add(new CalculateM25000());
				calculateOrderKakutei.Add(new CalculateM00381());
				calculateOrderKakutei.Add(new CalculateM00382());
				calculateOrderKakutei.Add(new CalculateM00391());
				calculateOrderKakutei.Add(new CalculateS31000());
				calculateOrderKakutei.Add(new CalculateM01001());
				calculateOrderKakutei.Add(new CalculateH02222());
				calculateOrderKakutei.Add(new CalculateH02100());
				calculateOrderKakutei.Add(new CalculateM02001());
				calculateOrderKakutei.Add(new CalculateH02222());
				calculateOrderKakutei.Add(new CalculateH02100());
				calculateOrderKakutei.Add(new CalculateH01200());
				calculateOrderKakutei.Add(new CalculateH01100());
				calculateOrderKakutei.Add(new CalculateS32000());
				calculateOrderKakutei.Add(new CalculateS31000());
				calculateOrderKakutei.Add(new CalculateS33000());
				calculateOrderKakutei.Add(new CalculateM03001());
				calculateOrderKakutei.Add(new CalculateH04200());
				calculateOrderKakutei.Add(new CalculateH04100());
				calculateOrderKakutei.Add(new CalculateH05222());
				calculateOrderKakutei.Add(new CalculateH05100());
				calculateOrderKakutei.Add(new CalculateH05222());
				calculateOrderKakutei.Add(new CalculateH05100());
				calculateOrderKakutei.Add(new CalculateH05222());
				calculateOrderKakutei.Add(new CalculateH05100());
				calculateOrderKakutei.Add(new CalculateH05222());
				calculateOrderKakutei.Add(new CalculateH05100());
				calculateOrderKakutei.Add(new CalculateH04200());
				calculateOrderKakutei.Add(new CalculateH04100());
				calculateOrderKakutei.Add(new CalculateS32000());
				calculateOrderKakutei.Add(new CalculateS33000());
				calculateOrderKakutei.Add(new CalculateNSHOHI());
				calculateOrderKakutei.Add(new CalculateSITRAN());
				calculateOrderKakutei.Add(new CalculateNSHOHI());
				calculateOrderKakutei.Add(new CalculateM04001());
				calculateOrderKakutei.Add(new CalculateM05001());
				// The common tail follows either prefix, so its calculators see values from
				// whichever filing kind is active.
				calculateOrderCommon.Add(new CalculateKZKIHO());
				calculateKZDAIR = new CalculateKZDAIR();
				calculateKZTMP1 = new CalculateKZTMP1();
				calculateKZTMP2 = new CalculateKZTMP2();
				calculateOrderCommon.Add(calculateKZDAIR);
				calculateOrderCommon.Add(calculateKZTMP1);
				calculateOrderCommon.Add(calculateKZTMP2);
				calculateOrderCommon.Add(new CalculateDKIHON());
				calculateOrderCommon.Add(new CalculateDSOUFU());
				calculateOrderCommon.Add(new CalculateTS0101());
				calculateOrderCommon.Add(new CalculateTS0201());
				calculateOrderCommon.Add(new CalculateTS0300());
				calculateOrderCommon.Add(new CalculateTS0400());
				calculateOrderCommon.Add(new CalculateTS9999());
				calculateOrderCommon.Add(new CalculateT01000());
				calculateOrderCommon.Add(new CalculateT02000());
				calculateOrderCommon.Add(new CalculateT03000());
				calculateOrderCommon.Add(new CalculateT03002());
				calculateOrderCommon.Add(new CalculateT04000());
				calculateOrderCommon.Add(new CalculateT05000());
				calculateOrderCommon.Add(new CalculateT06000());
				calculateOrderCommon.Add(new CalculateT07000());
				calculateOrderCommon.Add(new CalculateT08000());
				calculateOrderCommon.Add(new CalculateT10200());
				calculateOrderCommon.Add(new CalculateT10300());
				calculateOrderCommon.Add(new CalculateT11000());
				calculateOrderCommon.Add(new CalculateT12000());
				calculateOrderCommon.Add(new CalculateT13000());
				calculateOrderCommon.Add(new CalculateT14000());
				calculateOrderCommon.Add(new CalculateT22000());
				calculateOrderCommon.Add(new CalculateT23000());
				calculateOrderCommon.Add(new CalculateT24000());
				calculateOrderCommon.Add(new CalculateT25000());
				calculateOrderCommon.Add(new CalculateT26002());
				calculateOrderCommon.Add(new CalculateT26003());
				calculateOrderCommon.Add(new CalculateT28014());
				calculateOrderCommon.Add(new CalculateT28015());
				calculateOrderCommon.Add(new CalculateT29000());
				calculateOrderCommon.Add(new CalculateT30000());
				calculateOrderCommon.Add(new CalculateT31000());
				calculateOrderCommon.Add(new CalculateT31002());
				calculateOrderCommon.Add(new CalculateT32000());
				calculateOrderCommon.Add(new CalculateT33000());
				calculateOrderCommon.Add(new CalculateT34000());
				calculateOrderCommon.Add(new CalculateH06000());
				// The Yotei prefix replaces the whole Kakutei prefix when the filing kind is
				// Yotei.
				calculateOrderYotei.Add(new CalculateKYOTEI());
				calculateOrderYotei.Add(new CalculateS03000());
				calculateOrderYotei.Add(new CalculateM16000());
				oldPreCalculateOrder.Add(new CalculateK01000());
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Runs only the changed form and everything after it. Example: a field named "M21000_..."
		/// gives "M21000"; in the Kakutei order this matches the second calculator, so all of them
		/// except the first run again.
		/// </summary>
		public override void Execute(object sender_, EventArgs eventArgs_)
		{
			string formName = "";
			if (eventArgs_ is DataItemEventArgs)
			{
				// Fields with the X_ prefix start the run at the head of the active prefix.
				if ((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_"))
				{
					formName = ((UtilityShohi.GetShinkokuKubun(D) != ShinkokuKubunCD.Yotei) ? "K01000" : "KYOTEI");
				}
				else
				{
					// Field names must be at least six characters long, or Substring throws.
					formName = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0, 6);
					if (formName == "K01000")
					{
						// In Yotei mode the chain begins with KYOTEI, so a K01000 field starts
						// there instead.
						formName = ((UtilityShohi.GetShinkokuKubun(D) != ShinkokuKubunCD.Yotei) ? "K01000" : "KYOTEI");
					}
					else if (formName == "M15000")
					{
						// Changes to M15000 fields start the run at the S03000 calculator.
						formName = "S03000";
					}
				}
			}
			else if (eventArgs_ is DataColumnChangeEventArgs)
			{
				// Table names carry the form name in their first six characters.
				formName = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
			}
			else if (eventArgs_ is DataRowChangeEventArgs)
			{
				formName = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
			}
			SetCalculationOrder(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.Yotei);
			// int.MaxValue means the loop below runs nothing when no FormName matches, including
			// the empty name left by any other event type.
			int startIndex = int.MaxValue;
			for (int i = 0; i < calculateOrder.Count; i++)
			{
				if (formName == calculateOrder[i].FormName)
				{
					startIndex = i;
					// The run starts at the first match, so a repeated form starts from its
					// earliest place in the chain.
					break;
				}
			}
			for (int j = startIndex; j < calculateOrder.Count; j++)
			{
				calculateOrder[j].Calculate(D, eventArgs_);
			}
		}

		/// <summary>
		/// Same as the static AllExecute, but uses the DataManager held by the base class.
		/// </summary>
		public override void AllExecute(EventArgs eventArgs_)
		{
			SetCalculationOrder(D, UtilityShohi.GetShinkokuKubun(D) == ShinkokuKubunCD.Yotei);
			foreach (ICalculate item in calculateOrder)
			{
				item.Calculate(D, eventArgs_);
			}
		}

		/// <summary>
		/// Clearing first keeps the previous run's prefix from staying in the list.
		/// </summary>
		private static void SetCalculationOrder(DataManager dm_, bool isYotei_)
		{
			calculateOrder.Clear();
			if (!isYotei_)
			{
				calculateOrder.AddRange(calculateOrderKakutei);
				calculateOrder.AddRange(calculateOrderCommon);
			}
			else
			{
				calculateOrder.AddRange(calculateOrderYotei);
				calculateOrder.AddRange(calculateOrderCommon);
			}
		}

		public static void OldPreExecute(DataManager D_, EventArgs eventArgs_)
		{
			for (int i = 0; i < oldPreCalculateOrder.Count; i++)
			{
				oldPreCalculateOrder[i].Calculate(D_, eventArgs_);
			}
		}

		/// <summary>
		/// isDenshi_ is set to true only for the four era fields and left unchanged otherwise; the
		/// return value is always empty.
		/// </summary>
		public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
		{
			if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera")
			{
				isDenshi_ = true;
			}
			return string.Empty;
		}

		/// <summary>
		/// Gives the era choices for the same four fields, and null for any other field.
		/// </summary>
		public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_)
		{
			if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera")
			{
				return Utility.GetKyotuGengoShortList();
			}
			return null;
		}

		/// <summary>
		/// Turns the integer stored in the era field into its short era text.
		/// </summary>
		public static string GetDenshiListView(DataManager d_, string fieldName_, DataRow row_)
		{
			if (fieldName_ == "X_KAZEIKIKANFROMera" || fieldName_ == "X_KAZEIKIKANTOera" || fieldName_ == "X_TYUKANKIKANFROMera" || fieldName_ == "X_TYUKANKIKANTOera")
			{
				return Utility.GengoShortString(d_[fieldName_].I);
			}
			return string.Empty;
		}

		/// <summary>
		/// Returns true for every input.
		/// </summary>
		public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
		{
			return true;
		}
	}
}
