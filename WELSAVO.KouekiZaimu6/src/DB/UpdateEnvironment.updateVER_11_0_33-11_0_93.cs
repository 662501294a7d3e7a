/*
 * Builds, for each upgrade version, an ordered list of schema and data steps and hands that list
 * with the version's constant to updateVER. Every updateVER_ method follows the same pattern: a
 * fresh list of delegates taking a SqlConnection and a SqlTransaction, one Add per step, then a
 * single call. The steps share no state in this code. The connection and transaction they run
 * against are supplied by whoever invokes the delegates. Within a method, the list keeps insertion
 * order, and that is the only ordering this code sets between steps.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using System;

namespace WELSAVO.KouekiZaimu6.DB
{
    internal static partial class UpdateEnvironment
    {
        #region updateVER

        /// <summary>
        /// Each step method is converted from a method group to Action&lt;SqlConnection,
        /// SqlTransaction&gt;, so it must take exactly a connection and a transaction and return
        /// void. Any other signature fails at compile time rather than at upgrade time.
        /// </summary>
        private static void updateVER_11_0_33()
        {
            // A new list is created on every call, so nothing carries over from one version's
            // steps to another's, and calling this method twice yields two independent lists.
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_33_usp_Addup);

            // The list holds no version of its own. This argument is the only link between these
            // steps and VER_11_0_33, so copying a method without changing the constant would pair
            // the steps with the wrong version.
            updateVER(VER_11_0_33, actionList);
        }

        /// <summary>
        /// Same single-step pattern as above. Only the step and the version constant differ.
        /// </summary>
        private static void updateVER_11_0_34()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_34_usp_SettlementBS);

            updateVER(VER_11_0_34, actionList);
        }

        private static void updateVER_11_0_35()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // A data update step rather than a schema change, yet it is registered the same way,
            // since updateVER receives only delegates and cannot tell the two apart.
            actionList.Add(update_11_0_35_P印刷);

            updateVER(VER_11_0_35, actionList);
        }
        /// <summary>
        /// The first version here with more than one step.
        /// </summary>
        private static void updateVER_11_0_36()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_36_usp_MAllocationHeadSelect);
            // Added after the Head step, so within the list the Head procedure's step precedes the
            // Body procedure's step.
            actionList.Add(alter_11_0_36_usp_MAllocationBodySelect);

            updateVER(VER_11_0_36, actionList);
        }

        private static void updateVER_11_0_37()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_Addup is also the target of the steps for 11_0_33, 11_0_40, 11_0_47, 11_0_50 and
            // 11_0_51. Each version reaches it through its own version-suffixed method, so every
            // version has its own step for the same procedure.
            actionList.Add(alter_11_0_37_usp_Addup);

            updateVER(VER_11_0_37, actionList);
        }

        private static void updateVER_11_0_40()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_40_usp_Addup);

            updateVER(VER_11_0_40, actionList);
        }

        private static void updateVER_11_0_41()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_41_usp_AllOnRecalcFlg);

            updateVER(VER_11_0_41, actionList);
        }

        private static void updateVER_11_0_42()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_42_usp_DaylyReport);

            updateVER(VER_11_0_42, actionList);
        }

        private static void updateVER_11_0_43()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_MotoChoHojyoBudget is targeted again in 11_0_52, 11_0_68 and 11_0_89, each
            // through a separate method.
            actionList.Add(alter_11_0_43_usp_MotoChoHojyoBudget);

            updateVER(VER_11_0_43, actionList);
        }


        private static void updateVER_11_0_44()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // The step name carries no usp_ prefix, unlike most alter steps in this region.
            actionList.Add(alter_11_0_44_WorkAddUp);

            updateVER(VER_11_0_44, actionList);
        }

        private static void updateVER_11_0_47()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_47_usp_Addup);

            updateVER(VER_11_0_47, actionList);
        }


        private static void updateVER_11_0_48()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_48_usp_TotalBalanceSheet);

            updateVER(VER_11_0_48, actionList);
        }

        private static void updateVER_11_0_49()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_MotoChoBudget is the most often targeted procedure here, appearing again in
            // 11_0_52, 11_0_56, 11_0_63, 11_0_68, 11_0_87 and 11_0_88.
            actionList.Add(alter_11_0_49_usp_MotoChoBudget);

            updateVER(VER_11_0_49, actionList);
        }


        private static void updateVER_11_0_50()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_50_usp_Addup);

            updateVER(VER_11_0_50, actionList);
        }

        private static void updateVER_11_0_51()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_51_usp_Addup);

            updateVER(VER_11_0_51, actionList);
        }

        /// <summary>
        /// Five steps against the MotoCho family of procedures go into one list. The order is plain
        /// MotoCho, then the Tax and ItemTax variants, then the two Budget variants.
        /// </summary>
        private static void updateVER_11_0_52()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_52_usp_MotoCho);
            actionList.Add(alter_11_0_52_usp_MotoChoTax);
            actionList.Add(alter_11_0_52_usp_MotoChoItemTax);
            actionList.Add(alter_11_0_52_usp_MotoChoBudget);
            actionList.Add(alter_11_0_52_usp_MotoChoHojyoBudget);

            updateVER(VER_11_0_52, actionList);
        }

        private static void updateVER_11_0_53()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // M消費税 is also touched by update steps in 11_0_60 and 11_0_86 and by an alter step in
            // 11_0_92, so its contents after an upgrade depend on all four versions' steps.
            actionList.Add(update_11_0_53_M消費税);

            updateVER(VER_11_0_53, actionList);
        }

        private static void updateVER_11_0_54()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // The LoginUser change is registered under 11_0_54, while the trigger step named for
            // LoginUser is registered separately under 11_0_55.
            actionList.Add(alter_11_0_54_LoginUser);

            updateVER(VER_11_0_54, actionList);
        }

        private static void updateVER_11_0_55()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // A create step for a trigger, handed over as its own version rather than added to the
            // 11_0_54 list.
            actionList.Add(create_11_0_55_tr_LoginUserUpdate);

            updateVER(VER_11_0_55, actionList);
        }

        private static void updateVER_11_0_56()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_56_usp_MotoChoBudget);

            updateVER(VER_11_0_56, actionList);
        }

        private static void updateVER_11_0_57()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_57_usp_GetCalcDataTotalBalanceSheet);

            updateVER(VER_11_0_57, actionList);
        }

        private static void updateVER_11_0_58()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // Alter steps for the M法人設定 and M取引先 masters are each registered as a separate
            // version, one master per version.
            actionList.Add(alter_11_0_58_M法人設定);

            updateVER(VER_11_0_58, actionList);
        }

        private static void updateVER_11_0_59()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_59_M取引先);

            updateVER(VER_11_0_59, actionList);
        }

        private static void updateVER_11_0_60()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(update_11_0_60_M消費税);

            updateVER(VER_11_0_60, actionList);
        }

        private static void updateVER_11_0_61()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_61_usp_SlipSearch);

            updateVER(VER_11_0_61, actionList);
        }

        private static void updateVER_11_0_62()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // The step name refers to a year-scoped SELECT for M事業区分. Like the procedure steps, it
            // is a single delegate.
            actionList.Add(alter_11_0_62_M事業区分YearSELECT);

            updateVER(VER_11_0_62, actionList);
        }

        private static void updateVER_11_0_63()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_63_usp_MotoChoBudget);

            updateVER(VER_11_0_63, actionList);
        }

        private static void updateVER_11_0_64()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // TemplateFiles, TemplateFilesDetails and the TemplateFiles trigger are spread over
            // 11_0_64, 11_0_65 and 11_0_66 in that order, one create step per version.
            actionList.Add(create_11_0_64_TemplateFiles);

            updateVER(VER_11_0_64, actionList);
        }

        private static void updateVER_11_0_65()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_65_TemplateFilesDetails);

            updateVER(VER_11_0_65, actionList);
        }

        private static void updateVER_11_0_66()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_66_tr_TemplateFiles);

            updateVER(VER_11_0_66, actionList);
        }

        private static void updateVER_11_0_67()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_MotoChoBData is a separate target from usp_MotoChoBudget, despite the shared
            // prefix.
            actionList.Add(alter_11_0_67_usp_MotoChoBData);

            updateVER(VER_11_0_67, actionList);
        }

        private static void updateVER_11_0_68()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_68_usp_MotoChoBudget);
            actionList.Add(alter_11_0_68_usp_MotoChoHojyoBudget);

            updateVER(VER_11_0_68, actionList);
        }

        private static void updateVER_11_0_69()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // usp_MotoChoItemTax was previously targeted in the five-step 11_0_52 list.
            actionList.Add(alter_11_0_69_usp_MotoChoItemTax);

            updateVER(VER_11_0_69, actionList);
        }

        private static void updateVER_11_0_70()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // The versions from here to 11_0_80 each register exactly one create step. M消費税基礎,
            // M特定収入内訳 and M特定収入内訳Item are later targeted again by 11_0_85 and 11_0_91.
            actionList.Add(create_11_0_70_M還付金融機関);

            updateVER(VER_11_0_70, actionList);
        }

        private static void updateVER_11_0_71()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_71_M消費税基礎);

            updateVER(VER_11_0_71, actionList);
        }

        private static void updateVER_11_0_72()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_72_M特定収入内訳);

            updateVER(VER_11_0_72, actionList);
        }

        private static void updateVER_11_0_73()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_73_M特定収入内訳Item);

            updateVER(VER_11_0_73, actionList);
        }

        private static void updateVER_11_0_74()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_74_M法人基礎);

            updateVER(VER_11_0_74, actionList);
        }

        private static void updateVER_11_0_76()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // The T-prefixed create steps that follow are each registered under their own version:
            // T事業区分別売上高, T消費税決算数字, T調整消費税等 and T特定収入内訳.
            actionList.Add(create_11_0_76_T事業区分別売上高);

            updateVER(VER_11_0_76, actionList);
        }

        private static void updateVER_11_0_78()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_78_T消費税決算数字);

            updateVER(VER_11_0_78, actionList);
        }

        private static void updateVER_11_0_79()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_79_T調整消費税等);

            updateVER(VER_11_0_79, actionList);
        }

        private static void updateVER_11_0_80()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(create_11_0_80_T特定収入内訳);

            updateVER(VER_11_0_80, actionList);
        }

        /// <summary>
        /// The largest list in the region, with fifteen steps under one version constant, grouped
        /// by the existing Japanese section comments.
        /// </summary>
        private static void updateVER_11_0_85()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();

            //一時表
            actionList.Add(create_11_0_85_QTaxCalcBase);
            // The KL steps are added after QTaxCalcBase, in descending order from KL4 to KL1.
            // QTaxIDSummary comes after all four.
            actionList.Add(create_11_0_85_QTaxCalcKL4);
            actionList.Add(create_11_0_85_QTaxCalcKL3);
            actionList.Add(create_11_0_85_QTaxCalcKL2);
            actionList.Add(create_11_0_85_QTaxCalcKL1);
            actionList.Add(create_11_0_85_QTaxIDSummary);

            //ストアドプロシージャ
            actionList.Add(create_11_0_85_usp_TaxIDSummaryGroupByTaxIDInvoiceSegType);

            //画面データクラス修正
            actionList.Add(create_11_0_85_TaxInpUPDATE);
            // The TaxInp steps are added as UPDATE, SELECT, INSERT, DELETE. The M特定収入内訳Item steps
            // below repeat that same order.
            actionList.Add(create_11_0_85_TaxInpSELECT);
            actionList.Add(create_11_0_85_TaxInpINSERT);
            actionList.Add(create_11_0_85_TaxInpDELETE);
            actionList.Add(create_11_0_85_M特定収入内訳ItemUPDATE);
            actionList.Add(create_11_0_85_M特定収入内訳ItemSELECT);
            actionList.Add(create_11_0_85_M特定収入内訳ItemINSERT);
            actionList.Add(create_11_0_85_M特定収入内訳ItemDELETE);
            // TokuDetailSource is the last create step in this list.
            actionList.Add(create_11_0_85_TokuDetailSource);

            // The only alter step in this version. It sits at the end of the list, after every
            // create step.
            actionList.Add(alter_11_0_85_DiscardCreatedNextYear);

            updateVER(VER_11_0_85, actionList);
        }

        private static void updateVER_11_0_86()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // A third update step against M消費税, following those in 11_0_53 and 11_0_60.
            actionList.Add(update_11_0_86_M消費税);

            updateVER(VER_11_0_86, actionList);
        }

        private static void updateVER_11_0_87()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_87_usp_MotoChoBudget);

            updateVER(VER_11_0_87, actionList);
        }

        private static void updateVER_11_0_88()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // Consecutive versions 11_0_87 and 11_0_88 both target usp_MotoChoBudget, each through
            // its own method.
            actionList.Add(alter_11_0_88_usp_MotoChoBudget);

            updateVER(VER_11_0_88, actionList);
        }

        private static void updateVER_11_0_89()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            actionList.Add(alter_11_0_89_usp_MotoChoHojyoBudget);

            updateVER(VER_11_0_89, actionList);
        }

        private static void updateVER_11_0_90()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // An alter step for a trigger on M事業区分, registered on its own version.
            actionList.Add(alter_11_0_90_tr_M事業区分Update);

            updateVER(VER_11_0_90, actionList);
        }


        private static void updateVER_11_0_91()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // Two update steps share this version. M特定収入内訳 is added before M消費税基礎, the reverse of
            // their creation order in 11_0_71 and 11_0_72.
            actionList.Add(update_11_0_91_M特定収入内訳);
            actionList.Add(update_11_0_91_M消費税基礎);

            updateVER(VER_11_0_91, actionList);
        }

        private static void updateVER_11_0_92()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // An alter step on M消費税, following three update steps against the same master in
            // earlier versions.
            actionList.Add(alter_11_0_92_M消費税);

            updateVER(VER_11_0_92, actionList);
        }

        private static void updateVER_11_0_93()
        {
            var actionList = new List<Action<SqlConnection, SqlTransaction>>();
            // QTaxCalcBase was the first step of the 11_0_85 list. This later version adds a
            // separate alter step for it rather than editing that earlier list.
            actionList.Add(alter_11_0_93_QTaxCalcBase);

            updateVER(VER_11_0_93, actionList);
        }

        #endregion
    }
}
