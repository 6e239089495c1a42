using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Shohi32 {
    class CalculateM22000 : ICalculate {

        public string FormName {
            get { return "M22000"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_) {

            if (D["K01000_T_1_1_27"].C == 1) {
                D["M22000_T_1_4_1"].A = FieldAttribute.Display;
                D["M22000_T_1_4_2"].A = FieldAttribute.Display;
                D["M22000_T_1_4_3"].A = FieldAttribute.Display;
                D["M22000_T_1_4_5"].A = FieldAttribute.Display;
                D["M22000_T_1_4_7"].A = FieldAttribute.Display;
                D["M22000_T_1_4_10"].A = FieldAttribute.Display;
                D["M22000_T_1_4_11"].A = FieldAttribute.Display;
                D["M22000_T_1_4_12"].A = FieldAttribute.Display;
                D["M22000_T_1_4_13"].A = FieldAttribute.Display;

            } else {
                D["M22000_T_1_4_1"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_2"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_3"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_5"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_7"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_10"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_11"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_12"].A = FieldAttribute.Inoperative;
                D["M22000_T_1_4_13"].A = FieldAttribute.Inoperative;

            }


            D["M22000_T_1_4_1"].C = 0;
            D["M22000_T_1_4_2"].C = 0;
            D["M22000_T_1_4_3"].C = 0;
            D["M22000_T_1_4_5"].C = 0;
            D["M22000_T_1_4_7"].C = 0;
            D["M22000_T_1_4_10"].C = 0;
            D["M22000_T_1_4_11"].C = 0;
            D["M22000_T_1_4_12"].C = 0;
            D["M22000_T_1_4_13"].C = 0;

            D["M22000_T_3_1_2"].S = D["K01000_T_1_1_61"].S;
            string 平成 = Enum.GetName(typeof(CommonUtility.GengoShort), CommonUtility.GengoShort.H);
            string 令和 = Enum.GetName(typeof(CommonUtility.GengoShort), CommonUtility.GengoShort.R);

            if (D["M22000_T_3_1_2"].S == 令和) {
                D["M22000_T_3_1_1"].C = 5;
            } else if (D["M22000_T_3_1_2"].S == 平成) {
                D["M22000_T_3_1_1"].C = 4;
            } else {
                D["M22000_T_3_1_1"].C = 0;
            }


            D["M22000_T_3_1_3"].C = D["X_KAZEIKIKANTOyy"].C;


            D["M22000_T_1_3_1"].C = D["M22000_T_1_4_1"].C + D["M22000_T_1_6_1"].C;
            D["M22000_T_1_1_1"].C = D["M22000_T_1_2_1"].C + D["M22000_T_1_3_1"].C;
            D["M22000_T_1_3_2"].C = D["M22000_T_1_4_2"].C + D["M22000_T_1_6_2"].C;
            D["M22000_T_1_1_2"].C = D["M22000_T_1_2_2"].C + D["M22000_T_1_3_2"].C;

            D["M22000_T_1_3_3"].C = D["M22000_T_1_4_3"].C + D["M22000_T_1_5_3"].C + D["M22000_T_1_6_3"].C;

            D["M22000_T_1_1_3"].C = D["M22000_T_1_2_3"].C + D["M22000_T_1_3_3"].C;

            D["M22000_T_1_1_4"].C = D["M22000_T_1_1_1"].C + D["M22000_T_1_1_2"].C + D["M22000_T_1_1_3"].C;
            D["M22000_T_1_2_4"].C = D["M22000_T_1_2_1"].C + D["M22000_T_1_2_2"].C + D["M22000_T_1_2_3"].C;
            D["M22000_T_1_3_4"].C = D["M22000_T_1_3_1"].C + D["M22000_T_1_3_2"].C + D["M22000_T_1_3_3"].C;
            D["M22000_T_1_4_4"].C = D["M22000_T_1_4_1"].C + D["M22000_T_1_4_2"].C + D["M22000_T_1_4_3"].C;
            D["M22000_T_1_5_4"].C = D["M22000_T_1_5_3"].C;
            D["M22000_T_1_6_4"].C = D["M22000_T_1_6_1"].C + D["M22000_T_1_6_2"].C + D["M22000_T_1_6_3"].C;
            D["M22000_T_1_3_5"].C = (D["M22000_T_1_4_5"].C) + D["M22000_T_1_6_5"].C;
            D["M22000_T_1_1_5"].C = D["M22000_T_1_2_5"].C + D["M22000_T_1_3_5"].C;
            D["M22000_T_1_1_6"].C = D["M22000_T_1_2_6"].C;
            D["M22000_T_1_3_7"].C = (D["M22000_T_1_4_7"].C) + D["M22000_T_1_6_7"].C;
            D["M22000_T_1_1_7"].C = D["M22000_T_1_3_7"].C;
            D["M22000_T_1_1_8"].C = D["M22000_T_1_2_8"].C;
            D["M22000_T_1_1_9"].C = D["M22000_T_1_2_9"].C;

            D["M22000_T_1_3_10"].C = (D["M22000_T_1_4_10"].C) + D["M22000_T_1_6_10"].C;
            D["M22000_T_1_1_10"].C = D["M22000_T_1_2_10"].C + D["M22000_T_1_3_10"].C;

            D["M22000_T_1_3_11"].C = (D["M22000_T_1_4_11"].C) + D["M22000_T_1_6_11"].C;
            D["M22000_T_1_1_11"].C = D["M22000_T_1_2_11"].C + D["M22000_T_1_3_11"].C;
            D["M22000_T_1_3_12"].C = (D["M22000_T_1_4_12"].C) + D["M22000_T_1_5_12"].C + D["M22000_T_1_6_12"].C;
            D["M22000_T_1_1_12"].C = D["M22000_T_1_2_12"].C + D["M22000_T_1_3_12"].C;
            D["M22000_T_1_3_13"].C = (D["M22000_T_1_4_13"].C) + D["M22000_T_1_5_13"].C + D["M22000_T_1_6_13"].C;
            D["M22000_T_1_1_13"].C = D["M22000_T_1_2_13"].C + D["M22000_T_1_3_13"].C;


            D["M22000_T_1_1_14"].C = D["M22000_T_1_1_5"].C + D["M22000_T_1_1_6"].C + D["M22000_T_1_1_7"].C + D["M22000_T_1_1_8"].C + D["M22000_T_1_1_9"].C + D["M22000_T_1_1_10"].C + D["M22000_T_1_1_11"].C + D["M22000_T_1_1_12"].C + D["M22000_T_1_1_13"].C;
            D["M22000_T_1_2_14"].C = D["M22000_T_1_2_5"].C + D["M22000_T_1_2_6"].C + D["M22000_T_1_2_8"].C + D["M22000_T_1_2_9"].C + D["M22000_T_1_2_10"].C + D["M22000_T_1_2_11"].C + D["M22000_T_1_2_12"].C + D["M22000_T_1_2_13"].C;
            D["M22000_T_1_3_14"].C = D["M22000_T_1_3_5"].C + D["M22000_T_1_3_7"].C + D["M22000_T_1_3_10"].C + D["M22000_T_1_3_11"].C + D["M22000_T_1_3_12"].C + D["M22000_T_1_3_13"].C;
            D["M22000_T_1_4_14"].C = D["M22000_T_1_4_5"].C + D["M22000_T_1_4_7"].C + D["M22000_T_1_4_10"].C + D["M22000_T_1_4_11"].C + D["M22000_T_1_4_12"].C + D["M22000_T_1_4_13"].C;
            D["M22000_T_1_5_14"].C = D["M22000_T_1_5_12"].C + D["M22000_T_1_5_13"].C;
            D["M22000_T_1_6_14"].C = D["M22000_T_1_6_5"].C + D["M22000_T_1_6_7"].C + D["M22000_T_1_6_10"].C + D["M22000_T_1_6_11"].C + D["M22000_T_1_6_12"].C + D["M22000_T_1_6_13"].C;
            D["M22000_T_1_1_15"].C = D["M22000_T_1_1_4"].C - D["M22000_T_1_1_14"].C;

        }
    }
}
