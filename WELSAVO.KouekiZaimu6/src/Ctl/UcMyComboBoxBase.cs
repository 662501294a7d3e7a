/*
 * A ComboBox that remembers its selection in a Setting.ini file in the application's startup
 * folder. The file section and key come from IniFileSecName and IniFileKeyName. When the control
 * is created, an empty bound list is re-bound first, and then the stored value is matched against
 * the items and selected. A committed user choice is written back to the file. Value-type
 * selections, and values pushed through a SelectedValue binding, are converted to the type of the
 * list's own values so that a match is found. The static rebinding flag is shared by every
 * instance, and while it is set the re-binding step raises no selection events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Ctl
{
    /// <summary>
    /// コンボボックス基底クラス（選択値をSetting.iniに保存・復元）
    /// </summary>
    public class UcMyComboBoxBase : ComboBox
    {
        /// <summary>
        /// Only a file name is stored here; IniFilePath joins it with Application.StartupPath, so
        /// every combo reads and writes the same file.
        /// </summary>
        private const string INI_FILE_NAME = "Setting.ini";

        /// <summary>画面に載るときの結び直しの間（画面の BindingContext ができ、他のコンボも結び付く）</summary>
        private static bool rebinding;

        /// <summary>
        /// Setting.ini のセクション名
        /// </summary>
        [DefaultValue(null)]
        public string IniFileSecName { get; set; }

        /// <summary>
        /// Setting.ini のキー名
        /// </summary>
        [DefaultValue(null)]
        public string IniFileKeyName { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UcMyComboBoxBase()
        {
            // Bindings are watched as they are added, so a SelectedValue binding made after
            // construction still gets the type conversion.
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
        }

        /// <summary>
        /// 選択値のバインドは、列の値を一覧の値の型にして選ぶ（bit 列と 1/0 の一覧など）
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            var binding = e.Element as Binding;
            // Only newly added bindings to SelectedValue are changed. Other properties and
            // removals pass through untouched.
            if (e.Action != CollectionChangeAction.Add || binding == null || binding.PropertyName != "SelectedValue")
            {
                return;
            }
            // Format runs whenever the data-source value is pushed into the control, so each push
            // is converted to the list's value type before it selects an item.
            binding.Format += (s, args) => args.Value = ToListType(args.Value);
        }

        /// <summary>
        /// 値を一覧の値の型にする（Mono は型が違うと選ばない）
        /// </summary>
        private object ToListType(object value)
        {
            // The type to convert to is taken from the first item's ValueMember value. An empty
            // list or an unset ValueMember gives null, and the value is then returned unchanged.
            object item = Items.Count == 0 || string.IsNullOrEmpty(ValueMember) ? null : FilterItemOnProperty(Items[0], ValueMember);
            // Example: a short 1 against an int list becomes the int 1. A value of the same type,
            // or one that is not IConvertible, such as null, is returned as is. Convert.ChangeType
            // throws if the value cannot be converted, for example a non-numeric string against an
            // int list.
            return item != null && value is IConvertible && value.GetType() != item.GetType() ? Convert.ChangeType(value, item.GetType()) : value;
        }

        /// <summary>
        /// 選択値は、数値を一覧の値の型にして選ぶ（short の区分と int の一覧など。Mono は型が違うと選ばない）
        /// </summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            // Only value types are converted. Strings and other reference values go straight to
            // the base property.
            set { base.SelectedValue = value is ValueType ? ToListType(value) : value; }
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected virtual void InitializeControl()
        {
        }

        /// <summary>
        /// 保存先を使うか
        /// </summary>
        private bool UseIniFile
        {
            // Persistence is off in the designer and whenever either name is missing, so such
            // combos behave like a plain ComboBox.
            get { return !DesignMode && !string.IsNullOrEmpty(IniFileSecName) && !string.IsNullOrEmpty(IniFileKeyName); }
        }

        /// <summary>
        /// Setting.ini のパス
        /// </summary>
        private static string IniFilePath
        {
            get { return Path.Combine(Application.StartupPath, INI_FILE_NAME); }
        }

        /// <summary>
        /// 表示時にSetting.iniの値を復元
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // 画面に載る前に結び付けた一覧が空のままの場合(Mono)、結び直す
            if (DataSource != null && Items.Count == 0)
            {
                // DataSource, DisplayMember and ValueMember are captured before the reset. They
                // are then set again in that order, so the re-bound list shows and returns the
                // same members as before.
                object source = DataSource;
                string display = DisplayMember, member = ValueMember;
                // Setting DataSource to null and back changes the selection. The flag stops those
                // changes from reaching SelectedIndexChanged and SelectedValueChanged listeners.
                rebinding = true;
                DataSource = null;
                DataSource = source;
                DisplayMember = display;
                ValueMember = member;
                rebinding = false;
            }
            if (!UseIniFile)
            {
                return;
            }
            // A missing file, section or key, or an empty stored value, leaves the current
            // selection alone.
            string value = ReadIni(IniFileSecName, IniFileKeyName);
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            for (int i = 0; i < Items.Count; i++)
            {
                // Each item is compared as a string: its ValueMember value, or its display text
                // when no ValueMember is set. Example: a stored "2" matches an item whose value is
                // the int 2.
                object itemValue = string.IsNullOrEmpty(ValueMember) ? GetItemText(Items[i]) : FilterItemOnProperty(Items[i], ValueMember);
                if (itemValue != null && itemValue.ToString() == value)
                {
                    // The first matching item wins. Setting SelectedIndex here raises the normal
                    // change events, because rebinding is false by now.
                    SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// 結び直しの間は選択の変更を知らせない（一覧は画面に載る前から結び付いている）
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            // While rebinding is set, the event is dropped entirely, not deferred.
            if (!rebinding) base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// 結び直しの間は選択値の変更を知らせない
        /// </summary>
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (!rebinding) base.OnSelectedValueChanged(e);
        }

        /// <summary>
        /// 選択確定時にSetting.iniへ保存
        /// </summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            // Only a committed user choice is saved. Selections made in code, including the
            // restore in OnCreateControl, are not written back.
            if (UseIniFile && SelectedIndex >= 0)
            {
                // The stored form mirrors the comparison in OnCreateControl, the value without
                // ValueMember or the display text with it, so the saved string can be matched
                // again later.
                object value = string.IsNullOrEmpty(ValueMember) ? GetItemText(SelectedItem) : SelectedValue;
                WriteIni(IniFileSecName, IniFileKeyName, Convert.ToString(value));
            }
        }

        /// <summary>
        /// Setting.ini から値を読む
        /// </summary>
        private static string ReadIni(string section, string key)
        {
            if (!File.Exists(IniFilePath))
            {
                return null;
            }
            string current = null;
            // The file is read as UTF-8 each time, with no caching. Each line is trimmed before
            // the section and key tests.
            foreach (string line in File.ReadAllLines(IniFilePath, Encoding.UTF8))
            {
                string s = line.Trim();
                if (s.StartsWith("[") && s.EndsWith("]"))
                {
                    current = s.Substring(1, s.Length - 2);
                }
                else if (current == section && s.StartsWith(key + "="))
                {
                    // Returns the first key= line inside the requested section and takes
                    // everything after the first '=' as the value. A space before '=' means the
                    // key does not match.
                    return s.Substring(key.Length + 1);
                }
            }
            return null;
        }

        /// <summary>
        /// Setting.ini へ値を書く
        /// </summary>
        private static void WriteIni(string section, string key, string value)
        {
            var lines = File.Exists(IniFilePath) ? new List<string>(File.ReadAllLines(IniFilePath, Encoding.UTF8)) : new List<string>();
            // The section header is matched after trimming. The first header with this name is
            // used.
            int sectionLine = lines.FindIndex(x => x.Trim() == "[" + section + "]");
            if (sectionLine < 0)
            {
                // A section not found in the file is added at its end, together with the key.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                int i = sectionLine + 1;
                // Scans only the lines of this section, up to the next header or the end of the
                // file. The first line that starts with key= is replaced in place.
                for (; i < lines.Count && !lines[i].Trim().StartsWith("["); i++)
                {
                    if (lines[i].Trim().StartsWith(key + "="))
                    {
                        lines[i] = key + "=" + value;
                        break;
                    }
                }
                // i stops at the next header or at the end when the key was not found, so the new
                // line goes at the end of the section. Example: for [A] x=1 [B] and key y in A, i
                // stops at [B] and y=… is inserted before it. After a replacement, i points at the
                // replaced line and nothing is inserted.
                if (i == lines.Count || lines[i].Trim().StartsWith("["))
                {
                    lines.Insert(i, key + "=" + value);
                }
            }
            // A failed write is swallowed. The on-screen selection stands, but it is not
            // persisted, and the next restore reads the older value.
            try
            {
                File.WriteAllLines(IniFilePath, lines, Encoding.UTF8);
            }
            catch (IOException)
            {
                // 保存できなくても選択は続ける
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
