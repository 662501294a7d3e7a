using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.UIBaseFormAcademicFee;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Properties;

namespace WELSAVO.KouekiZaimu6.Settlement
{
    /// <summary>
    /// 注記入力
    /// </summary>
    public class DialogCyuukiInput : FormBase
    {
        PrintSettlementReport _reportType;
        SegType _segType;
        int _segId;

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
            this.bCyuukiTableAdapter.FillByYear(this.dsBudget.BCyuuki, (int)_reportType, Configuration.Year, (byte)_segType, _segId);
            if (this.dsBudget.BCyuuki.Count() == 0)
            {
                bCyuukiBindingSource.AddNew();
                ((DataRowView)bCyuukiBindingSource.Current).Row["ReportType"] = (int)_reportType;
                ((DataRowView)bCyuukiBindingSource.Current).Row["Year"] = Configuration.Year;
                ((DataRowView)bCyuukiBindingSource.Current).Row["SegType"] = (byte)_segType;
                ((DataRowView)bCyuukiBindingSource.Current).Row["SegID"] = _segId;
            }

            // 年度ロックされている場合
            if (_segType == SegType.JigyoKbn && 0 < _segId)
            {
                if (Configuration.IsLockYear(_segId))
                {
                    //「登録」ボタンの制御
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;

                    //「注記」のロック
                    this.gcTextBox1.ReadOnly = true;
                }
            }
            else
            {
                if (Configuration.IsLockYear(false))
                {
                    //「登録」ボタンの制御
                    this.gcFunctionKey.FunctionKeyButtons[0].Enabled = false;

                    //「注記」のロック
                    this.gcTextBox1.ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// 注記入力情報を更新
        /// </summary>
        private bool Save()
        {
            ValidateChildren();
            bCyuukiBindingSource.EndEdit();

            try
            {
                using (System.Transactions.TransactionScope cs = new System.Transactions.TransactionScope())
                {
                    bCyuukiTableAdapter.Connection.Open();
                    //delete
                    DataRow[] temp = this.dsBudget.BCyuuki.Select("", "", System.Data.DataViewRowState.Deleted);
                    if (temp.Length > 0)
                    {
                        this.bCyuukiTableAdapter.Update(temp);
                    }
                    //insert
                    temp = this.dsBudget.BCyuuki.Select("", "", System.Data.DataViewRowState.Added);
                    if (temp.Length > 0)
                    {
                        this.bCyuukiTableAdapter.Update(temp);
                    }
                    //update
                    temp = this.dsBudget.BCyuuki.Select("", "", System.Data.DataViewRowState.ModifiedCurrent);
                    if (temp.Length > 0)
                    {
                        this.bCyuukiTableAdapter.Update(temp);
                    }
                    cs.Complete();
                }
                bCyuukiTableAdapter.Connection.Close();
                return true;
            }
            catch (Exception e)
            {
                bCyuukiTableAdapter.Connection.Close();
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
        /// <param name="reportType">レポートの種類</param>
        /// <param name="segType"></param>
        /// <param name="segId"></param>
        public DialogCyuukiInput(PrintSettlementReport reportType, SegType segType, int segId)
            : this()
        {
            _reportType = reportType;
            _segType = segType;
            _segId = segId;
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
            this.gcTextBox1 = new GrapeCity.Win.Editors.GcTextBox(this.components);
            this.bCyuukiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsBudget = new WELSAVO.KouekiZaimu6.Data.DsBudget();
            this.bCyuukiTableAdapter = new WELSAVO.KouekiZaimu6.Data.DsBudgetTableAdapters.BCyuukiTableAdapter();
            this.gcContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCyuukiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContainerMain
            // 
            this.gcContainerMain.Controls.Add(this.gcTextBox1);
            this.gcContainerMain.Size = new System.Drawing.Size(784, 379);
            this.gcContainerMain.Controls.SetChildIndex(this.gcFunctionKey, 0);
            this.gcContainerMain.Controls.SetChildIndex(this.gcTextBox1, 0);
            // 
            // gcFunctionKey
            // 
            this.gcFunctionKey.Location = new System.Drawing.Point(0, 339);
            this.gcFunctionKey.Size = new System.Drawing.Size(784, 40);
            // 
            // gcTextBox1
            // 
            this.gcTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bCyuukiBindingSource, "Content_text", true));
            this.gcTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTextBox1.Font = new System.Drawing.Font("ＭＳ 明朝", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBox1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gcTextBox1.Location = new System.Drawing.Point(0, 0);
            this.gcTextBox1.Multiline = true;
            this.gcTextBox1.Name = "gcTextBox1";
            this.gcTextBox1.Size = new System.Drawing.Size(784, 339);
            this.gcTextBox1.TabIndex = 2;
            // 
            // bCyuukiBindingSource
            // 
            this.bCyuukiBindingSource.DataMember = "BCyuuki";
            this.bCyuukiBindingSource.DataSource = this.dsBudget;
            // 
            // dsBudget
            // 
            this.dsBudget.DataSetName = "DsBudget";
            this.dsBudget.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bCyuukiTableAdapter
            // 
            this.bCyuukiTableAdapter.ClearBeforeFill = true;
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
            ((System.ComponentModel.ISupportInitialize)(this.gcTextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bCyuukiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBudget)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        private GrapeCity.Win.Editors.GcTextBox gcTextBox1;
        private System.ComponentModel.IContainer components;
        private Data.DsBudget dsBudget;
        private System.Windows.Forms.BindingSource bCyuukiBindingSource;
        private Data.DsBudgetTableAdapters.BCyuukiTableAdapter bCyuukiTableAdapter;
    }
}
