using WELSAVO.KouekiZaimu6.Common;
using Xunit;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>Transactions the jobs rest on: the S処理中 locks taken in one TransactionScope.</summary>
    [Collection("program")]
    public class TransactionTests
    {
        public TransactionTests(ProgramDatabase db) { Assert.True(db.Connected); }

        [Fact]
        public void 使用中の名前があれば同時に取った排他も取り消される()
        {
            Assert.True(FncZ.UseFlgOnZ("排他テストB"));
            using (var dialogs = new DialogWatcher())
            {
                Assert.False(FncZ.UseFlgOnZ("排他テスト", new[] { "排他テストA", "排他テストB" }));
                Assert.Contains(dialogs.Messages, m => m.Contains("[排他テスト] 現在他で使用中です"));
            }
            // The scope rolled back: A was inserted before B failed, and is not kept.
            Assert.True(FncZ.UseFlgCheckZ("排他テストA"));
            Assert.False(FncZ.UseFlgCheckZ("排他テストB"));

            Assert.True(FncZ.UseFlgOffZ("排他テストB"));
            Assert.True(FncZ.UseFlgCheckZ("排他テストB"));
        }
    }
}
