using System;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hand.Fendevio.Shohi32.Tests
{
	/// <summary>The calculators that CalculateMain runs, each group through a data file opened as the main window opens it.</summary>
	public class CalculatorTests
	{
		[Fact]
		public void SimplifiedTaxationJudgesTheSeventyFivePercentRuleOverOldAndNewRates()
		{
			// tax excluded: wholesale (type 1, 90%) 1,000,000 and services (type 5, 50%) 1,000,000 at 6.3%,
			// wholesale 8,000,000 at 7.8%
			DataManager D = CalculationTests.Open("K01000_T_1_1_26", "1", "K01000_T_1_1_27", "0", "K01000_T_1_1_28", "0",
				"M03001_T_1_1_1", "1", "M03001_T_2_1_3", "1000000", "M03001_T_2_1_23", "1000000", "M03001_T_2_1_5", "8000000").D;
			for (int run = 1; run <= 2; run++)
			{
				// tax 126,000 (6.3%) + 624,000 (7.8%). Wholesale is 90% of all sales (50% of the old-rate sales alone),
				// so both rates take 90%: 113,400 + 561,600 = 675,000 (principle: 88,200 + 561,600 = 649,800)
				Assert.Equal(113400m, D["H04200_T_1_3_4"].C);
				Assert.Equal(561600m, D["H04100_T_1_3_4"].C);
				Assert.Equal(675000m, D["H04100_T_1_4_4"].C);
				Assert.Equal(675000m, D["S33000_T_1_1_4"].C);
				Assert.Equal(1m, D["S33000_T_4_3_3"].C);
				// 750,000 - 675,000
				Assert.Equal(75000m, D["S33000_T_1_1_9"].C);
				CalculateMain.AllExecute(D, EventArgs.Empty);
			}
		}

		[Fact]
		public void OldRateSalesGiveTheOldRateTableAndTheFirstColumnOfTheFirstTable()
		{
			// general taxation, tax excluded: sales 10,000,000 at 6.3% only
			DataManager D = CalculationTests.Open("K01000_T_1_1_26", "0", "K01000_T_1_1_27", "0", "K01000_T_1_1_28", "0",
				"M01001_T_1_1_1", "1", "M01001_T_2_1_3", "10000000").D;
			// tax 10,000,000 x 6.3% = 630,000; local tax 630,000 x 17/63 = 170,000
			Assert.Equal(630000m, D["H01200_T_1_3_2"].C);
			Assert.Equal(630000m, D["H01100_T_1_1_2"].C);
			Assert.Equal(630000m, D["H01100_T_1_4_9"].C);
			Assert.Equal(170000m, D["H01100_T_1_4_15"].C);
			Assert.Equal(10000000m, D["S32000_T_1_1_4"].C);
			Assert.Equal(630000m, D["S32000_T_1_1_14"].C);
		}

		[Fact]
		public void BusinessIncomeTableFeedsTheSalesAndPurchaseTables()
		{
			DataManager D = CalculationTests.Open("K01000_T_1_1_27", "1", "K01000_T_1_1_28", "1",
				"M21000_T_1_2_1", "100000", "M21000_T_1_5_1", "1080000", "M21000_T_1_6_1", "5500000",
				"M21000_T_1_6_3", "2200000", "M21000_T_1_6_12", "330000").D;
			// sales 6,680,000, of which taxable 1,080,000 (6.24%) + 5,500,000 (7.8%) = 6,580,000
			Assert.Equal(6680000m, D["M21000_T_1_1_1"].C);
			Assert.Equal(6580000m, D["M24000_T_1_1_1"].C);
			Assert.Equal(1080000m, D["M24000_T_1_3_1"].C);
			Assert.Equal(5500000m, D["M24000_T_1_4_1"].C);
			// purchases 2,200,000 + expenses 330,000, all at 7.8%
			Assert.Equal(2530000m, D["M25000_T_1_1_1"].C);
			Assert.Equal(2530000m, D["M25000_T_1_4_1"].C);
		}

		[Fact]
		public void TaxIncludedSalesAreConvertedForTheFirstTable()
		{
			// tax included: 1,080,000 at 6.24%, 11,000,000 at 7.8%, returns 110,000 at 7.8%
			DataManager D = CalculationTests.Open("K01000_T_1_1_26", "0", "K01000_T_1_1_27", "1", "K01000_T_1_1_28", "0",
				"M01001_T_1_1_1", "0", "M01001_T_2_1_4", "1080000", "M01001_T_2_1_5", "11000000", "M01001_T_2_2_5", "110000").D;
			// 1,080,000 / 1.08 = 1,000,000, tax 62,400; 11,000,000 / 1.1 = 10,000,000, tax 780,000
			Assert.Equal(1000000m, D["H01100_T_1_2_1"].C);
			Assert.Equal(10000000m, D["H01100_T_1_3_1"].C);
			Assert.Equal(842400m, D["H01100_T_1_4_2"].C);
			// returns 110,000 / 1.1 = 100,000, tax 7,800
			Assert.Equal(7800m, D["H01100_T_1_3_5"].C);
		}

		[Theory]
		[InlineData("T01000_T_1_1_2", "3", "T01000_T_1_1_1", 5)]
		[InlineData("TS0201_T_1_1_2", "3", "TS0201_T_1_1_1", 5)]
		[InlineData("T01000_T_1_1_42", "平", "T01000_T_1_1_5", 4)]
		public void NotificationDatesGetTheirEraCode(string field, string value, string code, int expected)
		{
			// a year of its own is a Reiwa year; a date with an era field takes that era's code
			Assert.Equal(expected, CalculationTests.Open(field, value).D[code].I);
		}

		[Fact]
		public void InterimFileTotalsItsPaymentsAndCodesItsEras()
		{
			// two interim returns of 300,000 with local tax 84,600 each
			DataManager D = CalculationTests.Open("X_SHINKOKUKBNkubunCD", "27",
				"M16000_T_1_1_8", "300000", "M16000_T_1_1_9", "84600", "M16000_T_1_2_8", "300000", "M16000_T_1_2_9", "84600",
				"S03000_T_1_1_34", "令", "S03000_T_1_1_31", "平").D;
			Assert.Equal(600000m, D["M16000_T_1_12_8"].C);
			Assert.Equal(169200m, D["M16000_T_1_12_9"].C);
			Assert.Equal(5, D["S03000_T_1_1_1"].I);
			Assert.Equal(4, D["S03000_T_1_1_5"].I);
		}
	}
}
