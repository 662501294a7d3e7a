/*
 * Helpers for GrapeCity GcComboBox. ResizeCombo sizes the dropdown to its visible columns.
 * ShowKamokuView opens a temporary modal window with a TreeView of items built from a DataTable,
 * and writes the picked item's 科目ID into the combo's SelectedValue. The tree is built in one pass
 * over rows sorted by 科目ID. Each row's 大中小細 level attaches it under the most recent node of a
 * shallower level.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace WELSAVO.KouekiZaimu6.Common
{
    /// <summary>
    /// 複数列コンボボックス（GcComboBox）の共通処理
    /// </summary>
    public static class gcComboBoxMethod
    {
        /// <summary>
        /// ドロップダウンの幅を表示列の幅の合計に合わせます。
        /// </summary>
        /// <param name="combo">複数列コンボボックス</param>
        public static void ResizeCombo(GcComboBox combo)
        {
            int width = 0;
            for (int i = 0; i < combo.ListColumns.Count; i++)
            {
                if (combo.ListColumns[i].Visible)
                {
                    width += combo.ListColumns[i].Width;
                }
            }
            // Hidden columns are skipped. Example: visible widths 80 and 200 plus a hidden 50 give
            // 280 plus the scrollbar width, so a vertical scrollbar does not cover the last
            // column.
            combo.DropDown.Width = width + SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// 科目を階層のツリーで表示し、選んだ科目をコンボボックスに設定します。
        /// </summary>
        /// <param name="combo">科目コンボボックス（値は科目ID）</param>
        /// <param name="dt">科目の一覧（科目ID・科目表示用・大中小細・入力ID）</param>
        public static void ShowKamokuView(GcComboBox combo, DataTable dt)
        {
            using (var form = new Form())
            using (var tree = new TreeView())
            {
                form.Text = "科目選択";
                form.StartPosition = FormStartPosition.CenterParent;
                form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                form.ShowInTaskbar = false;
                form.Size = new Size(360, 480);
                tree.Dock = DockStyle.Fill;
                tree.Font = combo.Font;
                form.Controls.Add(tree);

                // 科目ID順に並べ、直前の上位階層の下に入れる
                var parents = new Dictionary<int, TreeNode>();
                // An empty filter selects every row. The sort matters because parents are taken
                // from the last node seen at each level.
                foreach (DataRow row in dt.Select(string.Empty, "科目ID"))
                {
                    int level = Convert.ToInt32(row["大中小細"]);
                    // Rows with no 入力ID get no prefix and a null Tag, so the select action ignores
                    // them and they act only as headings.
                    string code = row["入力ID"] == DBNull.Value ? string.Empty : Convert.ToString(row["入力ID"]);
                    var node = new TreeNode((code.Length == 0 ? string.Empty : code + " : ") + Convert.ToString(row["科目表示用"]));
                    node.Tag = code.Length == 0 ? null : row["科目ID"];
                    TreeNode parent = null;
                    // Searches from level-1 down to 1 for the nearest recorded node. Example: rows
                    // at levels 1, 2, 4 put the level-4 node under the level-2 node. Level 1, or
                    // no shallower node seen yet, goes to the root.
                    for (int i = level - 1; 0 < i && parent == null; i--)
                    {
                        parents.TryGetValue(i, out parent);
                    }
                    if (parent == null)
                    {
                        tree.Nodes.Add(node);
                    }
                    else
                    {
                        parent.Nodes.Add(node);
                    }
                    parents[level] = node;
                    // Drops recorded nodes deeper than this one, stopping at the first missing
                    // level. Example: after levels 1, 2, 3, a new level-2 row removes level 3, so
                    // a later level-4 row is not placed under the old branch.
                    for (int i = level + 1; parents.Remove(i); i++)
                    {
                    }
                }
                tree.ExpandAll();

                // Setting DialogResult on the modal form closes it. The Tag is written to
                // SelectedValue as a string.
                Action select = () =>
                {
                    if (tree.SelectedNode != null && tree.SelectedNode.Tag != null)
                    {
                        combo.SelectedValue = tree.SelectedNode.Tag.ToString();
                        form.DialogResult = DialogResult.OK;
                    }
                };
                tree.NodeMouseDoubleClick += (s, e) => select();
                tree.KeyDown += (s, e) =>
                {
                    if (e.KeyCode == Keys.Enter) select();
                    else if (e.KeyCode == Keys.Escape) form.DialogResult = DialogResult.Cancel;
                };
                // The combo's form owns the dialog. Esc or closing the window returns without
                // touching the combo, and both objects are disposed on return.
                form.ShowDialog(combo.FindForm());
            }
        }
    }
}
