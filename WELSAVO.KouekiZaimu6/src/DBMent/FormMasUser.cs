/*
 * Maintains the login user master. The LoginUser table is loaded into a dataset that feeds both
 * the grid and the detail editors through bindingSource, so the editors always show the grid's
 * current row. Function-key captions drive AlterMode: New appends a row, Revise moves focus into
 * the editors, and Init reloads the table from the database. Registration runs Check, asks for
 * confirmation, then calls Save, which writes deleted, added and modified rows in one transaction.
 * The screen pair registered with UseFlgOnZ at start is passed to UseFlgOffZ when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Transactions;
using System.Windows.Forms;
using System.Data;
using WELSAVO.KouekiZaimu6.Data;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Fkey;
using WELSAVO.KouekiZaimu6.Tpl;

namespace WELSAVO.KouekiZaimu6.DBMent
{ 
		/// <summary>
		/// gcMultiRow, bindingSource, gcContainer, MoveMode and ProcName are inherited from
		/// FormMasterMentBase, not declared here.
		/// </summary>
		public class FormMasUser : FormMasterMentBase
		{
				#region システム変数

						//画面遷移の履歴
						private string[] _ControlProcName;

						//Designer 変数
						private System.ComponentModel.IContainer components;

						//テンプレート
						private tplMasUser tplMasUser1;
						//データセット
						private DsWELSAVO_SYS_CFG dsWELSAVO_SYS_CFG;

						//WELSAVO_画面コントロールオブジェクト
						private GrapeCity.Win.Editors.GcTextBox gcTextBoxPassword;
						/// <summary>
						/// Bound through bindingSource to the LoginID column; the duplicate check
						/// in Check compares against this text.
						/// </summary>
						private GrapeCity.Win.Editors.GcTextBox gcTextBoxLoginID;
						/// <summary>
						/// Bound to UserName; Revise mode moves focus here.
						/// </summary>
						private GrapeCity.Win.Editors.GcTextBox gcTextBoxUseName;
						/// <summary>
						/// Bound to DeleteFlg with OnValidation update, so a change reaches the row
						/// only when the control validates.
						/// </summary>
						private CheckBox checkBoxDelete;

						//テーブルアダプタ
						private WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter loginUserTableAdapter;

						//便利機能用コントロールオブジェクト
						private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
						private Label label2;
						private Label label4;
						private Label label3;
						/// <summary>
						/// SelectedValue is bound to AuthorityLevel; an empty item list stops the
						/// form from opening.
						/// </summary>
						private WELSAVO.KouekiZaimu6.Ctl.UcComboAuthority ucComboAuthority;
						//Fkey用
						protected override WELSAVO.KouekiZaimu6.Fkey.IFkey myFkey
		{
			// Each read returns a new key set instance.
			get { return new WELSAVO.KouekiZaimu6.Fkey.FkeyMasterMenttNonDelete(); }
		}

			public FormMasUser()
		{
			InitializeComponent();
		}
				#endregion

				#region メイン処理
						//=============================================================================
						//メイン処理
						//プロシージャ名    ：InitializeForm
						//プロシージャ説明  ：メイン処理
		protected override void InitializeForm()
		{
				//画面名を設定
				this.ProcName = "ユーザマスタメンテ";
				//権限マスタが0件だった場合画面表示を中断
				if (ucComboAuthority.Items.Count == 0)
				{
						// With no authority rows there is nothing to assign, so the form closes
						// before history registration or data loading.
						MessageDialog.ShowExclamation("権限マスタが設定されていません。先に設定を行って下さい。");
						this.Close();
						return;
				}
				#region 画面遷移の履歴を保存
				// The pair names this screen and the authority master screen; the same array is
				// released on closing.
				_ControlProcName = new string[] { this.ProcName, "権限マスタメンテ" };
				// When UseFlgOnZ returns false, setup stops here and no data is loaded.
				if (!this.UseFlgOnZ(_ControlProcName))
				{
						return;
				}
				#endregion
				//テンプレートを変数に格納
				GrapeCity.Win.MultiRow.Template t = gcMultiRow.Template;

				//権限マスタをロード
	var ComboBox =
		((t.Row.Cells["comboBoxCellAuthority"]
			as GrapeCity.Win.MultiRow.ComboBoxCell));
	// The grid's combo cell first gets its setup from SetAuthorityCombo, then its list is replaced
	// with the detail combo's data source, so both offer the same choices.
	GcMultiRowMethods.SetAuthorityCombo(ComboBox);

	//コンボボックスに権限マスタに設定されている内容をデータソースにセットする
	((GrapeCity.Win.MultiRow.ListCell)ComboBox).DataSource = ucComboAuthority.DataSource;
	//テンプレートをMultiRowに設定しなおす。
	gcMultiRow.Template = t;
				//画面を初期状態の設定にする
				AlterMode(MoveModeType.Init);
				//画面のTabを機能させる
				SendKeys.Send("{TAB}");
				//画面が開いたらグリッドへフォーカスを
				((Control)gcMultiRow).Focus();
		}

				//=============================================================================
				//プロシージャ名    ：AlterMode
				//プロシージャ説明  ：画面作業状態の設定
				//引数              ：Mode 画面作業状態
		protected override void AlterMode(MoveModeType Mode)
		{
				// The base runs first, so MoveMode and common UI state are set before the
				// mode-specific steps below.
				base.AlterMode(Mode);

				switch (Mode)
				{
						// FillByNotfis refills LoginUser with ClearBeforeFill set, which discards
						// any unsaved edits in the table.
						case MoveModeType.Init:
								#region 初期化

								//AdapterよりデータをDataTableに格納
								this.loginUserTableAdapter.FillByNotfis(this.dsWELSAVO_SYS_CFG.LoginUser);
								//フォーカスをグリッドへ
								((Control)gcMultiRow).Focus();
								#endregion
								break;

						// AddNew appends a row and the Position change makes it current, so the
						// detail editors bind to the new row.
						case MoveModeType.New:
								#region 新規
								//bindingSourceの件数チェックを回避するため、空行を一旦追加し、それを追加行にする。
				this.bindingSource.Position = this.bindingSource.IndexOf(this.bindingSource.AddNew());
				//完了の処理で何もせず、入力中から完了にしたときにDescが必要になるためデフォルト値を再入力
				this.checkBoxDelete.Checked = true;
				// Setting true and then false leaves the box unchecked but ensures its Checked
				// value has changed while the new row is current.
				this.checkBoxDelete.Checked = false;
								#endregion
								break;
						case MoveModeType.Revise:
							#region 修正モードはユーザ名のテキストボックスへフォーカスが移るようにする
							//ユーザ名にフォーカスを合わせる
							((Control)this.gcTextBoxUseName).Focus();
							#endregion
							break;
				default:
						break;
				}
		}

				//=============================================================================
				//プロシージャ名    ：FKeyClicked
				//プロシージャ説明  ：メンテでのファンクションボタン動作処理
				//引数              ：stKeyCaption ファンクションキー表示名
		protected override void FKeyClicked(string stKeyCaption)
		{
				switch (stKeyCaption)
				{
						// The registration cases use short-circuit order: Check runs first, then
						// the confirmation, then Save. Any failure leaves the mode unchanged, and
						// only full success reloads through Init.
						case "追　加":
								AlterMode(MoveModeType.New);	//新規モードに変更
								break;

						case "修　正":
								// Revise is ignored while the grid is empty, because there is no
								// row to edit.
								if (0 < gcMultiRow.RowCount)	//明細数0以上であることを確認
								{
										AlterMode(MoveModeType.Revise);	//修正モードに変更
								}
								break;

						case "登　録":
								//バリデーション処理が失敗するか、ビジネスロジックの判定で登録処理が中止なら
								if (!Check() || !MessageDialog.ShowQuestion("更新を行います。宜しいですか？") || !Save())
								{
										break;
								}
								AlterMode(MoveModeType.Init);	//初期化メソッド呼び出し
								break;

						// Takes the same path as registration, with different wording; Save writes
						// every pending change whatever the caption.
						case "追加登録":
								//バリデーション処理が失敗するか、ビジネスロジックの判定で登録処理が中止なら
								if (!Check() || !MessageDialog.ShowQuestion("追加を行います。宜しいですか？") || !Save())
								{
										break;
								}
								AlterMode(MoveModeType.Init);	//初期化メソッド呼び出し
								break;

						// When Cancel returns true, the Init reload refills the table and drops
						// the discarded edits.
						case "中　止":
								//ビジネスロジックの判定で終了処理が途中なら
								if (!Cancel())
								{
										break;
								}
								AlterMode(MoveModeType.Init);	//初期化メソッド呼び出し
								break;

						case "終　了":
								this.Dispose();
								break;

						default:
								break;
				}
		}
				#endregion

				#region ビジネスロジック
						//=============================================================================
						//プロシージャ名    ：Cancel
						//プロシージャ説明  ：中止処理
		private bool Cancel()
		{
				// In New mode the appended row is always unsaved, so confirmation is asked without
				// checking row states.
				if (this.MoveMode == MoveModeType.New)
				{
						//「作業中の内容は破棄されます。宜しいですか？」
						if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
						{
								return false;
						}

						//保存されていない処理を実行したらtrue
						return true;
				}
				//入力行情報をデータテーブルに格納し、作業状態を完了にする
				this.Validate();
				// Validate and EndEdit commit editor values first, so the ModifiedCurrent query
				// below sees the latest edits.
				this.bindingSource.EndEdit();

				//Selectで取得した内容にModified行のものが一つでもあれば
				if (dsWELSAVO_SYS_CFG.LoginUser.Select("", "", DataViewRowState.ModifiedCurrent).Length != 0)
				{
						//作業中の内容は破棄されます。宜しいですか？
						if (!MessageDialog.ShowQuestion("作業中の内容は破棄されます。宜しいですか？"))
						{
								// Returns true without asking when no row is modified.
								return false;
						}
				}

				//保存されていない処理を実行したらtrue
				return true;
		}

						//=============================================================================
						//プロシージャ名    ：Check
						//プロシージャ説明  ：表示されている内容のチェック
						//メソッドが成功した場合はtrueを返し、失敗した場合はfalseを返します。
		private bool Check()
		{
				//ユーザ名のチェック
				if (gcTextBoxUseName.Text == "")
				{
						//「ユーザ名を入力して下さい。
						MessageDialog.ShowExclamation("ユーザ名を入力して下さい。");
						// Checks run in this order: name, login ID, password, authority,
						// duplicates. The first failure shows a message, focuses the field and
						// returns false. Only an empty string fails, so whitespace passes.
						gcTextBoxUseName.Focus();

						return false;
				}
				//ユーザIDのチェック
				if (gcTextBoxLoginID.Text == "")
				{
						//「ログインIDを入力して下さい。」
						MessageDialog.ShowExclamation("ログインIDを入力して下さい。");
						gcTextBoxLoginID.Focus();

						return false;
				}
				//パスワードのチェック
				if (gcTextBoxPassword.Text == "")
				{
						//「パスワードを入力して下さい。」
						MessageDialog.ShowExclamation("パスワードを入力して下さい。");
						gcTextBoxPassword.Focus();

						return false;
				}
				//権限のチェック
				if (ucComboAuthority.SelectedValue == null)
				{
					//「権限を選択して下さい。」
					MessageDialog.ShowExclamation("権限を選択して下さい。");
					ucComboAuthority.Focus();

					return false;
				}
				//ユーザIDの重複チェック
				for (int rowIndex = 0; rowIndex < this.gcMultiRow.RowCount; rowIndex++)
				{
						// Compares every other row's LoginID cell with the editor text as an exact
						// string match. Example: rows "A01" and "B02", with row 1 edited to "A01",
						// match at row 0 and fail.
						if ((this.gcMultiRow.CurrentRow.Index != rowIndex) && (Convert.ToString(gcMultiRow[rowIndex, "textBoxCellLoginID"].Value) == gcTextBoxLoginID.Text))
						{
								MessageDialog.ShowExclamation("ユーザID" + gcTextBoxLoginID.Text + "は既に使用されてます");
								gcTextBoxLoginID.Focus();

								return false;
						}
				}

				return true;
		}
				#endregion

				#region DBアクセス
						//=============================================================================
						//プロシージャ名    ：Save
						//プロシージャ説明  ：データベースへの更新処理
						//表示されたデータの抽出
		private bool Save()
		{
				//フォーカスをはずして、入力中の値がある場合は確定する
				this.ValidateChildren();
				//入力行情報をデータテーブルに格納し、作業状態を完了にする
				this.bindingSource.EndEdit();

				// ValidateChildren and EndEdit run before the transaction so the table holds the
				// latest input. Updates then go in the order deleted, added, modified, and empty
				// batches are skipped. Complete must be reached, or disposing the scope rolls back
				// every batch.
				try
				{
						//トランザクション開始
						using (TransactionScope transaction = new TransactionScope())
						{
								//Connectionを開く
								loginUserTableAdapter.Connection.Open();

								//変更内容を取得する　「登録」ボタン押下時なので通常はないが昔の残党
								DataRow[] deletedRows = dsWELSAVO_SYS_CFG.LoginUser
												.Select("", "", DataViewRowState.Deleted);
								//該当行があれば前でもってデータアダプター
								if (deletedRows.Length > 0)
								{
										//変更をデータベースに反映する
										loginUserTableAdapter.Update(deletedRows);
								}

								//変更内容を取得する　「追加登録」ボタン押下時
								DataRow[] addedRows = dsWELSAVO_SYS_CFG.LoginUser
												.Select("", "", DataViewRowState.Added);
								//該当行があれば前でもってデータアダプター
								if (addedRows.Length > 0)
								{
										//変更をデータベースに反映する
										loginUserTableAdapter.Update(addedRows);
								}

								//変更内容を取得する　「修正」ボタン押下時
								DataRow[] modifiedRows = dsWELSAVO_SYS_CFG.LoginUser
												.Select("", "", DataViewRowState.ModifiedCurrent);
								//該当行があれば前でもってデータアダプター
								if (modifiedRows.Length > 0)
								{
										//変更をデータベースに反映する
										loginUserTableAdapter.Update(modifiedRows);
								}

								//Connectionを閉じる

								//処理完了
								transaction.Complete();
						}
						// On the success path, the connection is closed after the scope is
						// disposed.
						loginUserTableAdapter.Connection.Close();

						return true;
				}
				catch (Exception e)
				{
						//Connectionを閉じる
						loginUserTableAdapter.Connection.Close();

						//「更新に失敗しました。」
						MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + e.Message);

						// Any exception, including one from the transaction scope, closes the
						// connection and reports the message.
						return false;
				}
		}
				#endregion

				#region その他
		/// <summary>
		/// _ControlProcName is still null if InitializeForm closed at the authority check.
		/// </summary>
		private void FormMasUser_FormClosing(object sender, FormClosingEventArgs e)
		{
				//画面遷移の履歴を削除
				this.UseFlgOffZ(this._ControlProcName);
		}

						/// <summary> 
						/// 使用中のリソースをすべてクリーンアップします。
						/// </summary>
						/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Container components are disposed only on explicit disposal, before the base form.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

						#region コンポーネント デザイナで生成されたコード

						/// <summary> 
						/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
						/// コード エディタで変更しないでください。
						/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELSAVO.KouekiZaimu6.DBMent.FormMasUser));
			this.tplMasUser1 = new WELSAVO.KouekiZaimu6.Tpl.tplMasUser();
			this.gcTextBoxPassword = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.gcTextBoxLoginID = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.gcTextBoxUseName = new GrapeCity.Win.Editors.GcTextBox(this.components);
			this.checkBoxDelete = new System.Windows.Forms.CheckBox();
			this.dsWELSAVO_SYS_CFG = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFG();
			this.loginUserTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsWELSAVO_SYS_CFGTableAdapters.LoginUserTableAdapter();
			this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
			this.ucComboAuthority = new WELSAVO.KouekiZaimu6.Ctl.UcComboAuthority();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).BeginInit();
			this.gcContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPassword)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxLoginID)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxUseName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboAuthority)).BeginInit();
			this.SuspendLayout();
			// 
			// gcMultiRow
			// 
			this.gcMultiRow.AllowUserToAutoFitColumns = false;
			this.gcMultiRow.Location = new System.Drawing.Point(14, 41);
			this.gcMultiRow.Size = new System.Drawing.Size(954, 466);
			this.gcMultiRow.Template = this.tplMasUser1;
			// 
			// gcContainer
			// 
			this.gcContainer.Controls.Add(this.ucComboAuthority);
			this.gcContainer.Controls.Add(this.label4);
			this.gcContainer.Controls.Add(this.label3);
			this.gcContainer.Controls.Add(this.label2);
			this.gcContainer.Controls.Add(this.gcTextBoxPassword);
			this.gcContainer.Controls.Add(this.gcTextBoxLoginID);
			this.gcContainer.Controls.Add(this.gcTextBoxUseName);
			this.gcContainer.Controls.Add(this.checkBoxDelete);
			this.gcContainer.Location = new System.Drawing.Point(12, 512);
			this.gcContainer.Size = new System.Drawing.Size(990, 135);
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "LoginUser";
			this.bindingSource.DataSource = this.dsWELSAVO_SYS_CFG;
			// 
			// gcFunctionKey
			// 
			this.gcFunctionKey.Location = new System.Drawing.Point(0, 664);
			this.gcFunctionKey.Size = new System.Drawing.Size(1014, 30);
			// 
			// gcTextBoxPassword
			// 
			this.gcContainer.SetCaptionText(this.gcTextBoxPassword, "パスワード");
			this.gcTextBoxPassword.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LoginPassword", true));
			this.gcTextBoxPassword.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.gcTextBoxPassword.HighlightText = true;
			this.gcTextBoxPassword.ImeMode = System.Windows.Forms.ImeMode.On;
			this.gcTextBoxPassword.Location = new System.Drawing.Point(118, 65);
			this.gcTextBoxPassword.MaxLength = 10;
			this.gcTextBoxPassword.Name = "gcTextBoxPassword";
			this.gcTextBoxPassword.PasswordChar = '*';
			this.gcShortcut1.SetShortcuts(this.gcTextBoxPassword, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.gcTextBoxPassword.Size = new System.Drawing.Size(158, 22);
			this.gcTextBoxPassword.TabIndex = 9;
			// 
			// gcTextBoxLoginID
			// 
			this.gcContainer.SetCaptionFormat(this.gcTextBoxLoginID, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Center, GrapeCity.Win.Common.TextEffect.Block, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
			this.gcContainer.SetCaptionText(this.gcTextBoxLoginID, "ログインID");
			this.gcTextBoxLoginID.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxLoginID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LoginID", true));
			this.gcTextBoxLoginID.HighlightText = true;
			this.gcTextBoxLoginID.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.gcTextBoxLoginID.Location = new System.Drawing.Point(118, 37);
			this.gcTextBoxLoginID.MaxLength = 10;
			this.gcTextBoxLoginID.Name = "gcTextBoxLoginID";
			this.gcShortcut1.SetShortcuts(this.gcTextBoxLoginID, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.gcTextBoxLoginID.Size = new System.Drawing.Size(158, 22);
			this.gcTextBoxLoginID.TabIndex = 8;
			// 
			// gcTextBoxUseName
			// 
			this.gcContainer.SetCaptionFormat(this.gcTextBoxUseName, new GrapeCity.Win.Containers.CaptionFormat(100, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Center, GrapeCity.Win.Common.TextEffect.Block, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
			this.gcContainer.SetCaptionText(this.gcTextBoxUseName, "ユーザ名");
			this.gcTextBoxUseName.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.gcTextBoxUseName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "UserName", true));
			this.gcTextBoxUseName.HighlightText = true;
			this.gcTextBoxUseName.ImeMode = System.Windows.Forms.ImeMode.On;
			this.gcTextBoxUseName.Location = new System.Drawing.Point(118, 11);
			this.gcTextBoxUseName.MaxLength = 20;
			this.gcTextBoxUseName.Name = "gcTextBoxUseName";
			this.gcShortcut1.SetShortcuts(this.gcTextBoxUseName, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.gcTextBoxUseName.Size = new System.Drawing.Size(309, 22);
			this.gcTextBoxUseName.TabIndex = 7;
			// 
			// checkBoxDelete
			// 
			this.checkBoxDelete.AutoSize = true;
			this.checkBoxDelete.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxDelete.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "DeleteFlg", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
			this.checkBoxDelete.Location = new System.Drawing.Point(927, 98);
			this.checkBoxDelete.Name = "checkBoxDelete";
			this.gcShortcut1.SetShortcuts(this.checkBoxDelete, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.checkBoxDelete.Size = new System.Drawing.Size(51, 22);
			this.checkBoxDelete.TabIndex = 11;
			this.checkBoxDelete.Text = "削除";
			this.checkBoxDelete.UseVisualStyleBackColor = true;
			// 
			// dsWELSAVO_SYS_CFG
			// 
			this.dsWELSAVO_SYS_CFG.DataSetName = "DsWELSAVO_SYS_CFG";
			this.dsWELSAVO_SYS_CFG.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// loginUserTableAdapter
			// 
			this.loginUserTableAdapter.ClearBeforeFill = true;
			// 
			// ucComboAuthority
			// 
			this.gcContainer.SetCaptionFormat(this.ucComboAuthority, new GrapeCity.Win.Containers.CaptionFormat(70, 0, System.Drawing.Color.Transparent, System.Drawing.SystemColors.ControlText, System.Drawing.Color.Empty, new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128))), GrapeCity.Win.Common.TextHAlign.Near, GrapeCity.Win.Common.TextVAlign.Center, GrapeCity.Win.Common.TextEffect.Block, GrapeCity.Win.Containers.CaptionOrientation.Left, GrapeCity.Win.Common.TextWrapMode.Default));
			this.gcContainer.SetCaptionText(this.ucComboAuthority, "権限");
			this.ucComboAuthority.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource, "AuthorityLevel", true));
			this.ucComboAuthority.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucComboAuthority.FormattingEnabled = true;
			this.ucComboAuthority.Location = new System.Drawing.Point(118, 94);
			this.ucComboAuthority.Name = "ucComboAuthority";
			this.gcShortcut1.SetShortcuts(this.ucComboAuthority, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] {
            System.Windows.Forms.Keys.Return}, new object[] {
            this.gcShortcut1}, new string[] {
            "NextControl"}));
			this.ucComboAuthority.Size = new System.Drawing.Size(226, 26);
			this.ucComboAuthority.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(433, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(46, 18);
			this.label2.TabIndex = 13;
			this.label2.Text = "20文字";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(281, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 18);
			this.label3.TabIndex = 14;
			this.label3.Text = "半角10文字";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(281, 69);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 18);
			this.label4.TabIndex = 15;
			this.label4.Text = "半角10文字";
			// 
			// FormMasUser
			// 
			this.ClientSize = new System.Drawing.Size(1014, 694);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormMasUser";
			this.Text = "ユーザマスタメンテ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMasUser_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.gcMultiRow)).EndInit();
			this.gcContainer.ResumeLayout(false);
			this.gcContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxPassword)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxLoginID)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTextBoxUseName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsWELSAVO_SYS_CFG)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ucComboAuthority)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

						#endregion

				#endregion


		}

}
