/*
 * These tests run ll.Design() with registered DesignerActions and inspect the live designer form
 * through ExpressionEvaluatorTests.WhenShown. That helper acts on the visible form from the
 * message loop and then closes it, which lets the blocking Design call return. Values are captured
 * inside the callback and asserted only after Design returns. The last test covers the order kept
 * by DesignerActionCollection across AddRange, Insert and Remove, and its typed enumerator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using evrilix.ListLabel13;
using Xunit;

public class DesignerTests
{
    /// <summary>
    /// Single throws when no item, or more than one item, carries the text, so a missing or
    /// duplicated menu entry fails the test.
    /// </summary>
    static ToolStripMenuItem Find(ToolStripItemCollection items, string text)
    {
        return items.OfType<ToolStripMenuItem>().Single(item => item.Text == text);
    }

    [Fact]
    public void DesignerShowsTheActionsAndRunsTheChosenOne()
    {
        using (ListLabel ll = new ListLabel())
        {
            List<string> ran = new List<string>();
            DesignerAction export = new DesignerAction { MenuText = "Export", MenuHierarchy = "Tools", TooltipText = "Export it", ShortcutKeys = Keys.Control | Keys.Shift | Keys.F };
            export.ExecuteAction += (sender, e) => ran.Add("export");
            // Locked opts out of the toolbar, so the single toolbar button asserted below must
            // belong to export.
            DesignerAction locked = new DesignerAction { MenuText = "Locked", MenuHierarchy = "Tools", AddToToolbar = false };
            locked.ExecuteAction += (sender, e) => ran.Add("locked");
            // The handler reports Disabled, and the test expects this to show up as a disabled
            // menu item.
            locked.GetActionState += (sender, e) => e.ActionState = LlActionState.Disabled;
            ll.DesignerActions.Add(export);
            ll.DesignerActions.Add(locked);

            ToolStripMenuItem exportItem = null, lockedItem = null;
            ToolStripItem[] buttons = null;
            // The callback is registered before Design, because Design does not return until the
            // form is closed.
            ExpressionEvaluatorTests.WhenShown(form =>
            {
                ToolStripMenuItem tools = Find(form.MainMenuStrip.Items, "Tools");
                exportItem = Find(tools.DropDownItems, "Export");
                lockedItem = Find(tools.DropDownItems, "Locked");
                // The toolbar is taken to be the one ToolStrip on the form that is not a
                // MenuStrip.
                buttons = form.Controls.OfType<ToolStrip>().Single(strip => !(strip is MenuStrip)).Items.Cast<ToolStripItem>().ToArray();
                // Clicking both the menu item and the first toolbar button runs export twice,
                // which gives the two entries in ran.
                exportItem.PerformClick();
                buttons[0].PerformClick();
            });
            ll.Design();

            Assert.Equal(new[] { "export", "export" }, ran);
            Assert.Equal(Keys.Control | Keys.Shift | Keys.F, exportItem.ShortcutKeys);
            Assert.True(exportItem.Enabled);
            Assert.False(lockedItem.Enabled);
            Assert.Equal("Export it", Assert.Single(buttons).ToolTipText);
        }
    }

    [Fact]
    public void AddActionPacksInsertionModifiersAndStateIntoTheDesigner()
    {
        using (ListLabel ll = new ListLabel())
        {
            ll.DesignerActions.Add(new DesignerAction { MenuText = "First", MenuHierarchy = "Edit", AddToToolbar = false });
            // Insert places this action ahead of First in the Edit menu even though it is added
            // later, giving the order Inserted, First.
            ll.DesignerActions.Add(new DesignerAction { MenuText = "Inserted", MenuHierarchy = "Edit", AddToToolbar = false, InsertionType = DesignerAction.LlActionInsertionType.Insert, ShortcutKeys = Keys.Alt | Keys.F5 });
            // Hidden has no MenuHierarchy, and its Hidden state keeps it out of every menu and the
            // toolbar, so the top menu holds only Edit and the toolbar stays empty.
            DesignerAction hidden = new DesignerAction { MenuText = "Hidden" };
            hidden.GetActionState += (sender, e) => e.ActionState = LlActionState.Hidden;
            ll.DesignerActions.Add(hidden);

            string[] edit = null, top = null;
            Keys insertedKeys = Keys.None;
            // The value starts at -1, so asserting 0 also proves that the callback ran.
            int toolbarButtons = -1;
            ExpressionEvaluatorTests.WhenShown(form =>
            {
                ToolStripMenuItem menu = Find(form.MainMenuStrip.Items, "Edit");
                edit = menu.DropDownItems.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                insertedKeys = Find(menu.DropDownItems, "Inserted").ShortcutKeys;
                top = form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text).ToArray();
                toolbarButtons = form.Controls.OfType<ToolStrip>().Single(strip => !(strip is MenuStrip)).Items.Count;
            });
            ll.Design();

            Assert.Equal(new[] { "Inserted", "First" }, edit);
            Assert.Equal(Keys.Alt | Keys.F5, insertedKeys);
            Assert.Equal(new[] { "Edit" }, top);
            Assert.Equal(0, toolbarButtons);
        }
    }

    [Fact]
    public void ActionCollectionKeepsOrderAndEnumeratesTyped()
    {
        DesignerAction a = new DesignerAction(), b = new DesignerAction(), c = new DesignerAction();
        DesignerActionCollection actions = new DesignerActionCollection();
        actions.AddRange(new[] { a, b });
        // Insert at index 0 yields c, a, b. The copy gets the same three via AddRange, and after
        // Remove(a) it holds c, b, where IndexOf(a) gives -1.
        actions.Insert(0, c);
        DesignerActionCollection copy = new DesignerActionCollection();
        copy.AddRange(actions);
        copy.Remove(a);

        Assert.Equal(new[] { c, a, b }, Enumerate(actions));
        Assert.Equal(2, actions.IndexOf(b));
        Assert.Equal(new[] { c, b }, Enumerate(copy));
        Assert.Equal(-1, copy.IndexOf(a));
    }

    /// <summary>
    /// The helper walks the collection with its typed DesignerActionEnumerator through MoveNext and
    /// Current, so that enumerator is exercised directly.
    /// </summary>
    static List<DesignerAction> Enumerate(DesignerActionCollection actions)
    {
        List<DesignerAction> list = new List<DesignerAction>();
        DesignerActionCollection.DesignerActionEnumerator enumerator = actions.GetEnumerator();
        while (enumerator.MoveNext())
            list.Add(enumerator.Current);
        return list;
    }
}
