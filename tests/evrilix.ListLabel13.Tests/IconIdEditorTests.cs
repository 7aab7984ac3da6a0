/*
 * These tests drive IconIdEditor's UITypeEditor behaviour. A fake editor service records the items
 * and preselection of the dropdown ListBox, can pick an item, and notes whether the dropdown was
 * closed.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using evrilix.ListLabel13;
using Xunit;

public class IconIdEditorTests
{
    /// <summary>
    /// The fake acts as both provider and editor service, and GetService returns itself only when
    /// IWindowsFormsEditorService is requested.
    /// </summary>
    class EditorService : IServiceProvider, IWindowsFormsEditorService
    {
        public object[] Items;
        public object Preselected;
        /// <summary>
        /// A value of -1 leaves the selection untouched.
        /// </summary>
        public int Choose = -1;
        public bool Closed;

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IWindowsFormsEditorService) ? this : null;
        }

        public void DropDownControl(Control control)
        {
            ListBox list = (ListBox)control;
            Items = list.Items.Cast<object>().ToArray();
            Preselected = list.SelectedItem;
            // Setting SelectedItem inside DropDownControl simulates a user pick before the
            // editor's call returns.
            if (Choose >= 0)
                list.SelectedItem = Choose;
        }

        public void CloseDropDown()
        {
            Closed = true;
        }

        public DialogResult ShowDialog(Form dialog)
        {
            // Throwing here makes the test fail if the editor opens a modal dialog instead of a
            // dropdown.
            throw new NotSupportedException();
        }
    }

    [Fact]
    public void WithoutAnEditorServiceTheValueComesBack()
    {
        // With no provider, the editor has no service, and the value 7 comes back unchanged.
        Assert.Equal(7, new IconIdEditor().EditValue(null, null, 7));
    }

    [Fact]
    public void DropDownListsTheIconsAndReturnsTheChosenOne()
    {
        EditorService service = new EditorService { Choose = 5 };

        object chosen = new IconIdEditor().EditValue(null, service, 3);

        // The list offers the ints 0 to 31, preselects the current value 3, and returns the picked
        // 5 after closing the dropdown.
        Assert.Equal(Enumerable.Range(0, 32).Cast<object>(), service.Items);
        Assert.Equal(3, service.Preselected);
        Assert.Equal(5, chosen);
        Assert.True(service.Closed);
    }

    [Fact]
    public void PaintsTheValueThroughTheNativePainter()
    {
        using (Bitmap bitmap = new Bitmap(40, 30))
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            IconIdEditor editor = new IconIdEditor();
            // The value 4 is painted into a 20×15 area. The test asserts nothing more than that
            // painting does not throw and that the Graphics can still be drawn on afterwards.
            editor.PaintValue(new PaintValueEventArgs(null, 4, graphics, new Rectangle(0, 0, 20, 15)));
            graphics.FillRectangle(Brushes.Red, 0, 0, 1, 1);
        }
    }
}
