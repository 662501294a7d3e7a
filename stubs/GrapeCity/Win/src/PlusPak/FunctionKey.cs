// Stand-in for PlusPak GcFunctionKey (GrapeCity.Win.Bars): the F1-F12 button bar raising FunctionKeyDown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.Bars
{
    /// <summary>1 は名前のない値</summary>
    public enum CombinationKeyDisplayMode { Default = 0, Text = 2, Manual = 3, CtrlToC = 4 }

    /// <summary>ファンクションキーのボタン</summary>
    public class FunctionKeyButton : ToolStripButton
    {
        public Keys FunctionKey { get; set; }

        // キー名の文字 (描画のたびに Font を作らない: 捨てた Font の後始末で libgdiplus がフォントを二重に解放するため)
        private static readonly Font KeyFont = new Font(Control.DefaultFont.Name, 7f);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (FunctionKey < Keys.F1 || FunctionKey > Keys.F24) return;
            e.Graphics.DrawString(FunctionKey.ToString(), KeyFont, Enabled ? Brushes.DimGray : Brushes.Silver, 1, 1);
        }
    }

    /// <summary>ボタンの並び（添字 0 = 先頭のボタン）</summary>
    public class FunctionKeyButtonCollection : IEnumerable<FunctionKeyButton>
    {
        readonly GcFunctionKey owner;
        readonly List<FunctionKeyButton> list = new List<FunctionKeyButton>();
        internal FunctionKeyButtonCollection(GcFunctionKey owner) { this.owner = owner; }
        public FunctionKeyButton this[int i] => list[i];
        public FunctionKeyButton this[string name] => list.Find(b => b.Name == name);
        public int Count => list.Count;
        public void AddRange(params FunctionKeyButton[] buttons)
        {
            foreach (var b in buttons)
            {
                list.Add(b);
                owner.Items.Add(b);
                b.Click += owner.ButtonClicked;
            }
        }
        public IEnumerator<FunctionKeyButton> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class FunctionKeyClickEventArgs : EventArgs
    {
        public FunctionKeyClickEventArgs(FunctionKeyButton button, Keys key) { Button = button; Key = key; }
        public FunctionKeyButton Button { get; }
        public Keys Key { get; }
    }

    /// <summary>ファンクションキーバー：ボタンのクリックとフォーム上の F キーで FunctionKeyDown を起こす</summary>
    public class GcFunctionKey : ToolStrip, ISupportInitialize
    {
        Form hooked;

        public GcFunctionKey()
        {
            FunctionKeyButtons = new FunctionKeyButtonCollection(this);
            GripStyle = ToolStripGripStyle.Hidden;
            // 既定はフォームの下端に付く（デザイナは Dock を書かないので、画面はそれを前提に並んでいる）
            Dock = DockStyle.Bottom;
            LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
        }

        public void BeginInit() { }
        public void EndInit() { }
        public FunctionKeyButtonCollection FunctionKeyButtons { get; }
        public CombinationKeyDisplayMode CombinationKeyDisplayMode { get; set; }
        public event KeyEventHandler FunctionKeyDown;
        public event EventHandler<FunctionKeyClickEventArgs> FunctionKeyClick;

        internal void ButtonClicked(object sender, EventArgs e)
        {
            var b = (FunctionKeyButton)sender;
            Raise(b, b.FunctionKey);
        }

        void Raise(FunctionKeyButton b, Keys key)
        {
            // 表の編集中の値は処理の前に確定しておく
            Control focused = hooked;
            while (focused is ContainerControl cc && cc.ActiveControl != null) focused = cc.ActiveControl;
            for (var c = focused; c != null; c = c.Parent) if (c is GrapeCity.Win.MultiRow.GcMultiRow g) { g.EndEdit(); break; }
            FunctionKeyClick?.Invoke(this, new FunctionKeyClickEventArgs(b, key));
            FunctionKeyDown?.Invoke(this, new KeyEventArgs(key));
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            HookForm();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            HookForm();
        }

        void HookForm()
        {
            var f = FindForm();
            if (f == hooked) return;
            if (hooked != null) hooked.KeyDown -= FormKeyDown;
            hooked = f;
            if (f == null) return;
            f.KeyPreview = true;
            f.KeyDown += FormKeyDown;
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.Modifiers != Keys.None || e.KeyCode < Keys.F1 || e.KeyCode > Keys.F12) return;
            if (!Enabled || !Visible) return;
            // 入力中のコントロールが同じキーをショートカットに持つときはそちらに任せる
            Control focused = hooked;
            while (focused is ContainerControl cc && cc.ActiveControl != null) focused = cc.ActiveControl;
            if (focused != hooked && GrapeCity.Win.Editors.KeyClaims.Claimed(focused, e.KeyData)) return;
            foreach (var b in FunctionKeyButtons)
            {
                if (b.FunctionKey != e.KeyCode) continue;
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (b.Enabled && b.Available) Raise(b, e.KeyCode);
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hooked != null) { hooked.KeyDown -= FormKeyDown; hooked = null; }
            base.Dispose(disposing);
        }
    }
}
