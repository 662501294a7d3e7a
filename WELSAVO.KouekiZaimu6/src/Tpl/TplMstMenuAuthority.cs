/*
 * Defines a MultiRow grid template with one column header section and one data row per record.
 * Each row shows a row header, a read-only menu name bound to "MenuName" and an editable authority
 * level bound to "AuthorityLevel". The level cell takes at most two integer digits and no
 * decimals. A range validator marks any value outside 0 to 99, including an empty value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
namespace WELSAVO.KouekiZaimu6.Tpl
{
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class TplMstMenuAuthority : GrapeCity.Win.MultiRow.Template
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// All cell layout, styling and data binding is built by InitializeComponent.
        /// </summary>
        public TplMstMenuAuthority()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region テンプレートデザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.colHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellMenuName = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.colHeaderCellAuthority = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.rowHeaderCell = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.txtCellMenuName = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.gcNumCellAuthorityLevel = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.Row.Cells.Add(this.rowHeaderCell);
            this.Row.Cells.Add(this.txtCellMenuName);
            this.Row.Cells.Add(this.gcNumCellAuthorityLevel);
            this.Row.Height = 20;
            this.Row.Width = 366;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.colHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellMenuName);
            this.columnHeaderSection1.Cells.Add(this.colHeaderCellAuthority);
            this.columnHeaderSection1.Height = 22;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 366;
            // 
            // colHeaderCell1
            // 
            this.colHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHeaderCell1.Location = new System.Drawing.Point(2, 2);
            this.colHeaderCell1.Name = "colHeaderCell1";
            this.colHeaderCell1.Size = new System.Drawing.Size(16, 20);
            this.colHeaderCell1.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), Border = new GrapeCity.Win.MultiRow.RoundedBorder() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), TopLeftCornerLine = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), TopLeftCornerRadius = 0.2F }, DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), DisabledForeColor = System.Drawing.Color.Black };
            this.colHeaderCell1.TabIndex = 0;
            // 
            // colHeaderCellMenuName
            // 
            this.colHeaderCellMenuName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHeaderCellMenuName.Location = new System.Drawing.Point(18, 2);
            this.colHeaderCellMenuName.Name = "colHeaderCellMenuName";
            this.colHeaderCellMenuName.Size = new System.Drawing.Size(267, 20);
            this.colHeaderCellMenuName.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen) }, DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), DisabledForeColor = System.Drawing.Color.Black, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.MiddleLeft, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.colHeaderCellMenuName.TabIndex = 1;
            this.colHeaderCellMenuName.Value = "メニュー名称";
            // 
            // colHeaderCellAuthority
            // 
            this.colHeaderCellAuthority.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colHeaderCellAuthority.Location = new System.Drawing.Point(285, 2);
            this.colHeaderCellAuthority.Name = "colHeaderCellAuthority";
            this.colHeaderCellAuthority.Size = new System.Drawing.Size(81, 20);
            this.colHeaderCellAuthority.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), Border = new GrapeCity.Win.MultiRow.RoundedBorder() { Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), TopRightCornerLine = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen), TopRightCornerRadius = 0.2F }, DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), DisabledForeColor = System.Drawing.Color.Black, Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), TextAdjustment = GrapeCity.Win.MultiRow.TextAdjustment.MiddleLeft, UseCompatibleTextRendering = GrapeCity.Win.MultiRow.MultiRowTriState.True };
            this.colHeaderCellAuthority.TabIndex = 2;
            this.colHeaderCellAuthority.Value = "権限レベル";
            // 
            // rowHeaderCell
            // 
            this.rowHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell.Location = new System.Drawing.Point(2, 0);
            this.rowHeaderCell.Name = "rowHeaderCell";
            this.rowHeaderCell.Size = new System.Drawing.Size(16, 20);
            this.rowHeaderCell.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), Border = new GrapeCity.Win.MultiRow.Border() { Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.DarkGreen) }, DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(236)))), ((int)(((byte)(207))))), DisabledForeColor = System.Drawing.Color.Black, Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), ForeColor = System.Drawing.Color.Black, Format = "#0" };
            this.rowHeaderCell.TabIndex = 0;
            this.rowHeaderCell.ValueFormat = "%1%";
            // 
            // txtCellMenuName
            // 
            this.txtCellMenuName.DataField = "MenuName";
            this.txtCellMenuName.Location = new System.Drawing.Point(19, 0);
            this.txtCellMenuName.Name = "txtCellMenuName";
            this.txtCellMenuName.ReadOnly = true;
            this.txtCellMenuName.Selectable = false;
            this.txtCellMenuName.Size = new System.Drawing.Size(266, 20);
            this.txtCellMenuName.Style = new GrapeCity.Win.MultiRow.CellStyle() { DisabledBackColor = System.Drawing.Color.Transparent, DisabledForeColor = System.Drawing.Color.Black, Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), Format = "", TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft };
            this.txtCellMenuName.TabIndex = 1;
            // 
            // gcNumCellAuthorityLevel
            // 
            this.gcNumCellAuthorityLevel.AlternateText.Zero.Text = "0";
            this.gcNumCellAuthorityLevel.DataField = "AuthorityLevel";
            this.gcNumCellAuthorityLevel.DisplayFields.Add(new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField());
            this.gcNumCellAuthorityLevel.DisplayFields.Add(new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField() { GroupSizes = new int[] {
            3}});
            this.gcNumCellAuthorityLevel.DropDown.AllowDrop = false;
            this.gcNumCellAuthorityLevel.ExitOnArrowKey = true;
            this.gcNumCellAuthorityLevel.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumCellAuthorityLevel.Fields.IntegerPart.MaxDigits = 2;
            this.gcNumCellAuthorityLevel.HighlightText = true;
            this.gcNumCellAuthorityLevel.Location = new System.Drawing.Point(285, 0);
            this.gcNumCellAuthorityLevel.Name = "gcNumCellAuthorityLevel";
            this.gcNumCellAuthorityLevel.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter))), "ApplyRecommendedValue")});
            this.gcNumCellAuthorityLevel.Size = new System.Drawing.Size(81, 20);
            this.gcNumCellAuthorityLevel.Spin.AllowSpin = false;
            this.gcNumCellAuthorityLevel.Style = new GrapeCity.Win.MultiRow.CellStyle() { BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))), Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128))), Format = "N0", ImeMode = System.Windows.Forms.ImeMode.Disable, TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight };
            this.gcNumCellAuthorityLevel.TabIndex = 2;
            this.gcNumCellAuthorityLevel.ToolTipText = "0～99を入力";
            this.gcNumCellAuthorityLevel.Validators.Add(new GrapeCity.Win.MultiRow.RangeValidator() { Actions = { new GrapeCity.Win.MultiRow.IconNotify() { IconTip = "100以上は設定できません。" } }, MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0}), MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0}), NullIsValid = false });
            this.gcNumCellAuthorityLevel.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 42;
            this.Width = 366;
        }
        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellMenuName;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell colHeaderCellAuthority;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell;
        private GrapeCity.Win.MultiRow.TextBoxCell txtCellMenuName;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumCellAuthorityLevel;
    }
}
