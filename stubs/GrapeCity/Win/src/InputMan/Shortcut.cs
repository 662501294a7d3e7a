// Stand-in for InputMan GcShortcut, GcIme and the date validators (GrapeCity.Win.Editors).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.Win.Editors
{
    public enum ReadingStringOutputMode { None }
    public enum ValueProcessOption { Clear, Restore }

    public interface IShortcutItem { }
    /// <summary>キーと動作の組</summary>
    public class ShortcutItem : IShortcutItem
    {
        public ShortcutItem(GcShortcut owner, Keys[] keys, string action) { Keys = keys; Action = action; }
        public Keys[] Keys { get; }
        public string Action { get; }
    }

    /// <summary>コントロールに登録するショートカットの一覧</summary>
    public class ShortcutCollection
    {
        internal readonly List<KeyValuePair<Keys, string>> Items = new List<KeyValuePair<Keys, string>>();
        public ShortcutCollection() { }
        public ShortcutCollection(Keys[] keys, object[] owners, string[] actions)
        {
            for (int i = 0; i < keys.Length && i < actions.Length; i++) Items.Add(new KeyValuePair<Keys, string>(keys[i], actions[i]));
        }
        public ShortcutCollection(IShortcutItem[] items)
        {
            foreach (var it in items.OfType<ShortcutItem>()) foreach (var k in it.Keys) Items.Add(new KeyValuePair<Keys, string>(k, it.Action));
        }
        public void Add(Keys key, GcShortcut owner, string action) => Items.Add(new KeyValuePair<Keys, string>(key, action));
    }

    /// <summary>コントロールが自分で処理するキー（ファンクションキーより優先する）</summary>
    internal static class KeyClaims
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Control, Func<Keys, bool>> table = new System.Runtime.CompilerServices.ConditionalWeakTable<Control, Func<Keys, bool>>();
        public static void Set(Control c, Func<Keys, bool> claims) { table.Remove(c); table.Add(c, claims); }
        public static bool Claimed(Control c, Keys key)
        {
            for (; c != null; c = c.Parent) if (table.TryGetValue(c, out var f) && f(key)) return true;
            return false;
        }
    }

    /// <summary>キー操作で次/前のコントロールへ移る、値を消す</summary>
    public class GcShortcut : Component, IExtenderProvider
    {
        readonly Dictionary<Control, ShortcutCollection> map = new Dictionary<Control, ShortcutCollection>();

        public GcShortcut() { }
        public GcShortcut(IContainer c) { c?.Add(this); }
        public bool CanExtend(object o) => o is Control;

        public void SetShortcuts(Control control, ShortcutCollection shortcuts)
        {
            if (control == null) return;
            map[control] = shortcuts ?? new ShortcutCollection();
            KeyClaims.Set(control, k => Find(control, k) != null);
            Hook(control, control);
        }
        public void SetShortcuts(object control, ShortcutCollection shortcuts) { if (control is Control c) SetShortcuts(c, shortcuts); }

        public ShortcutCollection GetShortcuts(Control control)
        {
            if (!map.TryGetValue(control, out var s)) SetShortcuts(control, s = new ShortcutCollection());
            return s;
        }

        readonly HashSet<(Control, Control)> hooked = new HashSet<(Control, Control)>();

        void Hook(Control owner, Control c)
        {
            if (!hooked.Add((owner, c))) return;
            c.PreviewKeyDown += (o, e) => { if (Find(owner, e.KeyData) != null) e.IsInputKey = true; };
            c.KeyDown += (o, e) => OnKey(owner, (Control)o, e);
            c.ControlAdded += (o, e) => Hook(owner, e.Control);
            foreach (Control child in c.Controls) Hook(owner, child);
        }

        string Find(Control owner, Keys key) => map.TryGetValue(owner, out var s) ? s.Items.Where(kv => kv.Key == key).Select(kv => kv.Value).FirstOrDefault() : null;

        void OnKey(Control owner, Control source, KeyEventArgs e)
        {
            if (e.Handled) return;
            string action = Find(owner, e.KeyData);
            if (action == null) return;
            // 複数行入力中や一覧表示中の上下キーはそのまま使う
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && (source is ComboBox cb && cb.DroppedDown || source is ListBox || source is TextBox tb && tb.Multiline)) return;
            switch (action)
            {
                case "NextControl": Move(owner, true); break;
                case "PreviousControl": Move(owner, false); break;
                case "ShortcutClear": case "Clear":
                    if (source is GcNumber n) n.Value = null;
                    else if (source is GcDateTime d) d.Value = null;
                    else if (source is TextBoxBase t && !t.ReadOnly) t.Text = "";
                    break;
                // Only the NextControl, PreviousControl, ShortcutClear and Clear action names do
                // anything in this stub. Any other action name registered for a key leaves the key
                // unhandled and passes it on to the control, whereas InputMan's GcShortcut carries
                // out its wider set of actions.
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>登録コントロールの外の、次（前）の選択できるコントロールへ移る</summary>
        internal static void Move(Control from, bool forward)
        {
            var top = from.TopLevelControl as ContainerControl ?? from.FindForm();
            if (top == null) return;
            Control c = from;
            for (int guard = 0; guard < 1000; guard++)
            {
                c = top.GetNextControl(c, forward);
                if (c == null) break;
                if (c == from || IsInside(c, from)) continue;
                if (c.CanSelect && c.TabStop && Visible(c)) { c.Select(); return; }
            }
            top.SelectNextControl(from, forward, true, true, true);
        }

        static bool IsInside(Control c, Control outer) { for (var p = c.Parent; p != null; p = p.Parent) if (p == outer) return true; return false; }
        static bool Visible(Control c) { for (; c != null; c = c.Parent) if (!c.Visible || !c.Enabled) return false; return true; }
    }

    public class ReadingStringOutput
    {
        public ReadingStringOutput(GcTextBox target, ReadingStringOutputMode mode, bool b) { Target = target; }
        public GcTextBox Target { get; }
    }

    /// <summary>IME の読み出力（Mono では読みを取れないので設定を保持するのみ）</summary>
    public class GcIme : Component
    {
        readonly Dictionary<GcTextBox, ReadingStringOutput> outputs = new Dictionary<GcTextBox, ReadingStringOutput>();
        public GcIme() { }
        public GcIme(IContainer c) { c?.Add(this); }
        public void SetReadingStringOutput(GcTextBox source, ReadingStringOutput output) => outputs[source] = output;
    }

    public class ValueProcess { public ValueProcessOption ValueProcessOption { get; set; } }
    public class InvalidDateTimeRange { public DateTime MinValue { get; set; } public DateTime MaxValue { get; set; } }
    public class ValidateActionCollection : List<ValueProcess> { }
    public class ValidateItemCollection : List<object>
    {
        public void Add(InvalidDateTimeRange r) => base.Add(r);
        public void Add(GcDateTimeValidator.InvalidRange r) => base.Add(r);
        public void Remove(GcDateTimeValidator.InvalidRange r) => base.Remove(r);
    }

    /// <summary>日付の入力範囲検証：範囲外なら Clear/Restore を行う</summary>
    public class GcDateTimeValidator : Component
    {
        public class InvalidRange
        {
            public DateTime MinValue { get; set; } = DateTime.MinValue;
            public DateTime MaxValue { get; set; } = DateTime.MaxValue;
            public bool NullIsValid { get; set; } = true;
        }
        readonly Dictionary<GcDateTime, ValidateItemCollection> items = new Dictionary<GcDateTime, ValidateItemCollection>();
        readonly Dictionary<GcDateTime, ValidateActionCollection> actions = new Dictionary<GcDateTime, ValidateActionCollection>();
        readonly Dictionary<GcDateTime, DateTime?> last = new Dictionary<GcDateTime, DateTime?>();

        public GcDateTimeValidator() { }
        public GcDateTimeValidator(IContainer c) { c?.Add(this); }

        public ValidateItemCollection GetValidateItems(GcDateTime c) { Watch(c); return items[c]; }
        public ValidateActionCollection GetValidateActions(GcDateTime c) { Watch(c); return actions[c]; }

        void Watch(GcDateTime c)
        {
            if (items.ContainsKey(c)) return;
            items[c] = new ValidateItemCollection();
            actions[c] = new ValidateActionCollection();
            last[c] = c.Value;
            c.Enter += (o, e) => last[c] = c.Value;
            c.Validated += (o, e) => Check(c);
        }

        /// <summary>範囲の外に値があれば（または空を許さないのに空なら）不正とする</summary>
        internal bool IsInvalid(GcDateTime c)
        {
            var v = c.Value;
            foreach (var it in items[c])
            {
                if (it is InvalidRange r) { if (v.HasValue ? v.Value < r.MinValue || v.Value > r.MaxValue : !r.NullIsValid) return true; }
                else if (it is InvalidDateTimeRange d && v.HasValue && (v.Value < d.MinValue || v.Value > d.MaxValue)) return true;
            }
            return false;
        }

        void Check(GcDateTime c)
        {
            if (!IsInvalid(c)) { last[c] = c.Value; return; }
            foreach (var a in actions[c])
                c.Value = a.ValueProcessOption == ValueProcessOption.Clear ? null : last[c];
        }
    }

    public class GcCommonValidator : GcDateTimeValidator
    {
        public GcCommonValidator() { }
        public GcCommonValidator(IContainer c) : base(c) { }
    }
}
