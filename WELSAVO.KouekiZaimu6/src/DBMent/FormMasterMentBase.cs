/*
 * Base form for master maintenance screens. It runs the overridable InitializeForm on load, but
 * not in the designer, and lets the user move grid rows by drag and drop. MouseDown arms a drag
 * only while DragComplate has a handler, MouseMove starts the drag with the sorted selected row
 * indices, and DragDrop works out the target index and raises DragComplate. The data itself is
 * moved by the event handler, not here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.DBMent
{
    /// <summary>
    /// マスタメンテナンス画面の基底フォーム（入力欄・一覧・行のドラッグ移動）
    /// </summary>
    public partial class FormMasterMentBase : UIBaseForm.FormBase
    {
        /// <summary>
        /// 行のドラッグ移動完了イベントハンドラ
        /// </summary>
        public delegate void DragCompleteEventHandler(object sender, DragCompleteEventArgs e);

        /// <summary>
        /// 行のドラッグ移動完了
        /// </summary>
        public event DragCompleteEventHandler DragComplate;

        /// <summary>
        /// ドラッグを始めた位置
        /// </summary>
        private Point _dragStart = Point.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMasterMentBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面初期化
        /// </summary>
        protected virtual void InitializeForm()
        {
        }

        /// <summary>
        /// 表示時に画面初期化
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                InitializeForm();
            }
        }

        #region 行のドラッグ移動
        private void gcMultiRow_MouseDown(object sender, MouseEventArgs e)
        {
            // Point.Empty doubles as the "no drag pending" mark, so a right press or no subscriber
            // disarms dragging. A press at exactly (0,0) is also treated as unarmed.
            _dragStart = (e.Button == MouseButtons.Left && DragComplate != null) ? e.Location : Point.Empty;
        }

        private void gcMultiRow_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragStart == Point.Empty || e.Button != MouseButtons.Left)
            {
                return;
            }
            Size dragSize = SystemInformation.DragSize;
            // The drag starts only once the pointer leaves the system drag rectangle on either
            // axis; with a 4x4 DragSize, a move of 3 px right and 2 px down is still ignored.
            if (Math.Abs(e.X - _dragStart.X) < dragSize.Width && Math.Abs(e.Y - _dragStart.Y) < dragSize.Height)
            {
                return;
            }
            List<int> rows = gcMultiRow.SelectedRows.Select(x => x.Index).OrderBy(x => x).ToList();
            // Cleared before DoDragDrop, which blocks until the drop finishes, so further moves
            // cannot start a second drag.
            _dragStart = Point.Empty;
            if (rows.Count > 0)
            {
                gcMultiRow.DoDragDrop(rows, DragDropEffects.Move);
            }
        }

        private void gcMultiRow_DragOver(object sender, DragEventArgs e)
        {
            // Only data carrying a List<int>, as built by the MouseMove handler, gets the move
            // cursor.
            e.Effect = e.Data.GetDataPresent(typeof(List<int>)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        private void gcMultiRow_DragDrop(object sender, DragEventArgs e)
        {
            var rows = e.Data.GetData(typeof(List<int>)) as List<int>;
            if (rows == null)
            {
                return;
            }
            Point p = gcMultiRow.PointToClient(new Point(e.X, e.Y));
            HitTestInfo hit = gcMultiRow.HitTest(p.X, p.Y);
            // Drops outside any row (negative index) or onto one of the dragged rows do nothing.
            if (hit == null || hit.RowIndex < 0 || rows.Contains(hit.RowIndex))
            {
                return;
            }
            // 選択行を抜いた後の挿入位置
            int dropRowIndex = hit.RowIndex - rows.Count(x => x < hit.RowIndex);
            // 行はデータ表の中で移されるため、並べ替え（Sort）を外して表の順に見せる
            bindingSource.RemoveSort();
            // For example, dragging rows [1,2] onto row 5 gives 5 - 2 = 3, the index row 5 has
            // once rows 1 and 2 are removed, and dragging [4] onto row 1 gives 1.
            DragComplate?.Invoke(this, new DragCompleteEventArgs(rows, dropRowIndex));
        }
        #endregion

        /// <summary>
        /// 行のドラッグ移動完了イベント引数
        /// </summary>
        public class DragCompleteEventArgs : EventArgs
        {
            /// <summary>移動した行（昇順）</summary>
            public List<int> listRowIndexSelect { get; private set; }

            /// <summary>移動先の行</summary>
            public int DropRowIndex { get; private set; }

            /// <summary>
            /// The list is stored by reference, not copied, and arrives sorted ascending from the
            /// drag start.
            /// </summary>
            public DragCompleteEventArgs(List<int> listRowIndexSelect, int dropRowIndex)
            {
                this.listRowIndexSelect = listRowIndexSelect;
                this.DropRowIndex = dropRowIndex;
            }
        }
    }
}
