/*
 * Integration tests against the program database that check two behaviours the jobs depend on. The
 * first checks that a failed multi-name lock request through FncZ leaves none of its names held.
 * The second checks that rewriting a journal slip's detail line leaves before and after rows in
 * the body history. Both tests use the shared "program" collection fixture and release what they
 * create.
 */
using System;
using System.Data;
using System.Linq;
using WELSAVO.KouekiZaimu6.Common;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Transactions the jobs rest on: the S処理中 locks taken in one TransactionScope.</summary>
    [Collection("program")]
    public class TransactionTests
    {
        /// <summary>
        /// The test fails at construction if the shared database fixture has no connection.
        /// </summary>
        public TransactionTests(ProgramDatabase db) { Assert.True(db.Connected); }

        [Fact]
        public void 使用中の名前があれば同時に取った排他も取り消される()
        {
            // Takes B alone first, so the later group request finds it already in use.
            Assert.True(FncZ.UseFlgOnZ("排他テストB"));
            using (var dialogs = new DialogWatcher())
            {
                // The group request fails, and the dialog names the job 排他テスト rather than the busy
                // name.
                Assert.False(FncZ.UseFlgOnZ("排他テスト", new[] { "排他テストA", "排他テストB" }));
                Assert.Contains(dialogs.Messages, m => m.Contains("[排他テスト] 現在他で使用中です"));
            }
            // The scope rolled back: A was inserted before B failed, and is not kept.
            Assert.True(FncZ.UseFlgCheckZ("排他テストA"));
            // The check returns true for a free name. A is free, and B is still held by the first
            // call.
            Assert.False(FncZ.UseFlgCheckZ("排他テストB"));

            // Releases B so other tests can take it, and the next check confirms it is free.
            Assert.True(FncZ.UseFlgOffZ("排他テストB"));
            Assert.True(FncZ.UseFlgCheckZ("排他テストB"));
        }

        [Fact]
        public void 仕訳の修正で明細の修正前と修正後が履歴に残る()
        {
            // 仕訳入力と同じ順 (ヘッダ登録・明細追加、修正は明細削除・ヘッダ更新・明細追加) で登録し直す
            int dr = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 入力ID = 301"));
            int cr = Convert.ToInt32(ProgramDatabase.Scalar("SELECT ItemID FROM M科目 WHERE [Year] = 2025 AND 入力ID = 402"));
            // Constraints are off so the head and body rows can be added on their own.
            var ds = new Data.DsSlip { EnforceConstraints = false };
            using (var taHead = new Data.DsSlipTableAdapters.J仕訳HeadTableAdapter())
            using (var taK = new Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter())
            {
                var head = ds.J仕訳Head.NewJ仕訳HeadRow();
                head.id = -1;
                head.事業区分ID = 1;
                head.伝票番号 = 9301;
                head.UsedSW = true;
                head.確定 = head.按分 = head.ReverseSlip = false;
                head["仮登録"] = 0;
                head["修正中"] = head["WebOff"] = head["伺書連動FLG"] = head["資金収支手入力"] = false;
                head["伝票種類"] = 1;
                head["伝票日付"] = "2026/02/10";
                head["集計ID"] = ProgramDatabase.Scalar("SELECT ID FROM M集計期間 WHERE TermType = 0 AND StartDate = '2026-02-01'");
                head.明細行数K = 1;
                head.明細行数S = 0;
                head.ins_UserID = head.upd_UserID = 1;
                head.upd_date = DateTime.Now;
                ds.J仕訳Head.AddJ仕訳HeadRow(head);
                taHead.Adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                taHead.Update(new DataRow[] { head });
                var line = AddLine(ds, taK, head.id, dr, cr, 800);

                // Deletes the detail, updates the head, then adds a new detail, which gives
                // history rows for 800 and 900.
                line.Delete();
                taK.Update(new DataRow[] { line });
                head.upd_date = DateTime.Now;
                taHead.Update(new DataRow[] { head });
                AddLine(ds, taK, head.id, dr, cr, 900);

                // 仕訳修正履歴が読む明細の履歴: 修正前 800、修正後 900
                var history = new Data.DsJurnalHistory.J仕訳BodyHistoryDataTable();
                using (var ta = new Data.DsJurnalHistoryTableAdapters.J仕訳BodyHistoryTableAdapter())
                {
                    // Both the date range and the slip-number range are pinned to 2026/02/10 and
                    // 9301.
                    ta.Fill(history, 0, 1, new DateTime(2026, 2, 10), new DateTime(2026, 2, 10), -1, -1, 0, 9301, 9301, 0, null, null);
                }
                // Filtering by head.id ignores other slips that match; EditBeforeAfter 1 holds 800
                // and 2 holds 900.
                Assert.Equal(new[] { (1, 800m), (2, 900m) },
                    history.Where(r => r.id == head.id).OrderBy(r => r.EditBeforeAfter).Select(r => (r.EditBeforeAfter, r.借金額)));

                // 後の集計に残さないよう、仕訳の削除と同じく使用フラグを降ろす
                head.UsedSW = false;
                taHead.Update(new DataRow[] { head });
            }
        }

        /// <summary>
        /// Adds one detail at Seq 1 with equal debit and credit amounts, writes it at once, and
        /// returns it for deletion.
        /// </summary>
        private static DataRow AddLine(Data.DsSlip ds, Data.DsSlipTableAdapters.J仕訳BodyKTableAdapter taK, long id, int dr, int cr, decimal money)
        {
            var body = ds.J仕訳BodyK.NewJ仕訳BodyKRow();
            body["id"] = id;
            body["Seq"] = 1;
            body["DrItemID"] = dr;
            body["CrItemID"] = cr;
            body["借金額"] = body["貸金額"] = money;
            body["摘要1"] = "履歴";
            ds.J仕訳BodyK.AddJ仕訳BodyKRow(body);
            taK.Update(new DataRow[] { body });
            return body;
        }
    }
}
