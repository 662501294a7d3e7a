/*
 * Lets the user pick one of two calculation methods, keyed 0 and 1, for two sales settings and two
 * purchase settings, and stores the picks in the configured year's basic consumption tax row.
 * InitializeForm binds the four drop-down lists, loads that year's row into dtM消費税基礎 and shows its
 * values. On the register key, save copies the four picks into that same loaded table and writes
 * it back. The form closes only when the write succeeds.
 */
using System;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsTaxDeclarationDocTableAdapters;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;

namespace WELSAVO.KouekiZaimu6.TaxDeclarationDoc {
    /// <summary>
    /// 税計算方法設定（M消費税基礎の税計算方法売上1・2、仕入1・2）
    /// </summary>
    public partial class FormTaxCalcType : FormBase {
        /// <summary>
        /// ファンクションキー
        /// </summary>
        protected override IFunctionKey myFkey {
            get {
                return new FunctionKeySaveEnd();
            }
        }

        /// <summary>
        /// 消費税基礎
        /// </summary>
        private DsTaxDeclarationDoc.M消費税基礎DataTable dtM消費税基礎 = new DsTaxDeclarationDoc.M消費税基礎DataTable();

        /// <summary>
        /// 税計算方法設定
        /// </summary>
        public FormTaxCalcType() {
            InitializeComponent();
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        protected override void InitializeForm() {
            ModeChange(KindOfState.First);

            // Each combo gets its own array, so their selections stay independent, because combo
            // boxes bound to one list share its current position.
            foreach (ComboBox combo in new[] { comboBoxUriage1, comboBoxUriage2, comboBoxShiire1, comboBoxShiire2 }) {
                combo.DisplayMember = "Value";
                combo.ValueMember = "Key";
                combo.DataSource = new[] {
                    new System.Collections.Generic.KeyValuePair<byte, string>(0, "税込計算（割戻し）"),
                    new System.Collections.Generic.KeyValuePair<byte, string>(1, "税抜計算（積上げ）"),
                };
            }

            using (var adapter = new M消費税基礎TableAdapter()) {
                // dtM消費税基礎 is loaded once here, and save later edits this same table, so
                // InitializeForm must run before save.
                adapter.FillByYear(dtM消費税基礎, Configuration.Year);
            }
            //NULL の場合は 0:税込計算
            DsTaxDeclarationDoc.M消費税基礎Row row = dtM消費税基礎.FindByYear(Configuration.Year);
            comboBoxUriage1.SelectedValue = (row == null || row.Is税計算方法売上1Null()) ? (byte)0 : row.税計算方法売上1;
            comboBoxUriage2.SelectedValue = (row == null || row.Is税計算方法売上2Null()) ? (byte)0 : row.税計算方法売上2;
            comboBoxShiire1.SelectedValue = (row == null || row.Is税計算方法仕入1Null()) ? (byte)0 : row.税計算方法仕入1;
            comboBoxShiire2.SelectedValue = (row == null || row.Is税計算方法仕入2Null()) ? (byte)0 : row.税計算方法仕入2;
        }

        /// <summary>
        /// ファンクションキー処理
        /// </summary>
        protected override void ActionFnKeyPress(string procedureName) {
            // Commits any edit still pending in the focused control before the key is handled.
            this.Validate();

            switch (procedureName) {
                case "登 録":
                    // If the user declines or the save fails, the form stays open and the picks
                    // are kept.
                    if (!MessageDialog.ShowQuestion("登録します。宜しいですか？")) break;
                    if (!save()) break;
                    MessageDialog.ShowInformation("処理が終了しました。");
                    Close();
                    break;
                case "閉じる":
                    Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 登録する
        /// </summary>
        private bool save() {
            // With no row for the year at load time, a new row is added, so Update inserts it
            // rather than updating an existing row.
            DsTaxDeclarationDoc.M消費税基礎Row row = dtM消費税基礎.FindByYear(Configuration.Year);
            if (row == null) {
                row = dtM消費税基礎.NewM消費税基礎Row();
                row.Year = Configuration.Year;
                dtM消費税基礎.AddM消費税基礎Row(row);
            }
            // The cast unboxes the byte Key of the selected item.
            row.税計算方法売上1 = (byte)comboBoxUriage1.SelectedValue;
            row.税計算方法売上2 = (byte)comboBoxUriage2.SelectedValue;
            row.税計算方法仕入1 = (byte)comboBoxShiire1.SelectedValue;
            row.税計算方法仕入2 = (byte)comboBoxShiire2.SelectedValue;

            try {
                using (var adapter = new M消費税基礎TableAdapter()) {
                    // Update sends the added or modified row. Any exception shows the error text
                    // and returns false, so the caller keeps the form open.
                    adapter.Update(dtM消費税基礎);
                }
                return true;
            } catch (Exception ex) {
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + ex.Message);
                return false;
            }
        }
    }
}
