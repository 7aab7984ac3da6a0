// STAND-IN: the report engine's API (the native cmll13 as .NET sees it), which can't be had here.
// It keeps one job's state in memory and has only the members that the library calls: variables
// and expressions are handed on to System.Data (a DataColumn expression over one typed column per
// variable; the engine's own formula language is not rebuilt), the DOM is an in-memory tree, the
// expression dialog and the designer are plain WinForms windows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace evrilix.ListLabel13
{
    /// <summary>
    /// The callback through which the engine notifies its host: a message and its parameter; the
    /// return value is the host's answer.
    /// </summary>
    public delegate int LlNotificationCallback(int message, int parameter);

    /// <summary>
    /// Stand-in for the engine's API: one object is one job.
    /// </summary>
    public class LlCore
    {
        /// <summary>Notification: asks the state of the designer action whose menu id is the parameter.</summary>
        public const int LL_NTFY_DESIGNERACTION_STATE = 1;

        /// <summary>Notification: runs the designer action whose menu id is the parameter.</summary>
        public const int LL_NTFY_DESIGNERACTION_EXECUTE = 2;

        /// <summary>Action state answered by the host: the action is shown greyed.</summary>
        public const int LL_ACTIONSTATE_DISABLED = 2;

        /// <summary>Action state answered by the host: the action is not shown.</summary>
        public const int LL_ACTIONSTATE_HIDDEN = 3;

        class DesignerAction
        {
            public int MenuId, Type;
            public string Text, Hierarchy, Tooltip;
        }

        class DomNode
        {
            public Dictionary<string, string> Properties = new Dictionary<string, string>();
            public Dictionary<string, int> Objects = new Dictionary<string, int>();
            public List<int> Items = new List<int>();
        }

        Dictionary<string, object> variables = new Dictionary<string, object>();
        List<DesignerAction> actions = new List<DesignerAction>();
        Dictionary<int, DomNode> dom = new Dictionary<int, DomNode>();
        int project;
        string exprError = "";
        LlNotificationCallback callback;
        object extensionBase;

        /// <summary>Closes the job: its variables, actions, DOM and callbacks are dropped.</summary>
        public void LlJobClose()
        {
            variables.Clear();
            actions.Clear();
            dom.Clear();
            project = 0;
            callback = null;
            extensionBase = null;
        }

        /// <summary>Sets the callback that receives the job's notifications.</summary>
        public void LlSetNotificationCallback(LlNotificationCallback callback)
        {
            this.callback = callback;
        }

        /// <summary>Sets the object that the job's extension modules (LLX) call back into; null takes it back.</summary>
        public void LlXSetBase(object llxBase)
        {
            extensionBase = llxBase;
        }

        /// <summary>The object that the job's extension modules call back into, or null.</summary>
        public object LlXGetBase()
        {
            return extensionBase;
        }

        /// <summary>Removes all variables of the job.</summary>
        public void LlDefineVariableStart()
        {
            variables.Clear();
        }

        /// <summary>Defines a variable, or gives an existing one a new value.</summary>
        public void LlDefineVariable(string name, object value)
        {
            variables[name] = value;
        }

        /// <summary>
        /// Evaluates an expression over the job's variables. Returns 0, or -1 with the text in
        /// <see cref="LlExprError"/>. This stand-in knows no fields, so includeFields adds none.
        /// </summary>
        public int LlExprEvaluate(string expression, bool includeFields, out object result)
        {
            result = null;
            if (expression == null || expression.Trim().Length == 0)
            {
                exprError = "The expression is empty.";
                return -1;
            }
            using (DataTable table = new DataTable())
            {
                foreach (KeyValuePair<string, object> variable in variables)
                    table.Columns.Add(variable.Key, variable.Value == null ? typeof(object) : variable.Value.GetType());
                DataRow row = table.NewRow();
                foreach (KeyValuePair<string, object> variable in variables)
                    row[variable.Key] = variable.Value ?? DBNull.Value;
                table.Rows.Add(row);
                try
                {
                    DataColumn column = table.Columns.Add("\u0001LlExprResult", typeof(object), expression);
                    result = row[column] == DBNull.Value ? null : row[column];
                    return 0;
                }
                catch (Exception e) when (e is DataException || e is InvalidCastException || e is FormatException || e is OverflowException)
                {
                    exprError = e.Message;
                    return -1;
                }
            }
        }

        /// <summary>The error text of the last expression that failed.</summary>
        public string LlExprError()
        {
            return exprError;
        }

        /// <summary>
        /// Shows the expression dialog with the title and the expression; OK writes the edited text
        /// back and returns 0, Cancel leaves it and returns -1. The flags and the last argument are
        /// the engine's and mean nothing to this plain dialog.
        /// </summary>
        public int LlDlgEditLine(IntPtr hWnd, ref string text, int flags, string title, bool enableFields)
        {
            using (Form dialog = new Form())
            {
                TextBox box = new TextBox { Text = text, Dock = DockStyle.Top };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                dialog.Text = title;
                dialog.ClientSize = new System.Drawing.Size(400, 60);
                dialog.Controls.AddRange(new Control[] { ok, cancel, box });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog(Control.FromHandle(hWnd)) != DialogResult.OK)
                    return -1;
                text = box.Text;
                return 0;
            }
        }

        /// <summary>The handle of the active form, or zero.</summary>
        public IntPtr GetActiveWindow()
        {
            Form form = Form.ActiveForm;
            return form == null ? IntPtr.Zero : form.Handle;
        }

        /// <summary>
        /// Records an action for the next designer run. The type packs the insertion (0x10000000),
        /// the toolbar (0x20000000), Ctrl, Shift and Alt (0x00010000, 0x00020000, 0x00040000), a
        /// given shortcut (0x00080000) and the key in the low 16 bits.
        /// </summary>
        public int LlDesignerAddAction(int menuId, int type, string menuText, string menuHierarchy,
                                       string tooltipText, int iconId, int reserved)
        {
            actions.Add(new DesignerAction { MenuId = menuId, Type = type, Text = menuText, Hierarchy = menuHierarchy, Tooltip = tooltipText });
            return 0;
        }

        /// <summary>
        /// Opens the designer, a plain modal window with the recorded actions in its menu (and
        /// toolbar), and returns when it is closed; the recorded actions are then dropped.
        /// </summary>
        public int LlDefineLayout(IntPtr hWnd, string title)
        {
            using (Form designer = new Form())
            {
                MenuStrip menu = new MenuStrip();
                ToolStrip toolbar = new ToolStrip();
                designer.Text = title;
                foreach (DesignerAction action in actions)
                {
                    int state = callback == null ? 0 : callback(LL_NTFY_DESIGNERACTION_STATE, action.MenuId);
                    if (state == LL_ACTIONSTATE_HIDDEN)
                        continue;
                    int menuId = action.MenuId;
                    EventHandler execute = delegate { callback?.Invoke(LL_NTFY_DESIGNERACTION_EXECUTE, menuId); };
                    ToolStripMenuItem item = new ToolStripMenuItem(action.Text, null, execute);
                    item.Enabled = state != LL_ACTIONSTATE_DISABLED;
                    Keys keys = (Keys)(action.Type & 0xFFFF);
                    if ((action.Type & 0x00010000) != 0) keys |= Keys.Control;
                    if ((action.Type & 0x00020000) != 0) keys |= Keys.Shift;
                    if ((action.Type & 0x00040000) != 0) keys |= Keys.Alt;
                    if ((action.Type & 0x00080000) != 0 && ToolStripManager.IsValidShortcut(keys))
                        item.ShortcutKeys = keys;
                    ToolStripItemCollection items = menu.Items;
                    foreach (string part in (action.Hierarchy ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (part == "|")
                        {
                            items.Add(new ToolStripSeparator());
                            continue;
                        }
                        ToolStripMenuItem parent = null;
                        foreach (ToolStripItem existing in items)
                            if (existing.Text == part && existing is ToolStripMenuItem)
                                parent = (ToolStripMenuItem)existing;
                        if (parent == null)
                            items.Add(parent = new ToolStripMenuItem(part));
                        items = parent.DropDownItems;
                    }
                    if ((action.Type & 0x10000000) != 0)
                        items.Insert(0, item);
                    else
                        items.Add(item);
                    if ((action.Type & 0x20000000) != 0)
                        toolbar.Items.Add(new ToolStripButton(action.Text, null, execute) { ToolTipText = action.Tooltip, Enabled = item.Enabled });
                }
                designer.Controls.Add(toolbar);
                designer.Controls.Add(menu);
                designer.MainMenuStrip = menu;
                designer.ShowDialog(Control.FromHandle(hWnd));
            }
            actions.Clear();
            return 0;
        }

        int NewNode()
        {
            int handle = dom.Count + 1;
            dom[handle] = new DomNode();
            return handle;
        }

        /// <summary>The handle of the job's project, made on the first request.</summary>
        public int LlDomGetProject()
        {
            if (project == 0)
                project = NewNode();
            return project;
        }

        /// <summary>The handle of an object's named sub-object, made on the first request.</summary>
        public int LlDomGetObject(int handle, string name)
        {
            DomNode node = dom[handle];
            int subObject;
            if (!node.Objects.TryGetValue(name, out subObject))
                node.Objects[name] = subObject = NewNode();
            return subObject;
        }

        /// <summary>An object's property, or null where it was never set.</summary>
        public string LlDomGetProperty(int handle, string name)
        {
            string value;
            dom[handle].Properties.TryGetValue(name, out value);
            return value;
        }

        /// <summary>Sets an object's property.</summary>
        public void LlDomSetProperty(int handle, string name, string value)
        {
            dom[handle].Properties[name] = value;
        }

        /// <summary>The number of items in an object's list.</summary>
        public int LlDomGetObjectCount(int handle)
        {
            return dom[handle].Items.Count;
        }

        /// <summary>The handle of the item at the index of an object's list; like a named sub-object, an item not there yet is made on its first request.</summary>
        public int LlDomGetSubobject(int handle, int index)
        {
            List<int> items = dom[handle].Items;
            while (items.Count <= index)
                items.Add(NewNode());
            return items[index];
        }

        /// <summary>Creates an item at the index of an object's list and returns its handle. The type is the engine's and means nothing to this tree.</summary>
        public int LlDomCreateSubobject(int handle, int index, string type)
        {
            int item = NewNode();
            dom[handle].Items.Insert(index, item);
            return item;
        }
    }
}
