using System;
using System.Collections.Generic;
using System.Data;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    partial class UcSelectKbn
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private UcComboSeg ucComboSeg;
        private UcComboSegItem ucComboSegItem;

        /// <summary>
        /// Segが変わった時のイベントハンドラ
        /// </summary>
        public event SegChangeEventHandler SegChanged;

        /// <summary>
        /// 選択されているSegType
        /// </summary>
        public Common.SegType SelectedSegType
        {
            get
            {
                if (this.ucComboSeg.SelectedValue == null)
                    return Common.SegType.Non;
                return (Common.SegType)this.ucComboSeg.SelectedValue;
            }
            set
            {
                this.ucComboSeg.SelectedValue = value;
            }
        }

        /// <summary>
        /// 選択されているSegメンバID
        /// </summary>
        public int SelectedSegID
        {
            get
            {
                if (this.ucComboSegItem.SelectedValue == null)
                    return 0;
                return (int)this.ucComboSegItem.SelectedValue;
            }
            set
            {
                this.ucComboSegItem.SelectedValue = value;
            }
        }

        /// <summary>
        /// 選択されているSegメンバ名
        /// </summary>
        public string SelectedSegName
        {
            get
            {
                return this.ucComboSegItem.Text;
            }
        }

        /// <summary>
        /// 全体選択が可能かどうか
        /// </summary>
        public bool CanAllTotal
        {
            get
            {
                return this.ucComboSegItem.CanAllTotal;
            }

            set
            {
                this.ucComboSegItem.CanAllTotal = value;
            }
        }

        /// <summary>
        /// 選択されているSegメンバに含まれる補助科目IDテーブル(補助科目並び順)
        /// </summary>
        public System.Data.DataTable dtSubSegIds
        {
            get
            {
                List<int> subSegIdList = new List<int>();
                if (this.SelectedSegID == 0)//全体選択
                {
                    foreach (Data.DsSeg.QMasSubSegDspRow dsSubSegDr in this.qMasSubSegDspDataTable)
                    {
                        subSegIdList.Add(dsSubSegDr.ID);
                    }
                }
                else
                {
                    if (this.SelectedSegType == Common.SegType.JigyoKbn)
                    {
                        subSegIdList.Add(this.SelectedSegID);
                    }
                    else if (this.SelectedSegType == Common.SegType.KaikeiKbn)
                    {
                        foreach (Data.DsSeg.QMasSubSegDspRow dsSubSegDr in this.qMasSubSegDspDataTable.Where(x => !x.Is会計区分IDNull() && x.会計区分ID == this.SelectedSegID))
                        {
                            subSegIdList.Add(dsSubSegDr.ID);
                        }
                    }
                    else if (this.SelectedSegType == Common.SegType.JigyoGroup)
                    {
                        foreach (Data.DsSeg.QMasSubSegDspRow dsSubSegDr in this.qMasSubSegDspDataTable.Where(x => !x.IsGroupIDNull() && x.GroupID == this.SelectedSegID))
                        {
                            subSegIdList.Add(dsSubSegDr.ID);
                        }
                    }
                    else if (this.SelectedSegType == Common.SegType.Year16)
                    {
                        foreach (Data.DsSeg.QMasSubSegDspRow dsSubSegDr in this.qMasSubSegDspDataTable.Where(x => !x.IsSeg16YearIDNull() && x.Seg16YearID == this.SelectedSegID))
                        {
                            subSegIdList.Add(dsSubSegDr.ID);
                        }
                    }
                }
                System.Data.DataTable dt = new System.Data.DataTable();
                dt.Columns.Add("val", Type.GetType("System.Int32"));
                foreach (var id in subSegIdList)
                {
                    var dr = dt.NewRow();
                    dr["val"] = id;
                    dt.Rows.Add(dr);
                }

                return dt;
            }
        }

        /// <summary>
        /// 全体選択肢の文字列
        /// </summary>
        public string AllTotalString
        {
            get
            {
                return this.ucComboSegItem.AllTotalString;
            }

            set
            {
                this.ucComboSegItem.AllTotalString = value;
            }
        }

        private Data.DsSeg.QMasSubSegDspDataTable qMasSubSegDspDataTable = new Data.DsSeg.QMasSubSegDspDataTable();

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

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ucComboSegItem = new UcComboSegItem(this.components);
            this.ucComboSeg = new UcComboSeg(this.components);
            this.SuspendLayout();
            // 
            // ucComboSegItem
            // 
            this.ucComboSegItem.ActiveSegType = Common.SegType.KaikeiKbn;
            this.ucComboSegItem.AllTotalString = "(全体合計)";
            this.ucComboSegItem.CanAllTotal = false;
            this.ucComboSegItem.CanNonSet = false;
            this.ucComboSegItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucComboSegItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ucComboSegItem.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSegItem.FormattingEnabled = true;
            this.ucComboSegItem.Location = new System.Drawing.Point(0, 40);
            this.ucComboSegItem.Name = "ucComboSegItem";
            this.ucComboSegItem.SelectedOuterID = 0;
            this.ucComboSegItem.Size = new System.Drawing.Size(287, 31);
            this.ucComboSegItem.TabIndex = 1;
            this.ucComboSegItem.SelectedValueChanged += new System.EventHandler(this.ucComboSegItem_SelectedValueChanged);
            // 
            // ucComboSeg
            // 
            this.ucComboSeg.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucComboSeg.FormattingEnabled = true;
            this.ucComboSeg.Location = new System.Drawing.Point(0, 3);
            this.ucComboSeg.Name = "ucComboSeg";
            this.ucComboSeg.Size = new System.Drawing.Size(287, 31);
            this.ucComboSeg.TabIndex = 0;
            this.ucComboSeg.SelectedValueChanged += new System.EventHandler(this.ucComboSeg_SelectedValueChanged);
            // 
            // UcSelectKbn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucComboSegItem);
            this.Controls.Add(this.ucComboSeg);
            this.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UcSelectKbn";
            this.Size = new System.Drawing.Size(290, 73);
            this.Resize += new System.EventHandler(this.UcSelectKbn_Resize);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Initialize()
        {
            this.ucComboSeg.SelectedValueChanged -= new EventHandler(ucComboSeg_SelectedValueChanged);
            this.ucComboSeg.FillComboData();
            this.ucComboSeg.SelectedValueChanged += new EventHandler(ucComboSeg_SelectedValueChanged);
            this.ChangeSeg();

            using (Data.DsSegTableAdapters.QMasSubSegDspTableAdapter ta = new Data.DsSegTableAdapters.QMasSubSegDspTableAdapter())
            {
                ta.FillByActiveSeg(this.qMasSubSegDspDataTable);
            }
        }

        private void ChangeSeg()
        {
            this.ucComboSegItem.ActiveSegType = (Common.SegType)this.ucComboSeg.SelectedValue;
            this.ucComboSegItem.SelectedValueChanged -= new EventHandler(ucComboSegItem_SelectedValueChanged);
            this.ucComboSegItem.FillComboData();
            this.ucComboSegItem.SelectedValueChanged += new EventHandler(ucComboSegItem_SelectedValueChanged);
        }

        /// <summary>
        /// Top区分名を返す
        /// </summary>
        public string GetTopSegName()
        {
            return this.ucComboSegItem.TopSegShortName;
        }

        private void ucComboSeg_SelectedValueChanged(object sender, EventArgs e)
        {
            this.ChangeSeg();
            if (this.SegChanged != null)
            {
                var eParam = new SegChangeEventArgs();
                eParam.SegType = this.SelectedSegType;
                eParam.ID = this.SelectedSegID;

                this.SegChanged(sender, eParam);
            }
        }

        private void ucComboSegItem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.SegChanged != null)
            {
                var eParam = new SegChangeEventArgs();
                eParam.SegType = this.SelectedSegType;
                eParam.ID = this.SelectedSegID;

                this.SegChanged(sender, eParam);
            }
        }

        /// <summary>
        /// コントロールのリサイズ
        /// </summary>
        private void UcSelectKbn_Resize(object sender, EventArgs e)
        {
            this.ucComboSeg.Size = new System.Drawing.Size(this.Size.Width, this.ucComboSeg.Size.Height);
            this.ucComboSegItem.Size = new System.Drawing.Size(this.Size.Width, this.ucComboSegItem.Size.Height);
        }

        #region "－－－－－ SegChangedイベント関連 －－－－－"
        public delegate void SegChangeEventHandler(object sender, SegChangeEventArgs e);

        public class SegChangeEventArgs : EventArgs
        {
            public Common.SegType SegType;
            public int ID;
        }
        #endregion
    }
}
