/*
 * Defines one update step per schema version, from VER_11_0_94 through VER_11_0_114, for the
 * static partial class UpdateEnvironment. Each step builds a fresh list of delegates that take a
 * SqlConnection and a SqlTransaction. It adds that version's change methods in the order they
 * should be handed over, then passes the list with the matching VER_ constant to updateVER. The
 * steps hold no state of their own, so calling one again never carries over delegates from an
 * earlier call. The steps written without an access modifier are private too, since private is the
 * C# default for class members.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace WELSAVO.KouekiZaimu6.DB
{
    /// <summary>
    /// 環境設定の変更をここで行う
    /// </summary>
    static partial class UpdateEnvironment
    {
        /// <summary>
        /// VER_11_0_94への変更
        /// 1．検索の編集
        /// </summary>
        private static void updateVER_11_0_94()
        {
            // The list's element type fixes the signature of every change method: it must accept
            // the connection and transaction supplied by updateVER and return nothing. A method
            // with any other signature will not compile when added here.
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_94_JournalFileDetailHistorySELECTByPrintConditionInfo);

            // The constant passed must be the one this method is named for. Pairing it with
            // another step's constant would hand these changes to updateVER under the wrong
            // version.
            updateVER(VER_11_0_94, actions);
        }

        /// <summary>
        /// VER_11_0_95への変更
        /// 1．トリガの編集
        /// </summary>
        static void updateVER_11_0_95()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // Even a single trigger change is wrapped in a one-element list, so every step calls
            // updateVER the same way.
            actions.Add(alter_11_0_95_tr_J仕訳HeadUpdate);

            updateVER(VER_11_0_95, actions);
        }

        // ストアド更新
        /// <summary>
        /// VER_11_0_96への変更
        /// 1．ストアドプロシージャ：usp_DaylyReportを修正
        /// 2．ストアドプロシージャ：usp_SlipSearchを修正
        /// </summary>
        private static void updateVER_11_0_96()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_96_usp_DaylyReport);
            // List keeps insertion order, so usp_SlipSearch always sits after usp_DaylyReport in
            // what updateVER receives. Swap the Add calls only if neither procedure relies on the
            // other.
            actions.Add(alter_11_0_96_usp_SlipSearch);

            updateVER(VER_11_0_96, actions);
        }

        /// <summary>
        /// VER_11_0_97への変更
        /// 1．ストアドプロシージャ：usp_GetCalcDataMonthlyBSを修正
        /// 2．ストアドプロシージャ：usp_GetCalcDataTotalBalanceSheetを修正
        /// </summary>
        private static void updateVER_11_0_97()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_97_usp_GetCalcDataMonthlyBS);
            // The two balance-sheet procedures reach updateVER in this order, monthly first and
            // then total.
            actions.Add(alter_11_0_97_usp_GetCalcDataTotalBalanceSheet);

            updateVER(VER_11_0_97, actions);
        }

        /// <summary>
        /// VER_11_0_98への変更
        /// 1．ストアドプロシージャ：usp_MotoChoを修正
        /// </summary>
        private static void updateVER_11_0_98()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_MotoCho is changed again under VER_11_0_100 by its own method. Each version
            // keeps a separate change method instead of reusing an earlier one.
            actions.Add(alter_11_0_98_usp_MotoCho);

            updateVER(VER_11_0_98, actions);
        }

        /// <summary>
        /// VER_11_0_99への変更
        /// 1．ストアドプロシージャ：usp_SlipTeikeiHeadSelectを修正
        /// </summary>
        private static void updateVER_11_0_99()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_99_usp_SlipTeikeiHeadSelect);

            updateVER(VER_11_0_99, actions);
        }

        /// <summary>
        /// VER_11_0_100への変更
        /// 1．ストアドプロシージャ：usp_MotoChoを修正
        /// </summary>
        private static void updateVER_11_0_100()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // This is the second usp_MotoCho change after VER_11_0_98. Its method name carries
            // this version so the two stay distinct.
            actions.Add(alter_11_0_100_usp_MotoCho);

            updateVER(VER_11_0_100, actions);
        }

        /// <summary>
        /// VER_11_0_101への変更
        /// 1．ストアドプロシージャ：usp_SlipSearchを修正
        /// </summary>
        private static void updateVER_11_0_101()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_SlipSearch was last listed under VER_11_0_96. This step hands over its newer
            // change on its own.
            actions.Add(alter_11_0_101_usp_SlipSearch);

            updateVER(VER_11_0_101, actions);
        }

        /// <summary>
        /// VER_11_0_103への変更
        /// 1．TokuDetailSourceByExcludeSettingItemの作成
        /// </summary>
        private static void updateVER_11_0_103()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // This step passes a create_ method rather than an alter_ one, following the same
            // one-element list pattern.
            actions.Add(create_11_0_103_TokuDetailSourceByExcludeSettingItem);

            updateVER(VER_11_0_103, actions);
        }

        /// <summary>
        /// VER_11_0_104への変更
        /// 1．トリガの編集
        /// </summary>
        private static void updateVER_11_0_104()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_104_tr_M補助Update);

            updateVER(VER_11_0_104, actions);
        }

        /// <summary>
        /// VER_11_0_105への変更
        /// 1．ストアドプロシージャ：usp_DaylyReportを修正
        /// </summary>
        private static void updateVER_11_0_105()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_DaylyReport appears under VER_11_0_96, here, and again under VER_11_0_107. Each
            // appearance is a separate method named for its version.
            actions.Add(alter_11_0_105_usp_DaylyReport);

            updateVER(VER_11_0_105, actions);
        }

        /// <summary>
        /// VER_11_0_106への変更
        /// 1．ストアドプロシージャ：usp_MotoChoTaxを修正
        /// </summary>
        private static void updateVER_11_0_106()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_106_usp_MotoChoTax);

            updateVER(VER_11_0_106, actions);
        }

        /// <summary>
        /// VER_11_0_107への変更
        /// 1．ストアドプロシージャ：usp_DaylyReportを修正
        /// </summary>
        private static void updateVER_11_0_107()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // This is the third usp_DaylyReport change in these steps, after VER_11_0_96 and
            // VER_11_0_105.
            actions.Add(alter_11_0_107_usp_DaylyReport);

            updateVER(VER_11_0_107, actions);
        }

        /// <summary>
        /// VER_11_0_108への変更
        /// 1．ストアドプロシージャ：usp_Addupを修正
        /// </summary>
        private static void updateVER_11_0_108()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_108_usp_Addup);

            updateVER(VER_11_0_108, actions);
        }

        //テーブル設計
        /// <summary>
        /// VER_11_0_109への変更
        /// 1．T特定収入支出先
        /// </summary>
        static void updateVER_11_0_109()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // This step hands over a table change (T特定収入支出先) instead of a procedure or trigger. It
            // travels through the same delegate list and updateVER call.
            actions.Add(create_11_0_109_T特定収入支出先);

            updateVER(VER_11_0_109, actions);
        }

        /// <summary>
        /// VER_11_0_110への変更
        /// 1．ストアドプロシージャ：usp_TotalBalanceSheetを修正
        /// </summary>
        static void updateVER_11_0_110()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_110_usp_TotalBalanceSheet);

            updateVER(VER_11_0_110, actions);
        }

        // ストアド更新
        /// <summary>
        /// VER_11_0_112への変更
        /// 1．ストアドプロシージャ：M事業区分YearSELECT_UsedSWOnOnlyを修正
        /// </summary>
        private static void updateVER_11_0_112()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            actions.Add(alter_11_0_112_M事業区分YearSELECT_UsedSWOnOnly);

            updateVER(VER_11_0_112, actions);
        }

        /// <summary>
        /// VER_11_0_113への変更
        /// 1．ストアドプロシージャ：usp_SlipTeikeiHeadSelectを修正
        /// </summary>
        private static void updateVER_11_0_113()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_SlipTeikeiHeadSelect was changed under VER_11_0_99. This later step uses its own
            // method for the new change.
            actions.Add(alter_11_0_113_usp_SlipTeikeiHeadSelect);

            updateVER(VER_11_0_113, actions);
        }

        /// <summary>
        /// VER_11_0_114への変更
        /// 1．テーブルの編集
        /// </summary>
        static void updateVER_11_0_114()
        {
            var actions = new List<Action<SqlConnection, SqlTransaction>>();
            // M法人設定 is a table change and, like the others, receives the connection and
            // transaction from updateVER.
            actions.Add(alter_11_0_114_M法人設定);

            updateVER(VER_11_0_114, actions);
        }
    }
}
