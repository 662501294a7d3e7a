/*
 * Wraps a search screen's multi-row grid: the static factory builds a private subclass that binds
 * the grid to a BindingSource and keeps it in MultiRow for subclasses.
 */
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;

namespace WELSAVO.KouekiZaimu6.Search
{
    /// <summary>
    /// 検索画面の一覧（複数行）とデータの結び付け
    /// </summary>
    public abstract class AbstractMultiRowMethod
    {
        /// <summary>一覧</summary>
        protected GcMultiRow MultiRow { get; private set; }

        /// <summary>
        /// バインディングソースで一覧を表示する処理を作成します。
        /// </summary>
        public static AbstractMultiRowMethod createMethodWithBindingSource(GcMultiRow multiRow, BindingSource bindingSource)
        {
            return new BindingSourceMethod(multiRow, bindingSource);
        }

        /// <summary>
        /// バインディングソースで表示する処理
        /// </summary>
        private sealed class BindingSourceMethod : AbstractMultiRowMethod
        {
            public BindingSourceMethod(GcMultiRow multiRow, BindingSource bindingSource)
            {
                // The nested class can set MultiRow despite its private setter, because nested
                // types share their enclosing type's private access.
                MultiRow = multiRow;
                // From here the grid shows whatever rows the binding source exposes.
                multiRow.DataSource = bindingSource;
            }
        }
    }
}
