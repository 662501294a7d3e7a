/*
 * Supports a subject entry form by finding which stored tables still reference a subject ID and by
 * building SQL text that deletes a main subject or moves all references from one subject ID to
 * another. The usage check loads whole tables into typed datasets and filters them in memory with
 * LINQ, joining display names with CRLF. DeleteMain calls KamokuChange when references must move
 * to another subject and returns the statements in the order they are meant to run. Nothing here
 * executes the SQL. The rest loads auxiliary rows into the branch grid and handles field-leave and
 * checkbox events.
 */
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Data.DsSlipTableAdapters;
using WELSAVO.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.DBMent
{
	/// <summary>
	/// 科目入力フォーム
	/// </summary>
	public partial class FormMasKamokuInp : UIBaseFormAcademicFee.FormBase
	{
		/// <summary>
		/// 科目で使用しているテーブルをチェックする
		/// </summary>
		/// <param name="targetItemId">対象科目ID</param>
		/// <returns>科目で使用しているテーブル名</returns>
		private string checkUseTableName2(int targetItemId)
		{
			// An empty result means no checked table uses the subject; each hit adds its display
			// name followed by CRLF.
			string retTableNames = string.Empty;

			//仕訳科目
			using (var tmpDsSlip = new DsSlip())
			using (var tmpAdapter1 = new J仕訳BodyKTableAdapter())
			{
				// Constraints are turned off so filling one table alone does not fail on relations
				// to tables this dataset leaves empty.
				tmpDsSlip.EnforceConstraints = false;
				tmpAdapter1.Fill(tmpDsSlip.J仕訳BodyK);
				// A row matches when either its debit or credit item equals the ID; the null
				// checks come first because typed row accessors throw on DBNull.
				if (tmpDsSlip.J仕訳BodyK.Where(x => (!x.IsDrItemIDNull() && x.DrItemID == targetItemId) || (!x.IsCrItemIDNull() && x.CrItemID == targetItemId)).Any())
				{
					retTableNames += "仕訳入力\r\n";
				}
			}

			//仕訳補助科目
			using (var tmpDsSlip = new DsSlip())
			using (var tmpAdapter1 = new J仕訳BodySTableAdapter())
			{
				tmpDsSlip.EnforceConstraints = false;
				tmpAdapter1.Fill(tmpDsSlip.J仕訳BodyS);
				if (tmpDsSlip.J仕訳BodyS.Where(x => (!x.IsDrItemIDNull() && x.DrItemID == targetItemId) || (!x.IsCrItemIDNull() && x.CrItemID == targetItemId)).Any())
				{
					retTableNames = "仕訳入力\r\n";
				}
			}

			//定型仕訳
			using (var tmpDsTeikeiSlipZ = new DsTeikeiSlipZ.M定型BodyKDataTable())
			using (var tmpAdapter2 = new WELSAVO.KouekiZaimu6.Data.DsTeikeiSlipZTableAdapters.M定型BodyKTableAdapter())
			{
				// The adapter fills a standalone DataTable, so there are no dataset constraints to
				// switch off here.
				tmpAdapter2.Fill(tmpDsTeikeiSlipZ);
				if (tmpDsTeikeiSlipZ.Where(x => (!x.IsDrItemIDNull() && x.DrItemID == itemId) || (!x.IsCrItemIDNull() && x.CrItemID == itemId)).Any())
				{
					retTableNames += "定型仕訳入力\r\n";
				}
			}

			//予算
			using (var tmpDsBudget = new DsBudget())
			using (var tmpAdapterBudget = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B事業区分予算明細TableAdapter())
			{
				tmpDsBudget.EnforceConstraints = false;
				tmpAdapterBudget.Fill(tmpDsBudget.B事業区分予算明細);
				// Budget rows count only with a nonzero amount, so a zero budget line for the
				// subject is not reported.
				if (tmpDsBudget.B事業区分予算明細.Where(x => x.ItemID == itemId && x.予算 != 0).Any())
				{
					retTableNames += "予算入力\r\n";
				}
			}

			//配分マスタ（標準）
			using (var tmpDsAllocation = new DsAllocation.MAllocationHeadDataTable())
			using (var tmpAdapter2 = new WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.MAllocationHeadTableAdapter())
			{
				// Only allocation rows for Configuration.Year are loaded, so other years are not
				// checked.
				tmpAdapter2.Fill(tmpDsAllocation, Configuration.Year);
				if (tmpDsAllocation.Where(x => x.ItemID == itemId).Any())
				{
					retTableNames += "配分マスタ（標準）\r\n";
				}
			}

			//配分明細（標準）
			using (var tmpDsAllocation = new DsAllocation.MAllocationBodyDataTable())
			using (var tmpAdapter2 = new WELSAVO.KouekiZaimu6.Data.DsAllocationTableAdapters.MAllocationBodyTableAdapter())
			{
				tmpAdapter2.Fill(tmpDsAllocation, Configuration.Year);
				if (tmpDsAllocation.Where(x => x.AllocationItemID == itemId).Any())
				{
					retTableNames += "配分明細（標準）\r\n";
				}
			}


			// Example: a subject used in journal body K and in a budget returns
			// "仕訳入力\r\n予算入力\r\n".
			return retTableNames;
		}

		/// <summary>
		/// メイン科目をすべて削除するSQL文の作成
		/// </summary>
		/// <param name="targetItemId">削除するメイン科目</param>
		/// <param name="isChangeInputKamoku">入力科目も一緒に削除するか(true:削除、false:削除しない)</param>
		/// <returns>SQL文のリスト</returns>
		private List<string> DeleteMain(int targetItemId, int parentItemId, bool isChangeInputKamoku)
		{
			List<string> listSql = new List<string>();

			// When true, parentItemId takes over: it becomes a real (Jituzai) subject, receives
			// the deleted subject's 入力ID and 補助FLG, and then receives every reference.
			if (isChangeInputKamoku)
			{
				//入力IDを削除する科目の1つ上の階層の科目に変更する
				int targetParentItemId = this.dsKamokuRef.M科目.Where(x => x.ItemID == targetItemId).First().入力ID;
				bool targetParentHojyouFlg = this.dsKamokuRef.M科目.Where(x => x.ItemID == targetItemId).First().補助FLG;
				// The flag is written as 1 or 0 for the SQL bit column.
				listSql.Add(
					$"UPDATE M科目 SET 科目性質ID = {(byte)KamokuSeisituType.Jituzai}, 入力ID = {targetParentItemId}, 補助FLG = {(targetParentHojyouFlg? 1 : 0)} WHERE ItemID = {parentItemId}");

				//↑で変更した入力科目にメイン科目を変更
				listSql.AddRange(this.KamokuChange(targetItemId, parentItemId));
			}

			// The delete is added last, so it runs only after the reference updates when the list
			// runs in order.
			listSql.Add(
				$"DELETE FROM M科目 WHERE ItemID = {targetItemId}");

			return listSql;
		}

		/// <summary>
		/// 科目変更時のSQL文の作成
		/// </summary>
		/// <param name="befItemId">古いメイン科目ID</param>
		/// <param name="aftItemId">新しいメイン科目ID</param>
		/// <returns>SQL文のリスト</returns>
		private List<string> KamokuChange(int befItemId, int aftItemId)
		{
			List<string> tables = new List<string>();

			// Each statement swaps one column's value; with befItemId 101 and aftItemId 205 it
			// yields "UPDATE J仕訳BodyK SET DrItemID = 205 WHERE DrItemID = 101".
			List<string> listSqlTable = new List<string>();

			//仕訳Head
			listSqlTable.Add(
				"UPDATE J仕訳Head SET " +
				$"借方用相手科目 = {aftItemId} WHERE 借方用相手科目 = {befItemId}");

			listSqlTable.Add(
				"UPDATE J仕訳Head SET " +
				$"貸方用相手科目 = {aftItemId} WHERE 貸方用相手科目 = {befItemId}");

			listSqlTable.Add(
				"UPDATE J仕訳Head SET " +
				$"借方用相手科目S = {aftItemId} WHERE 借方用相手科目S = {befItemId}");

			listSqlTable.Add(
				"UPDATE J仕訳Head SET " +
				$"貸方用相手科目S = {aftItemId} WHERE 貸方用相手科目S = {befItemId}");

			//仕訳BodyK,仕訳BodyS,定型BodyK
			tables.Clear();
			tables.Add("J仕訳BodyK");
			tables.Add("J仕訳BodyS");
			tables.Add("M定型BodyK");
			// Debit and credit are separate statements, so a row with both sides equal to
			// befItemId has both changed.
			foreach (string table in tables)
			{
				listSqlTable.Add(
					$"UPDATE {table} SET " +
					$"DrItemID = {aftItemId} WHERE DrItemID = {befItemId}");
				listSqlTable.Add(
					$"UPDATE {table} SET " +
					$"CrItemID = {aftItemId} WHERE CrItemID = {befItemId}");
			}

			//財産目録,補助
			tables.Clear();
			tables.Add("M財産目録");
			tables.Add("M補助");
			foreach (string table in tables)
			{
				listSqlTable.Add(
					$"UPDATE {table} SET " +
					$"ItemID = {aftItemId} WHERE ItemID = {befItemId}");
			}

			//500番台テーブル
			tables.Clear();
			tables.Add("KBeforeBalanceK");
			tables.Add("KBeforeBalanceS");
			tables.Add("KStartBalanceK");
			tables.Add("KStartBalanceS");
			foreach (string table in tables)
			{
				// The update is skipped entirely if the table already has a row for aftItemId,
				// leaving the befItemId rows as they are and giving no table a second row for
				// aftItemId.
				listSqlTable.Add(
					$"if (not exists (select * from {table} where ItemID = {aftItemId})) " +
					$"UPDATE {table} SET " +
					$"ItemID = {aftItemId} WHERE ItemID = {befItemId}");
			}

			//配分
			listSqlTable.Add(
				"UPDATE MAllocationHead SET " +
				$"ItemID = {aftItemId} WHERE ItemID = {befItemId}");
			// Unlike the usage check, these allocation updates have no year filter and touch every
			// year.
			listSqlTable.Add(
				"UPDATE MAllocationBody SET " +
				$"AllocationItemID = {aftItemId} WHERE AllocationItemID = {befItemId}");

			return listSqlTable;
		}

		/// <summary>
		/// 補助科目の設定
		/// </summary>
		private void fillHojyo()
		{
			// Only a positive itemId loads rows; zero or negative leaves the grid as it is.
			if (0 < this.itemId)
			{
				using (var da = new WELSAVO.KouekiZaimu6.Data.DsKamokuTableAdapters.M補助TableAdapter())
				using (var dt = new WELSAVO.KouekiZaimu6.Data.DsKamoku.M補助DataTable())
				{
					da.FillByItemID(dt, this.itemId);
					// Rows are added in HojyoCD order; each new row is the last one, so RowCount -
					// 1 addresses it.
					foreach (var row in dt.OrderBy(x => x.HojyoCD))
					{
						this.gcMultiRowBranch.Rows.Add();
						this.gcMultiRowBranch.Rows[this.gcMultiRowBranch.RowCount - 1].Cells["gcNumCellHojyoID"].Value = row.HojyoID;
						this.gcMultiRowBranch.Rows[this.gcMultiRowBranch.RowCount - 1].Cells["gcNumCellHojyoCD"].Value = row.HojyoCD;
						this.gcMultiRowBranch.Rows[this.gcMultiRowBranch.RowCount - 1].Cells[CELL_NAME_HOJYO_NAME].Value = row.名称;
						this.gcMultiRowBranch.Rows[this.gcMultiRowBranch.RowCount - 1].Cells[CELL_NAME_HOJYO_SHORT_NAME].Value = row.略称;
					}
				}
			}
		}

		private void gcTextName_Leave(object sender, EventArgs e)
		{
			try
			{
				//名称を表示名と略称にセット
				if (0 < gcTextName.Text.Length)
				{
					if (this.gcTextDisplayName.Text.Length == 0)
					{
						// PadRight makes Substring safe for short names: with MaxLength 10, "ABC"
						// is padded to 10 and trimmed back to "ABC", while a 14-character name
						// keeps its first 10 characters.
						this.gcTextDisplayName.Text =
							this.gcTextName.Text.PadRight(this.gcTextDisplayName.MaxLength).Substring(0, this.gcTextDisplayName.MaxLength).Trim();
					}
					if (this.gcTextShortName.Text.Length == 0)
					{
						this.gcTextShortName.Text =
							this.gcTextName.Text.PadRight(this.gcTextShortName.MaxLength).Substring(0, this.gcTextShortName.MaxLength).Trim();
					}
				}
			}
			catch (Exception ex)
			{
				// After the error is shown the form itself is disposed.
				MessageDialog.ShowError(ex.Message);
				this.Dispose();
			}
		}

		private void checkBoxHojyoFlg_CheckedChanged(object sender, EventArgs e)
		{
			// The checks run only when the box is being unchecked and the grid has rows.
			if (!this.checkBoxHojyoFlg.Checked && 0 < this.gcMultiRowBranch.RowCount)
			{
				bool isAnyRemove = false;
				bool isAnyDeleteImpossible = false;
				foreach (GrapeCity.Win.MultiRow.Row row in this.gcMultiRowBranch.Rows)
				{
					int hojyoId = Nz.Replace(row.Cells["gcNumCellHojyoID"].Value, 0).ToInt32();
					// Rows whose ID is -1 or lower are skipped.
					if (hojyoId > -1)
					{
						// 削除できないテーブル名取得
						if (!string.IsNullOrEmpty(this.checkUserTableNameHojyoDeleteImpossible(this.itemId, hojyoId)))
						{
							isAnyDeleteImpossible = true;
							// One undeletable row is enough to refuse, so scanning stops.
							break;
						}
						// 使用されているテーブル名取得
						if (!string.IsNullOrEmpty(this.checkUserTableNameHojyo(this.itemId, hojyoId)))
						{
							isAnyRemove = true;
							// Scanning continues, because a later row may still be undeletable,
							// which takes precedence.
							continue;
						}
					}
				}
				// 削除できないテーブルに行が存在する場合
				if (isAnyDeleteImpossible)
				{
					MessageDialog.ShowExclamation("仕訳が存在する為削除できません。");
					// Setting Checked here raises this handler again with the box checked, which
					// skips the checks and shows the group.
					this.checkBoxHojyoFlg.Checked = true;
				}
				else if (isAnyRemove)
				{
					// 上記以外のテーブルに行が存在する場合
					if (!MessageDialog.ShowQuestion("補助科目が全て削除されますがよろしいですか？"))
					{
						// Declining the question restores the check, so the auxiliary rows stay.
						this.checkBoxHojyoFlg.Checked = true;
					}
				}
			}
			// 表示を切り替える
			gbHojyo.Visible = checkBoxHojyoFlg.Checked;
		}

		/// <summary>
		/// The PL group is shown only while the funds checkbox is unchecked.
		/// </summary>
		private void checkBoxSikin_CheckedChanged(object sender, EventArgs e)
		{
			// 表示を切り替える
			gbPL.Visible = !checkBoxSikin.Checked;
		}

		private void gcTextHojyoName_Leave(object sender, EventArgs e)
		{
			try
			{
				//名称を略称にセット
				if (0 < this.gcTextHojyoName.Text.Length &&
					this.gcTextHojyoShortName.Text.Length == 0)
				{
					// Uses the same pad-then-cut approach as the name field to fit the short name
					// within MaxLength.
					this.gcTextHojyoShortName.Text =
						this.gcTextHojyoName.Text.PadRight(this.gcTextHojyoShortName.MaxLength).Substring(0, this.gcTextHojyoShortName.MaxLength).Trim();
				}
			}
			catch (Exception ex)
			{
				MessageDialog.ShowError(ex.Message);
				this.Dispose();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose, and the base class
			// handles the rest.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
