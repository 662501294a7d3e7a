using System.Reflection;
using System.Windows.Forms;

namespace WELSAVO.KouekiZaimu6.Tests
{
    /// <summary>
    /// Types into a grid as the keyboard does: each key goes to the control that has the focus (the grid,
    /// then the cell's editor once a key has started the edit), and the window's events run between keys.
    /// </summary>
    internal static class Keyboard
    {
        public static void Type(GrapeCity.Win.MultiRow.GcMultiRow grid, string text)
        {
            foreach (char ch in text)
            {
                var target = (Control)grid.GetType().GetProperty("EditingControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid) ?? grid;
                var e = new KeyPressEventArgs(ch);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { e });
                if (!e.Handled && target is TextBoxBase box) box.SelectedText = ch.ToString();
                Application.DoEvents();
            }
        }
    }
}
