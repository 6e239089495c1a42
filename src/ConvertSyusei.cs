/*
 * Rewrites a DataManager's fields for a consumption tax amended return in one pass. It sets
 * display attributes and default "1" values, recomputes four tax-due fields from other fields, and
 * remaps the return-type code along with two dependent fields. It then deletes fields the amended
 * form does not carry, and any failure surfaces as a LambdaException.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;


namespace Hand.Fendevio.Shohi32
{
    /// <summary>
    /// Holds no state; each call works only on the DataManager passed to it.
    /// </summary>
    public static class ConvertSyusei
    {
        /// <summary>
        /// 消費税修正申告書の各項目の符号等を正しく設定する。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public static void Execute( DataManager D )
        {
            // Steps run in order and are not rolled back, so if one throws, earlier assignments
            // remain in D.
            try{
                //納付税額、売上対価の返還等の消費税額、売上対価の返還等の消費額の項目に
                //ついては、符号をつけない
                D[ "S31000_T_1_1_13" ].A = FieldAttribute.Bin2;
                D[ "S31000_T_1_1_24" ].A = FieldAttribute.Bin2;
                D[ "S33000_T_1_1_13" ].A = FieldAttribute.Bin2;
                D[ "S33000_T_1_1_24" ].A = FieldAttribute.Bin2;
                D[ "NSHOHI_T_1_1_5" ].A = FieldAttribute.Bin4;

                //初期値として 1 を設定する
                D[ "S31000_T_7_1_9" ].SS = "1";
                D[ "S33000_T_7_1_9" ].SS = "1";
                D[ "S31000_T_7_1_10" ].SS = "1";
                D[ "S33000_T_7_1_10" ].SS = "1";


                // 「納付税額」 ＝（売上税額）－（返還等の消費税額）－（仕入税額）
                // 「納付税額」 ＝（売上対価の返還等の対価の額）－（売上対価の返還等の額）
                //                                   －（仕入対価の返還等の額）
                D[ "S31000_T_1_1_13" ].SS = Convert.ToString(
                    D[ "S31000_T_1_1_11" ].C -  
                    D[ "S31000_T_1_1_12" ].C - 
                    D[ "S31000_T_1_1_8" ].C );
                
                // Each result is the first operand minus the other two, formatted with
                // Convert.ToString; for example 500, 100 and 300 give "100", while 200, 100 and
                // 150 give "-50".
                D[ "S31000_T_1_1_24" ].SS = Convert.ToString(
                    D[ "S31000_T_1_1_22" ].C - 
                    D[ "S31000_T_1_1_23" ].C - 
                    D[ "S31000_T_1_1_19" ].C );

                D[ "S33000_T_1_1_13" ].SS = Convert.ToString(
                    D[ "S33000_T_1_1_11" ].C -
                    D[ "S33000_T_1_1_12" ].C -
                    D[ "S33000_T_1_1_8" ].C );
                
                D[ "S33000_T_1_1_24" ].SS = Convert.ToString(
                    D[ "S33000_T_1_1_22" ].C - 
                    D[ "S33000_T_1_1_23" ].C -
                    D[ "S33000_T_1_1_19" ].C );

                // 国税及び地方消費税の申告の種類
                if( D[ "K01000_T_1_1_14" ].S == "0" )
                {
                    // Only "0" and "1" are remapped, to "2" and "3"; any other value leaves all
                    // three fields untouched. Neither branch tests the new value, so a second call
                    // does not remap it again.
                    D[ "K01000_T_1_1_14" ].SS = "2";
                    D[ "X_SHINKOKUKBNkubunCD" ].SS = 
                        Convert.ToString(3);
                    D[ "NSHOHI_T_1_1_3" ].SS = "3";
                }
                else if( D[ "K01000_T_1_1_14" ].S == "1" )
                {
                    // Matches the branch above except that the code written next is 4 instead of
                    // 3.
                    D[ "K01000_T_1_1_14" ].SS = "3";
                    D[ "X_SHINKOKUKBNkubunCD" ].SS = 
                        Convert.ToString(4);
                    D[ "NSHOHI_T_1_1_3" ].SS = "3";
                }

                // 不要な項目を削除する

                D.DeleteField( "X_TEISYUTSUDAYyy" );
                D.DeleteField( "X_TEISYUTSUDAYmm" );
                D.DeleteField( "X_TEISYUTSUDAYdd" );
                D.DeleteField( "KZDAIR_T_1_1_2" );
                D.DeleteField( "KZDAIR_T_1_1_3" );
                D.DeleteField( "KZDAIR_T_1_1_4" );
                // KZTMP1 and KZTMP2 lose the same four suffixes.
                D.DeleteField( "KZTMP1_T_1_1_135" );
                D.DeleteField( "KZTMP1_T_1_1_36" );
                D.DeleteField( "KZTMP1_T_1_1_37" );
                D.DeleteField( "KZTMP1_T_1_1_38" );
                D.DeleteField( "KZTMP2_T_1_1_135" );
                D.DeleteField( "KZTMP2_T_1_1_36" );
                D.DeleteField( "KZTMP2_T_1_1_37" );
                D.DeleteField( "KZTMP2_T_1_1_38" );
                D.DeleteField( "NSHOHI_T_1_1_6" );
                D.DeleteField( "NSHOHI_T_1_1_11" );
                D.DeleteField( "NSHOHI_T_1_1_7" );
                D.DeleteField( "NSHOHI_T_1_1_8" );
                D.DeleteField( "NSHOHI_T_1_1_9" );

            }
            catch( Exception Ex )
            {
                // Wraps any exception from the steps above, keeping it as the inner exception.
                throw new LambdaException( "データ変換エラー <ConvertSyusei>",Ex );
            }
        }


    }
}
