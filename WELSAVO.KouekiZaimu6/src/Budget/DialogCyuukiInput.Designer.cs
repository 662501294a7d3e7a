using System;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.Budget
{
    /// <summary>
    /// 予算の注記入力 (年度の予算ごとに、事業区分・予算種類の B事業区分予算管理.注記)
    /// </summary>
    public class DialogCyuukiInput : FormBase
    {
        int _segId;
        BudGetType _budGetType;

        /// <summary>
        /// ファンクションキー定義
        /// </summary>
        protected override IFunctionKey myFkey
        {
            get
            {
                return new FunctionKeySaveEnd();
            }
        }

        #region イベント処理
        /// <summary>
        /// ファンクションキー押下
        /// </summary>
        /// <param name="procedureName">メニュー名称</param>
        protected override void ActionFnKeyPress(string procedureName)
        {
            //　入力値確定
            Validate();
            switch (procedureName)
            {
                //登録
                case "登 録":
                    if (!Save())
                    {
                        break;
                    }
                    // 画面を閉じる
                    Close();
                    break;
                //戻る
                case "閉じる":
                    // 画面を閉じる
                    Close();
                    break;
            }
        }

        /// <summary>
        /// 予算の選択: その予算の注記を表示
        /// </summary>
        private void ucComboBudget1_SelectedIndexChanged(object sender, EventArgs e)
        {
            b事業区分予算管理BindingSource.Position = b事業区分予算管理BindingSource.Find("BudGetID", ucComboBudget1.SelectedValue);
        }
        #endregion
        #region メソッド
        /// <summary>
        /// 画面初期化
        /// </summary>
        protected override void InitializeForm()
        {
            ModeChange(KindOfState.First);
            //不要ボタン非表示
            this.gcFunctionKey.FunctionKeyButtons[1].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[2].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[3].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[4].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[5].Visible = false;
            this.gcFunctionKey.FunctionKeyButtons[6].Visible = false;

            //テーブルデータ設定
            this.b事業区分予算管理TableAdapter.FillByYearSegIDBudGetType(this.dsBudget.B事業区分予算管理, _segId, (byte)_budGetType, Configuration.Year);
            ucComboBudget1.SelectedIndexChanged += ucComboBudget1_SelectedIndexChanged;
            ucComboBudget1_SelectedIndexChanged(ucComboBudget1, EventArgs.Empty);
        }
        /// <summary>
        /// 注記入力情報を更新
        /// </summary>
        private bool Save()
        {
            ValidateChildren();
            b事業区分予算管理BindingSource.EndEdit();

            try
            {
                this.b事業区分予算管理TableAdapter.Update(this.dsBudget.B事業区分予算管理);
                return true;
            }
            catch (Exception e)
            {
                MessageDialog.ShowError("更新に失敗しました。" + Environment.NewLine + e.Message);
                return false;
            }
        }
        #endregion
        #region コンストラクタ
        public DialogCyuukiInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="segId">事業区分ID</param>
        /// <param name="budGetType">予算種類 (損益・収支)</param>
        public DialogCyuukiInput(int segId, BudGetType budGetType)
            : this()
        {
            _segId = segId;
            _budGetType = budGetType;
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogCyuukiInput));
            this.ucComboBudget1 = new WELSAVO.KouekiZaimu6.Ctl.UcComboBudget();
            this.gcTextBox1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.b事業区分予算管理BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBudget = new WELSAVO.KouekiZaimu6.Data.DsBudget();
            this.b事業区分予算管理TableAdapter = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.B事業区分予算管理TableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.b事業区分予算管理BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.ucComboBudget1);
            this.gcContainerMain.Controls.Add(this.gcTextBox1);
            this.gcContainerMain.Size = new System.Drawing.Size(784, 379);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.ucComboBudget1, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBox1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 339);
            this.gcFunctionKey.Size = new System.Drawing.Size(784, 40);
            // 
            // ucComboBudget1
            // 
            this.ucComboBudget1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucComboBudget1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboBudget1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboBudget1.FormattingEnabled = true;
            this.ucComboBudget1.Location = new System.Drawing.Point(0, 0);
            this.ucComboBudget1.Name = "ucComboBudget1";
            this.ucComboBudget1.showBefBudget = true;
            this.ucComboBudget1.Size = new System.Drawing.Size(784, 26);
            this.ucComboBudget1.TabIndex = 1;
            // 
            // gcTextBox1
            // 
            this.gcTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.b事業区分予算管理BindingSource, "注記", true));
            this.gcTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTextBox1.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBox1.Location = new System.Drawing.Point(0, 26);
            this.gcTextBox1.Multiline = true;
            this.gcTextBox1.Name = "gcTextBox1";
            this.gcTextBox1.Size = new System.Drawing.Size(784, 313);
            this.gcTextBox1.TabIndex = 2;
            // 
            // b事業区分予算管理BindingSource
            // 
            this.b事業区分予算管理BindingSource.DataMember = "B事業区分予算管理";
            this.b事業区分予算管理BindingSource.DataSource = this.dsBudget;
            // 
            // dsBudget
            // 
            this.dsBudget.DataSetName = "DsBudget";
            this.dsBudget.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // b事業区分予算管理TableAdapter
            // 
            this.b事業区分予算管理TableAdapter.ClearBeforeFill = true;
            // 
            // DialogCyuukiInput
            // 
            this.ClientSize = new System.Drawing.Size(784, 379);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogCyuukiInput";
            this.Text = "注記入力";
            this.gcContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucComboBudget1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.b事業区分予算管理BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private Ctl.UcComboBudget ucComboBudget1;
        private GrapeCity.Win.Editors.GcTextBox gcTextBox1;
        private System.ComponentModel.IContainer components;
        private Data.DsBudget dsBudget;
        private System.Windows.Forms.BindingSource b事業区分予算管理BindingSource;
        private Data.DsBudgetTableAdapters.B事業区分予算管理TableAdapter b事業区分予算管理TableAdapter;
    }
}
