/*
 * Recomputes the dependent fields of a form in the DataManager whenever Calculate runs. It sets
 * which inputs are writable or disabled and clears the disabled ones, and it places the name
 * fields according to a flag. It turns era strings into era codes and derives the following
 * period's start and end year, month and day from the end of the taxable period. The steps must
 * keep this order because later ones read values written earlier, such as the era codes, the
 * K01000_T_4_1_5/6 flags and the derived start fields. CalcEndDay supplies month lengths, and a
 * final month count goes into K01000_T_1_1_35.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi32 {
	public class CalculateK01000:ICalculate {

		// 関数の名前
		public string FormName { private set; get; } = "K01000";

		// 関数の処理
		public void Calculate(DataManager D,EventArgs eventArgs_) {
			// The stored code is K01000_T_1_1_14 plus one; the interim period step below disables
			// its fields for codes 1 and 3.
			D["X_SHINKOKUKBNkubunCD"].C = D["K01000_T_1_1_14"].C + 1;

			// A 0 in K01000_T_1_1_28 disables K01000_T_1_1_29 and zeroes it; any other value makes
			// it writable again but keeps its value.
			if(D["K01000_T_1_1_28"].C == 0) {
				D["K01000_T_1_1_29"].A = FieldAttribute.Unable;
				D["K01000_T_1_1_29"].C = 0;
			} else {
				D["K01000_T_1_1_29"].A = FieldAttribute.Write;
			}

			// K01000_T_1_1_39 can be reopened further down when K01000_T_1_1_25 exceeds
			// 50,000,000.
			if(D["K01000_T_1_1_26"].C == 1) {
				D["K01000_T_1_1_39"].A = FieldAttribute.Unable;
				D["K01000_T_1_1_39"].C = 0;
			} else {
				D["K01000_T_1_1_39"].A = FieldAttribute.Write;
			}

			// Era codes must exist before the flag checks below, which compare the from-era code
			// with 5.
			D["X_KAZEIKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
			D["X_KAZEIKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);

			D["X_TYUKANKIKANFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S);
			D["X_TYUKANKIKANTOera"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S);

			// The flag is 1 from year 2 month 10 of era code 5 onward; e.g. year 2 month 10 gives
			// 1 and year 2 month 9 gives 0.
			if(
				(D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C > 2) ||
				(D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C == 2 && D["X_KAZEIKIKANFROMmm"].C >= 10)
			) {
				D["K01000_T_4_1_5"].C = 1;
			} else {
				D["K01000_T_4_1_5"].C = 0;
			}

			// Same test with year 5 month 10 as the cutoff.
			if(
				(D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C > 5) ||
				(D["X_KAZEIKIKANFROMera"].C == 5 && D["X_KAZEIKIKANFROMyy"].C == 5 && D["X_KAZEIKIKANFROMmm"].C >= 10)
			) {
				D["K01000_T_4_1_6"].C = 1;
			} else {
				D["K01000_T_4_1_6"].C = 0;
			}

			// Reads the 4_1_6 flag, so the flags have to be computed first.
			if(D["K01000_T_1_1_25"].C > 50000000 || D["K01000_T_4_1_6"].C == 1) {
				D["K01000_T_4_1_1"].A = FieldAttribute.Unable;
				D["K01000_T_4_1_1"].C = 0;
			} else {
				D["K01000_T_4_1_1"].A = FieldAttribute.Write;
			}

			if(D["K01000_T_1_1_25"].C > 50000000 || D["K01000_T_4_1_6"].C == 1) {
				D["K01000_T_4_1_2"].A = FieldAttribute.Unable;
				D["K01000_T_4_1_2"].C = 0;
			} else if(D["K01000_T_1_1_26"].C == 1 || D["K01000_T_4_1_3"].C == 1) {
				D["K01000_T_4_1_2"].A = FieldAttribute.Write;
				D["K01000_T_4_1_2"].SS = "0";
			} else {
				D["K01000_T_4_1_2"].A = FieldAttribute.Write;
			}

			// Reads K01000_T_4_1_1 and K01000_T_4_1_2 as just set above.
			if(D["K01000_T_1_1_25"].C > 50000000 ||
				D["K01000_T_1_1_26"].C == 1 ||
				(D["K01000_T_4_1_1"].C == 1 && D["K01000_T_4_1_2"].C == 1) ||
				(D["K01000_T_4_1_5"].C == 1)
			) {
				D["K01000_T_4_1_3"].A = FieldAttribute.Unable;
				D["K01000_T_4_1_3"].C = 0;
			} else {
				D["K01000_T_4_1_3"].A = FieldAttribute.Write;
			}

			// With a 0 flag the 11/12 names go to the representative fields and the trade-name
			// fields are blank; otherwise each pair moves up one slot and the representative
			// fields are blank.
			if(D["K01000_T_1_1_28"].C == 0) {
				D["X_NOZEISHAYAGOKN"].S = "";
				D["X_NOZEISHAYAGO"].S = "";
				D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_8"].S;
				D["X_NOZEISHANM"].S = D["K01000_T_1_1_9"].S;
				D["X_DAIHYONMKN"].S = D["K01000_T_1_1_11"].S;
				D["X_DAIHYONM"].S = D["K01000_T_1_1_12"].S;
			} else {
				D["X_NOZEISHAYAGOKN"].S = D["K01000_T_1_1_8"].S;
				D["X_NOZEISHAYAGO"].S = D["K01000_T_1_1_9"].S;
				D["X_NOZEISHANMKN"].S = D["K01000_T_1_1_11"].S;
				D["X_NOZEISHANM"].S = D["K01000_T_1_1_12"].S;
				D["X_DAIHYONMKN"].S = "";
				D["X_DAIHYONM"].S = "";
			}

			D["X_KAZEIKIKANTOKUREI"].C = D["K01000_T_1_1_31"].C;
			
			// Clearing K01000_T_1_1_32 also makes every "一月ごと" check below false.
			if(D["K01000_T_1_1_31"].C == 0) {
				D["K01000_T_1_1_32"].A = FieldAttribute.Write;
			} else {
				D["K01000_T_1_1_32"].A = FieldAttribute.Unable;
				D["K01000_T_1_1_32"].S = "";
			}
			
			if(D["X_SHINKOKUKBNkubunCD"].C == 1 || D["X_SHINKOKUKBNkubunCD"].C == 3) {
				D["K01000_T_1_1_62"].A = FieldAttribute.Unable;
				D["K01000_T_1_1_63"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANTOyy"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANTOmm"].A = FieldAttribute.Unable;
				D["X_TYUKANKIKANTOdd"].A = FieldAttribute.Unable;
			} else {
				D["K01000_T_1_1_62"].A = FieldAttribute.Write;
				D["K01000_T_1_1_63"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANFROMyy"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANFROMmm"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANFROMdd"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANTOyy"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANTOmm"].A = FieldAttribute.Write;
				D["X_TYUKANKIKANTOdd"].A = FieldAttribute.Write;
			}
			
			// Every interim period field that is not writable is cleared: strings become empty and
			// date parts become 0.
			if(D["K01000_T_1_1_62"].A != FieldAttribute.Write) { D["K01000_T_1_1_62"].S = ""; }
			if(D["X_TYUKANKIKANFROMyy"].A != FieldAttribute.Write) { D["X_TYUKANKIKANFROMyy"].C = 0; }
			if(D["X_TYUKANKIKANFROMmm"].A != FieldAttribute.Write) { D["X_TYUKANKIKANFROMmm"].C = 0; }
			if(D["X_TYUKANKIKANFROMdd"].A != FieldAttribute.Write) { D["X_TYUKANKIKANFROMdd"].C = 0; }
			if(D["K01000_T_1_1_63"].A != FieldAttribute.Write) { D["K01000_T_1_1_63"].S = ""; }
			if(D["X_TYUKANKIKANTOyy"].A != FieldAttribute.Write) { D["X_TYUKANKIKANTOyy"].C = 0; }
			if(D["X_TYUKANKIKANTOmm"].A != FieldAttribute.Write) { D["X_TYUKANKIKANTOmm"].C = 0; }
			if(D["X_TYUKANKIKANTOdd"].A != FieldAttribute.Write) { D["X_TYUKANKIKANTOdd"].C = 0; }

			// The submission era code is 5 whenever a year is entered, else 0.
			if(D["X_TEISYUTSUDAYyy"].C != 0) {
				D["X_TEISYUTSUDAYera"].C = 5;
			} else {
				D["X_TEISYUTSUDAYera"].C = 0;
			}
			
			// Era 4 is chosen only for a period end in era 4 year 31 up to month 4 day 29; e.g.
			// 31/4/29 gives era 4 and 31/4/30 gives era 5.
			if(
				(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3) ||
				(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 29)
			) {
				D["K01000_T_2_1_60"].S = Utility.GengoShortString(4);
			} else {
				D["K01000_T_2_1_60"].S = Utility.GengoShortString(5);
			}

			// Start year of the following period: an end on era 4 year 31 month 4 day 30 gives 31
			// - 30 = 1, an end on 12/31 rolls to the next year, otherwise the end year is kept.
			if(
				D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C == 30
			) {
				D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C - 30;
			} else if(D["X_KAZEIKIKANTOmm"].C == 12 && D["X_KAZEIKIKANTOdd"].C == 31) {
				D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C + 1;
			} else {
				D["K01000_T_2_1_1"].C = D["X_KAZEIKIKANTOyy"].C;
			}

			// When the end day is the last day of its month, the next period starts on day 1 of
			// the next month, with 12 wrapping to 1; otherwise it starts the next day. E.g. 6/30
			// gives 7/1 and 6/15 gives 6/16.
			decimal endDay = CalcEndDay(D["X_KAZEIKIKANTOyy"].C,D["X_KAZEIKIKANTOmm"].C,D["K01000_T_1_1_61"].S);
			if(D["X_KAZEIKIKANTOdd"].C == endDay) {
				D["K01000_T_2_1_2"].C = (D["X_KAZEIKIKANTOmm"].C >= 12) ? 1 : D["X_KAZEIKIKANTOmm"].C + 1;
				D["K01000_T_2_1_3"].C = 1;
			} else {
				D["K01000_T_2_1_2"].C = D["X_KAZEIKIKANTOmm"].C;
				D["K01000_T_2_1_3"].C = D["X_KAZEIKIKANTOdd"].C + 1;
			}

			if(D["K01000_T_1_1_31"].C == 0 && D["K01000_T_1_1_32"].S == "一月ごと") {
				if(
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 2) ||
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 3 && D["X_KAZEIKIKANTOdd"].C <= 31)
				) {
					D["K01000_T_2_1_61"].S = Utility.GengoShortString(4);
				} else {
					D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
				}
			} else {
				D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
			}

			// With K01000_T_1_1_31 at 1, an end in era 4 year 31 up to 4/30 gives year 31 - 29 =
			// 2; otherwise the end year plus one.
			if(D["K01000_T_1_1_31"].C == 1) {
				if(
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3) ||
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30)
				) {
					D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 29;
				} else {
					D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C + 1;
				}
			} else if(D["K01000_T_1_1_32"].S == "一月ごと") {
				if(
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3) ||
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30)
				) {
					D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 30;
				} else if(D["K01000_T_2_1_2"].C == 12 && D["K01000_T_2_1_3"].C > 1) {
					D["K01000_T_2_1_4"].C = D["K01000_T_2_1_1"].C + 1;
				} else {
					D["K01000_T_2_1_4"].C = D["K01000_T_2_1_1"].C;
				}
			} else {
				if(
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C <= 3) ||
					(D["X_KAZEIKIKANTOera"].C == 4 && D["X_KAZEIKIKANTOyy"].C == 31 && D["X_KAZEIKIKANTOmm"].C == 4 && D["X_KAZEIKIKANTOdd"].C <= 30)
				) {
					D["K01000_T_2_1_4"].C = D["X_KAZEIKIKANTOyy"].C - 30;
				} else if(D["K01000_T_2_1_3"].C == 1) {
					D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 2 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
				} else {
					D["K01000_T_2_1_4"].C = (D["K01000_T_2_1_2"].C + 3 > 12) ? D["K01000_T_2_1_1"].C + 1 : D["K01000_T_2_1_1"].C;
				}
			}

			if(D["K01000_T_1_1_31"].I == 1) {
				D["K01000_T_2_1_5"].C = D["X_KAZEIKIKANTOmm"].C;
			} else if(D["K01000_T_1_1_32"].S == "一月ごと") {
				// A start after day 1 ends in the next month, with 12 wrapping to 1; e.g. a start
				// on 5/16 ends in month 6.
				D["K01000_T_2_1_5"].C = D["K01000_T_2_1_3"].C > 1 ? (
					D["K01000_T_2_1_2"].C + 1 > 12 ? 1 : D["K01000_T_2_1_2"].C + 1
				) : D["K01000_T_2_1_2"].C;
			} else {
				// End month is the start month plus 2 for a day 1 start, else plus 3, less 12 past
				// December; e.g. a start on 11/16 gives 14 - 12 = 2.
				D["K01000_T_2_1_5"].C = D["K01000_T_2_1_3"].C > 1 ? (
					D["K01000_T_2_1_2"].C + 3 > 12 ? D["K01000_T_2_1_2"].C + 3 - 12 : D["K01000_T_2_1_2"].C + 3
				) : D["K01000_T_2_1_2"].C + 2 > 12 ? D["K01000_T_2_1_2"].C + 2 - 12 : D["K01000_T_2_1_2"].C + 2;
			}

			endDay = CalcEndDay(D["K01000_T_2_1_4"].C, D["K01000_T_2_1_5"].C,D["K01000_T_2_1_61"].S);
			// A day 1 start ends on the month's last day; otherwise the day before the start day,
			// capped at the month's length, e.g. start day 30 into a 28-day February gives 28.
			D["K01000_T_2_1_6"].C = (D["K01000_T_2_1_3"].C == 1) ? endDay : (
				D["K01000_T_2_1_3"].C - 1 > endDay) ? endDay : D["K01000_T_2_1_3"].C - 1;

			// This runs after the earlier disable, so K01000_T_1_1_39 becomes writable again if
			// K01000_T_1_1_26 reads 0 after being set to "0".
			if(D["K01000_T_1_1_25"].C > 50000000) {
				D["K01000_T_1_1_26"].SS = "0";
				if(D["K01000_T_1_1_26"].C == 0) {
					D["K01000_T_1_1_39"].A = FieldAttribute.Write;
				}
			}

			if(D["K01000_T_1_1_28"].C == 0) {
				D["K01000_T_1_1_41"].S = "法    人    番    号";
			} else {
				D["K01000_T_1_1_41"].S = "個    人    番    号";
			}
			D["X_HOJINKOJINKUBUN"].C = D["K01000_T_1_1_28"].C;

			//----------
			//１月ごとの月数
			//----------
			decimal tokin = 0;
			string kikan;
			int maxMonths;
			// The two listed codes count months over the X_KAZEIKIKAN fields with a cap of 12;
			// every other code uses X_TYUKANKIKAN with a cap of 6.
			switch(UtilityShohi.GetShinkokuKubun(D)) {
				case ShinkokuKubunCD.O22_shotokuzei:
				case ShinkokuKubunCD.O42_hotei: {
					kikan = "X_KAZEIKIKAN";
					maxMonths = 12;
					break;
				}
				default: {
					kikan = "X_TYUKANKIKAN";
					maxMonths = 6;
					break;
				}
			}
			int toYear = (int)D[kikan + "TOyy"].C;
			if(D[kikan + "FROMera"].S != D[kikan + "TOera"].S) { toYear += 30; }
			// Year difference × 12 plus month difference, plus one when the end day is on or after
			// the start day, floored at 0; e.g. 2/4/1 to 2/9/30 gives 5 + 1 = 6.
			tokin = (toYear - D[kikan + "FROMyy"].C) * 12 + (D[kikan + "TOmm"].C - D[kikan + "FROMmm"].C);
			tokin = Utility.NegativeToZero(tokin + (D[kikan + "TOdd"].C >= D[kikan + "FROMdd"].C ? 1 : 0));
			tokin = (tokin > maxMonths) ? maxMonths : tokin;
			// An end day of 0 forces a count of 0.
			D["K01000_T_1_1_35"].C = D[kikan + "TOdd"].C == 0 ? 0 : tokin;

		}

		/// <summary>
		/// Returns the length of month Mo_ in era year Ye_, or 0 when the year is 0 or less; months
		/// outside the listed ones fall through to the February rule.
		/// </summary>
		public static decimal CalcEndDay(decimal Ye_,decimal Mo_,string Er_="平") {

			if(Ye_ <= 0) { return 0; }

			if(Mo_ == 1 || Mo_ == 3 || Mo_ == 5 || Mo_ == 7 || Mo_ == 8 || Mo_ == 10 || Mo_ == 12) {
				return 31;
			} else if(Mo_ == 4 || Mo_ == 6 || Mo_ == 9 || Mo_ == 11) {
				return 30;
			} else if(DateTime.IsLeapYear((int)Ye_ + ((Er_ == "令") ? 2018 : 1988))) {
				return 29;
			} else {
				return 28;
			}

		}
	}
}
