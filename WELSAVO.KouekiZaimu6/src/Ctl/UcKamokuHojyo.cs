/*
 * Combines an account picker (ucKamoku1) and a sub-account picker (ucHojyo1) into one control, and
 * forwards most properties straight to one of the two. When the account picker raises
 * ValueChanged, the sub-account picker is enabled only if the chosen account carries HojyoFlg. In
 * that case it is filtered to that account's ItemID. Its HojyoID is cleared when the account
 * changes or has no sub-accounts. Fill(year) loads both pickers for the given year.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;
using WELSAVO.KouekiZaimu6.Event;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    public class UcKamokuHojyo : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Container that owns gcShortcut1; it is disposed in Dispose.
        /// </summary>
        private IContainer components;

        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;

        private UcKamokuInput2 ucKamoku1;

        public UcHojyo ucHojyo1;

        [Description("総勘定科目、資金収支科目いずれの種類の科目を設定するかを取得します。")]
        [Category("WELSAVO")]
        public ABKaikeiType ABKaikei
        {
            set
            {
                ucKamoku1.ABKaikei = value;
            }
        }

        [Description("区分種類を取得・設定します。")]
        [Category("WELSAVO")]
        public SegType SegType
        {
            set
            {
                ucKamoku1.SegType = value;
            }
        }

        [Description("区分IDを取得・設定します。")]
        [Category("WELSAVO")]
        public int SegID
        {
            // Write-only; the value is stored on the account picker as subSegId.
            set
            {
                ucKamoku1.subSegId = value;
            }
        }

        public string kamokuSeisituFilter { set => ucKamoku1.kamokuSeisituFilter = value; }

        public int? ItemID
        {
            get
            {
                return ucKamoku1.ItemID;
            }
            // A null value clears the selection by setting the inner InputID to 0 instead of
            // assigning ItemID.
            set
            {
                if (value.HasValue)
                {
                    ucKamoku1.ItemID = value.Value;
                }
                else
                {
                    ucKamoku1.InputID = 0;
                }
            }
        }

        public int? InputID
        {
            get
            {
                return ucKamoku1.InputID;
            }
            // Zero and negative values become null, so 0 and -3 both clear the input while 7 is
            // passed through.
            set
            {
                if (value.HasValue && 0 < value.Value)
                {
                    ucKamoku1.InputID = value;
                }
                else
                {
                    ucKamoku1.InputID = null;
                }
            }
        }

        [Description("科目名称を取得します。")]
        [Category("WELSAVO")]
        public string KamokuName => ucKamoku1.KamokuName;

        [Description("補助FLGを取得します。")]
        [Category("WELSAVO")]
        public bool HojyoFlg => ucKamoku1.HojyoFlg;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(true)]
        [Description("補助科目IDを取得します。")]
        [Category("WELSAVO")]
        public int HojyoID
        {
            get
            {
                return ucHojyo1.HojyoID;
            }
            set
            {
                ucHojyo1.HojyoID = value;
            }
        }

        [Description("補助科目名称を取得します。")]
        [Category("WELSAVO")]
        public string HojyoName => ucHojyo1.HojyoName;

        public int? HojyoCD => ucHojyo1.HojyoCD;

        public List<KeyValuePair<string, string>> itemsKamokuFirstChar { get => ucKamoku1.itemsKamokuFirstChar; set => ucKamoku1.itemsKamokuFirstChar = value; }
        /// <summary>
        /// The sub-account picker starts disabled until a ValueChanged event reports an account
        /// with HojyoFlg.
        /// </summary>
        public UcKamokuHojyo()
        {
            InitializeComponent();
            ucHojyo1.Enabled = false;
        }

        private void UcKamokuHojyoInput_Resize(object sender, EventArgs e)
        {
        }

        private void ucKamoku1_ValueChanged(object sender, SelectedKamokuIdEventArgs e)
        {
            ucHojyo1.Enabled = e.HojyoFlg;

            if (e.HojyoFlg)
            {
                // HojyoID is reset only when the filter actually changes, so choosing ItemID 12
                // and then 12 again keeps the chosen sub-account.
                if (ucHojyo1.FilterItemID != e.ItemID)
                {
                    ucHojyo1.FilterItemID = e.ItemID;
                    ucHojyo1.HojyoID = 0;
                }
                // Focus moves on only when the account picker is this control's active control, so
                // changes made while focus is elsewhere leave focus where it is.
                if (ActiveControl == ucKamoku1)
                {
                    ucHojyo1.Focus();
                }
            } else
            {
                ucHojyo1.HojyoID = 0;
            }
        }

        /// <summary>
        /// Sets year on the account picker before its fill() runs, then loads the sub-account
        /// picker with the same year.
        /// </summary>
        public void Fill(Int16 year)
        {
            ucKamoku1.year = year;
            ucKamoku1.fill();
            
            ucHojyo1.Fill(year);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Return on either picker is bound to NextControl through gcShortcut1, and the tab order
        /// puts the account picker (2) before the sub-account picker (3).
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(components);
            ucHojyo1 = new UcHojyo();
            ucKamoku1 = new UcKamokuInput2();
            ((System.ComponentModel.ISupportInitialize)ucHojyo1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ucKamoku1).BeginInit();
            this.SuspendLayout();
            // ucHojyo1
            ucHojyo1.FilterItemID = 0;
            ucHojyo1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ucHojyo1.HojyoCD = null;
            ucHojyo1.Location = new System.Drawing.Point(0, 30);
            ucHojyo1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            ucHojyo1.Name = "ucHojyo1";
            gcShortcut1.SetShortcuts(ucHojyo1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { gcShortcut1 }, new string[] { "NextControl" }));
            ucHojyo1.Size = new System.Drawing.Size(365, 25);
            ucHojyo1.SizeFix = false;
            ucHojyo1.TabIndex = 3;
            ucHojyo1.Year = 0;
            // ucKamoku1
            ucKamoku1.ABKaikei = ABKaikeiType.AKaikei;
            ucKamoku1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ucKamoku1.InputID = null;
            ucKamoku1.itemsKamokuFirstChar = null;
            ucKamoku1.kamokuSeisituFilter = "";
            ucKamoku1.Location = new System.Drawing.Point(0, 0);
            ucKamoku1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            ucKamoku1.Name = "ucKamoku1";
            ucKamoku1.SegType = SegType.Non;
            gcShortcut1.SetShortcuts(ucKamoku1, new GrapeCity.Win.Editors.ShortcutCollection(new System.Windows.Forms.Keys[] { System.Windows.Forms.Keys.Return }, new object[] { gcShortcut1 }, new string[] { "NextControl" }));
            ucKamoku1.Size = new System.Drawing.Size(365, 25);
            ucKamoku1.SizeFix = true;
            ucKamoku1.subSegId = 0;
            ucKamoku1.TabIndex = 2;
            ucKamoku1.year = 0;
            ucKamoku1.ValueChanged += ucKamoku1_ValueChanged;
            // UcKamokuHojyo
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(ucHojyo1);
            Controls.Add(ucKamoku1);
            Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "UcKamokuHojyo";
            Size = new System.Drawing.Size(365, 57);
            Resize += UcKamokuHojyoInput_Resize;
            ((System.ComponentModel.ISupportInitialize)ucHojyo1).EndInit();
            ((System.ComponentModel.ISupportInitialize)ucKamoku1).EndInit();
            ResumeLayout(false);
        }

    }
}
