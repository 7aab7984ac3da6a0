using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Printing;

namespace evrilix.ListLabel13
{
    /// <summary>
    /// This class provides an easy-to-use Expression Evaluator implementation with its own ListLabel instance.
    /// </summary>
    public class ExpressionEvaluator
    {
        ListLabel Ll;
        bool isExistingLL = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionEvaluator"/> class
        /// with a new instance of the ListLabel object.
        /// </summary>
        public ExpressionEvaluator()
        {
            this.Ll = new ListLabel();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionEvaluator"/> class
        /// with an existing ListLabel instance.
        /// </summary>
        public ExpressionEvaluator(ListLabel LL)
        {
            // UpdateLLXBase is paired with RemoveLLXBase in the finalizer, so every constructor
            // that borrows a ListLabel must both call it and set isExistingLL.
            this.Ll = LL;
            Ll.UpdateLLXBase();
            isExistingLL = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionEvaluator"/> class
        /// with an existing ListLabel instance, passing additional variables.
        /// </summary>
        /// <param name="LL">The existing ListLabel instance to use.</param>
        /// <param name="variables">The variables to use (normally a <see cref="VariableCollection"/> object).</param>
        public ExpressionEvaluator(ListLabel LL, IDictionary variables)
        {
            this.Ll = LL;
            Ll.UpdateLLXBase();
            // Variables reads through to the borrowed ListLabel, so these entries are added to the
            // caller's instance and stay there after this evaluator is gone.
            this.Variables.AddFromDictionary(variables);
            isExistingLL = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpressionEvaluator"/> class
        /// with a new ListLabel instance, passing additional variables.
        /// </summary>
        /// <param name="variables">The variables to use (normally a <see cref="VariableCollection"/> object).</param>
        public ExpressionEvaluator(IDictionary variables)
        {
            this.Ll = new ListLabel();
            // The instance must be created before Variables is used, because the property
            // dereferences Ll.
            this.Variables.AddFromDictionary(variables);
        }

        /// <summary>
        /// Only an instance that was given an existing ListLabel undoes its UpdateLLXBase call; an
        /// instance that created its own ListLabel leaves that object alone here. This runs on the
        /// finalizer thread at an undefined time, not when the evaluator leaves scope.
        /// </summary>
        ~ExpressionEvaluator()
        {
            if (isExistingLL)
                Ll.RemoveLLXBase();
        }

        /// <summary>
        /// Returns the <see cref="VariableCollection"/>, i.e. the Variables collection of corresponding ListLabel instance.
        /// </summary>
        public VariableCollection Variables
        {
            get
            {
                return Ll.Variables;
            }
        }

        /// <summary>
        /// Opens the expression editor dialog to edit the default expression string.
        /// </summary>
        /// <param name="defaultExpression">The default expression string that will be loaded into the editor.</param>
        /// <param name="title">The title for the editor dialog.</param>
        /// <returns>The edited expression.</returns>
        public string EditExpression(string defaultExpression, string title)
        {
            string expr = defaultExpression;
            // 0x7FF00000 is handed to the dialog unchanged as a flags value; the expression is
            // passed by ref, so what the editor leaves in it is what this method returns.
            Ll.Core.LlDlgEditLine(Ll.Core.GetActiveWindow(), ref expr, 0x7FF00000, title, true);
            return (expr);
        }

        /// <summary>
        /// Evaluates the expression.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <returns>The result of the expression.</returns>
        public object Evaluate(string expression)
        {
            // The second argument is always false here.
            return Ll.EvaluateExpression(expression, false);
        }

    }

    /// <summary>
    /// This class represents an action that can be added to the designer.
    /// </summary>
    [CLSCompliant(true), DefaultPropertyAttribute("MenuText"), ToolboxItem(false),
    DesignTimeVisible(true), ToolboxBitmap(typeof(resfinder), "listlabel13.ListLabel.bmp")]
    public class DesignerAction : Component
    {
        /// <summary>
        /// The events store their handlers in these fields; add and remove are synchronized on the
        /// instance, so concurrent subscriptions do not lose a handler.
        /// </summary>
        private ExecuteActionHandler ExecuteActionInternal;
        private GetActionStateHandler GetActionStateInternal;

        /// <summary>
        /// Event handler signature for the ExecuteAction event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ExecuteActionHandler(object sender, EventArgs e);

        /// <summary>
        /// Event handler signature for the GetActionState event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void GetActionStateHandler(object sender, GetActionStateEventArgs e);

        /// <summary>
        /// Defines the insertion type of the action.
        /// </summary>
        public enum LlActionInsertionType
        {
            /// <summary>
            /// The new action is appended to the menu item given in <see cref="MenuHierarchy"/>.
            /// </summary>
            Append = 0,

            /// <summary>
            /// The new action is inserted before the menu item given in <see cref="MenuHierarchy"/>.
            /// </summary>
            Insert = 0x10000000
        }

        /// <summary>
        /// The item text to display.
        /// </summary>
        protected String internalMenuText;

        /// <summary>
        /// The menu hierachy of the new item.
        /// </summary>
        protected String internalMenuHierachy;

        /// <summary>
        /// The tooltip.
        /// </summary>
        protected String internalTooltipText;

        /// <summary>
        /// Whether this action should also be added to the toolbar.
        /// </summary>
        protected bool internalAddToToolbar = true;

        /// <summary>
        /// The way this action should be inserted.
        /// </summary>
        protected LlActionInsertionType internalActionInsertionType = LlActionInsertionType.Append;

        /// <summary>
        /// The icon to use.
        /// </summary>
        protected int internalIconId = 0;

        /// <summary>
        /// The shortcut keys, for example <c>Keys.Control | Keys.Shift | Keys.F</c>
        /// </summary>
        protected Keys internalShortcutKeys;


        /// <summary>
        /// Default Constructor.
        /// </summary>
        public DesignerAction()
        {
        }

        /// <summary>
        /// Gets or sets the item text of the action.
        /// </summary>
        /// <value>The caption to display in the design menu.</value>
        [Category("Designer")]
        [Description("Menu item text. Use the '.'as separator to create sub items.")]
        [DefaultValue("")]
        public string MenuText
        {
            get
            {
                return internalMenuText;
            }
            set
            {
                internalMenuText = value;
            }
        }

        /// <summary>
        /// Gets or sets in which hierarchy this action should be inserted.
        /// </summary>
        /// <value>A name or a hierarchy of names delimited by a dot. Omit this property to let the action appear as a top level item.</value>
        /// <remarks><p>
        /// If the hierarchy does not exist, new top level menu items will be created. Use the vertical line as a special character 
        /// to indicate menu separators. For example, use <c>"Action.|.Sub"</c> to create a new top level item &quot;Action&quot;, append a separator and place the new action
        /// into a sub item &quot;Sub&quot;.
        /// </p><p>
        /// If you set <see cref="AddToToolbar"/> to <c>false</c> the action will be added as a top-level item regardless of what you specify here.
        /// </p></remarks>
        /// <example>
        /// To make the action appear in the &quot;Help&quot; submenu use <c>MenuHierarchy = "Help"</c>.
        /// You can use the ampersand character in order to specify the shortcut key. For example, to open
        /// a submenu, append an item (with shortcut "o") and finally create a nested submenu, use something like
        /// <c>"&amp;Options.&amp;general.Advanced Options"</c>.
        /// </example>
        [Category("Designer")]
        [Description("Menu hierarchy.")]
        [DefaultValue("")]
        public string MenuHierarchy
        {
            get
            {
                return internalMenuHierachy;
            }
            set
            {
                internalMenuHierachy = value;
            }
        }

        /// <summary>
        /// Gets or sets a tooltip for the action.
        /// </summary>
        /// <value>The tooltip to display when the mouse hovers over the corresponding toolbar button.</value>
        /// <remarks><p>
        /// This property is only relevant if you set <see cref="AddToToolbar"/> to <c>true</c>, otherwise it will be ignored.
        /// </p></remarks>
        [Category("Designer")]
        [Description("Tooltip for this action.")]
        [DefaultValue("")]
        public string TooltipText
        {
            get
            {
                return internalTooltipText;
            }
            set
            {
                internalTooltipText = value;
            }
        }

        /// <summary>
        /// Gets or sets if the action should also be available as a Toolbar button.
        /// </summary>
        /// <value>If <c>true</c>, the action is also added to the toolbar, otherwise not.</value>
        [Category("Designer")]
        [Description("Gets or sets if the action can also be invoked from the toolbar.")]
        [DefaultValue(true)]
        public bool AddToToolbar
        {
            get
            {
                return internalAddToToolbar;
            }
            set
            {
                internalAddToToolbar = value;
            }
        }

        /// <summary>
        /// Gets or sets the insertion type of the action.
        /// </summary>
        /// <value>The insertion type of the action.</value>
        /// <remarks><p>
        /// Use this flag to either add the action as last menu item under the menu hierarchy specified in 
        /// <see cref="MenuHierarchy"/> or to insert the action as a new menu item.
        /// </p></remarks>
        [Category("Designer")]
        [Description("Gets or sets if the action will be appended to the menu item given in menu hierarchy or if it will be inserted before that item.")]
        [DefaultValue(LlActionInsertionType.Append)]
        public LlActionInsertionType InsertionType
        {
            get
            {
                return this.internalActionInsertionType;
            }
            set
            {
                this.internalActionInsertionType = value;
            }
        }

        /// <summary>
        /// Gets or sets an internal icon id to use. 
        /// </summary>
        /// <value>An internal icon id of the printing engine. An editor is available to display all possible values and their corresponding icon id.</value>
        /// <remarks><p>
        /// These icons are internal common-language icons taken directly from the printing engine. Setting this property
        /// to zero will not display an icon at all.
        /// </p></remarks>
        [Category("Designer")]
        [DefaultValue(0)]
        [Editor(typeof(IconIdEditor), typeof(UITypeEditor)), Description("Gets or sets the Icon ID for this action.")]
        public int IconId
        {
            get
            {
                return internalIconId;
            }
            set
            {
                internalIconId = value;
            }
        }

        /// <summary>
        /// Gets or sets the shortcut keys to use for this action.
        /// </summary>
        /// <value>Any combination of <see cref="System.Windows.Forms.Keys">System.Windows.Forms.Keys</see> values (except Keys.None);
        /// even the additional key Keys.Alt is supported. For example, <c>Keys.Control | Keys.T</c> will display Ctrl+T as
        /// the correct shortcut.</value>
        [Description("Gets or sets the shortcut keys for this action."), Category("Designer")]
        public Keys ShortcutKeys
        {
            get
            {
                return internalShortcutKeys;
            }

            set
            {
                internalShortcutKeys = value;
            }
        }

        /// <summary>
        /// Gets or sets the function to call whenever the user executes the action.
        /// </summary>
        [Description("This event is called when the user executes the action."), Browsable(true)]
        public event ExecuteActionHandler ExecuteAction
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ExecuteActionInternal = (ExecuteActionHandler)Delegate.Combine(ExecuteActionInternal, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ExecuteActionInternal = (ExecuteActionHandler)Delegate.Remove(ExecuteActionInternal, value);
            }
        }

        internal void OnExecuteAction(EventArgs e)
        {
            // With no subscriber, nothing runs and the state argument keeps the value it was
            // created with.
            if (ExecuteActionInternal != null)
                ExecuteActionInternal.Invoke(this, e);
        }

        /// <summary>
        /// Gets or sets the function to retrieve the actions state.
        /// </summary>
        [Description("This event is used to query the state of the action (enabled, disabled, hidden)."), Browsable(true)]
        public event GetActionStateHandler GetActionState
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                GetActionStateInternal = (GetActionStateHandler)Delegate.Combine(GetActionStateInternal, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                GetActionStateInternal = (GetActionStateHandler)Delegate.Remove(GetActionStateInternal, value);
            }
        }

        internal void OnGetActionState(GetActionStateEventArgs e)
        {
            if (GetActionStateInternal != null)
                GetActionStateInternal.Invoke(this, e);
        }

        internal void AddAction(ListLabel parent)
        {
            int type = (int)InsertionType;

            // Toolbar placement, the Ctrl/Shift/Alt modifiers and the shortcut-present flag each
            // occupy their own bit above the low 16 bits, so they can be OR-ed into one value with
            // the insertion type without overlapping it.
            if (this.AddToToolbar == true)
                type |= 0x20000000;

            // set shortcut keys
            // due to the bit style we have to do some tricks
            if ((this.ShortcutKeys & Keys.Control) == Keys.Control)
                type |= 0x00010000;

            if ((this.ShortcutKeys & Keys.Shift) == Keys.Shift)
                type |= 0x00020000;

            if ((this.ShortcutKeys & Keys.Alt) == Keys.Alt)
                type |= 0x00040000;

            // LL_DSGDESIGN_SPECIFIED_SHORTCUT_KEY
            // because a value of zero is translated as End key...
            type |= 0x00080000;

            // now apply the remainder
            type |= (int)this.ShortcutKeys & 0xFFFF;

            // The menu id must be assigned through MenuId before this call; its default is zero.
            parent.Core.LlDesignerAddAction(internalMenuId, type, internalMenuText, internalMenuHierachy,
                                               internalTooltipText, internalIconId, 0);
        }

        protected int internalMenuId;
        internal int MenuId
        {
            get
            {
                return internalMenuId;
            }
            set
            {
                internalMenuId = value;
            }
        }
    }

    /// <summary>
    /// This class represents a collection of <see cref="DesignerAction"/> instances.
    /// </summary>
    public class DesignerActionCollection : CollectionBase
    {
        /// <summary>
        /// Enumerates the <see cref="DesignerActionCollection"/> instance..
        /// </summary>
        public class DesignerActionEnumerator : IEnumerator
        {
            IEnumerator baseEnumerator;

            /// <summary>
            /// Default Consructor.
            /// </summary>
            /// <param name="mappings">The <see cref="DesignerActionCollection"/> instance we want to enumerate.</param>
            public DesignerActionEnumerator(DesignerActionCollection mappings)
            {
                // The cast to IEnumerable reaches CollectionBase's own enumerator; calling
                // GetEnumerator on the collection directly would recurse into this class.
                this.baseEnumerator = ((IEnumerable)mappings).GetEnumerator();
            }

            /// <summary>
            /// Returns the current element.
            /// </summary>
            /// <value>The current element in the enumeration.</value>
            public DesignerAction Current
            {
                get
                {
                    return ((DesignerAction)(baseEnumerator.Current));
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return baseEnumerator.Current;
                }
            }

            /// <summary>
            /// Gets the next element of the enumeration.
            /// </summary>
            /// <returns>True if the enumeration contains more elements, otherwise false.</returns>
            public bool MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            bool IEnumerator.MoveNext()
            {
                return baseEnumerator.MoveNext();
            }

            /// <summary>
            /// Resets the enumeration.
            /// </summary>
            public void Reset()
            {
                baseEnumerator.Reset();
            }

            void IEnumerator.Reset()
            {
                baseEnumerator.Reset();
            }
        }

        /// <summary>
        /// Indexer property.
        /// </summary>
        public DesignerAction this[int index]
        {
            get
            {
                return ((DesignerAction)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Adds a <see cref="DesignerAction"/> instance.
        /// </summary>
        /// <param name="value">The instance to add.</param>
        /// <returns>The index number of the new instance.</returns>
        public int Add(DesignerAction value)
        {
            return List.Add(value);
        }

        /// <summary>
        /// Adds a DesignerActions[] array by appending its elements at the end of the collection.
        /// </summary>
        /// <param name="value">An array containing <see cref="DesignerAction"/> instances.</param>
        public void AddRange(DesignerAction[] value)
        {
            for (int i = 0; i < value.Length; i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Adds a DesignerActionCollection instance by appending its elements at the end of the collection.
        /// </summary>
        /// <param name="value">A <see cref="DesignerActionCollection"/> instance.</param>
        public void AddRange(DesignerActionCollection value)
        {
            for (int i = 0; i < value.Count; i = (i + 1))
            {
                this.Add(value[i]);
            }
        }

        /// <summary>
        /// Checks if the <see cref="DesignerActionCollection"/> contains a given <see cref="DesignerAction"/> instance.
        /// </summary>
        /// <param name="value">The <see cref="DesignerAction"/> instance to find in the collection.</param>
        /// <returns>True if the instance could be found, otherwise false.</returns>
        public bool Contains(DesignerAction value)
        {
            return List.Contains(value);
        }

        /// <summary>
        /// Copies the elements of the <see cref="DesignerActionCollection"/> into an array.
        /// </summary>
        /// <param name="array">Array the elements are copied to.</param>
        /// <param name="index">Index number to start insertion.</param>
        public void CopyTo(DesignerAction[] array, int index)
        {
            List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns the index number of a given <see cref="DesignerAction"/> instance.
        /// </summary>
        /// <param name="value">The instance to search.</param>
        /// <returns>The index number if the instance was found, otherwise -1.</returns>
        public int IndexOf(DesignerAction value)
        {
            return List.IndexOf(value);
        }

        /// <summary>
        /// Inserts a <see cref="DesignerAction"/> instance into the <see cref="DesignerActionCollection"/>.
        /// </summary>
        /// <param name="index">The index number to maintain in the enumeration.</param>
        /// <param name="value">The instance to insert.</param>
        public void Insert(int index, DesignerAction value)
        {
            List.Insert(index, value);
        }

        /// <summary>
        /// Returns the enumeration for this <see cref="DesignerActionCollection"/> instance.
        /// </summary>
        public DesignerActionEnumerator GetEnumerator()
        {

            return new DesignerActionEnumerator(this);
        }

        /// <summary>
        /// Removes a <see cref="DesignerAction"/> instance from the collection.
        /// The enumeration will be automatically sorted correctly after the removal operation.
        /// </summary>
        /// <param name="value">The instance to remove.</param>
        public void Remove(DesignerAction value)
        {
            List.Remove(value);
        }
    }

    /// <summary>
    /// This class represents an editor to select an internal icon for the an action.
    /// </summary>
    /// <remarks><p>
    /// This editor lets you edit actions icon IDs directly by displaying all internal common-language icons
    /// in a drop-down combo.
    /// </p></remarks>
    public class IconIdEditor : UITypeEditor
    {
        ListBox control = null;
        IWindowsFormsEditorService editorService = null;

        #region DLL entries

        [DllImport("cmct13.dll", EntryPoint = "_CtlGetInternalBitmapCount@0", ExactSpelling = true)]
        static extern uint CtlGetInternalBitmapCount();
        [DllImport("cmct13.dll", EntryPoint = "_CtlPaintPushButtonBMP@20", ExactSpelling = true)]
        static extern void CtlPaintPushButtonBMP(IntPtr hDC, int nBitmap, int nState,
                                                                IntPtr pRC, [MarshalAs(UnmanagedType.Bool)]bool bCenter);
        [DllImport("cmct13.dll", EntryPoint = "_CtlJobOpen@0", ExactSpelling = true)]
        static extern void CtlJobOpen();
        [DllImport("cmct13.dll", EntryPoint = "_CtlJobClose@0", ExactSpelling = true)]
        static extern void CtlJobClose();


        #endregion
        /// <summary>
        /// Causes the control to display a value as text.
        /// </summary>
        /// <param name="context">The context for the editing.</param>
        /// <returns>True if supported, otherwise false.</returns>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Draws the graphic representation of the icon.
        /// </summary>
        /// <param name="e">A <see cref="System.Drawing.Design.PaintValueEventArgs">PaintValueEventArgs</see> instance.</param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            this.DrawCtlIcon((int)e.Value, e.Graphics, new Point(e.Bounds.Left + 2 + (int)e.Graphics.Transform.OffsetX,
                                                               e.Bounds.Top + (int)e.Graphics.Transform.OffsetY));
        }

        /// <summary>
        /// Gets the editing style.
        /// </summary>
        /// <param name="context">The context in which the editor is invoked.</param>
        /// <returns>Should be DropDown.</returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // always paint in dropdown
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Handles the editor's dropdown sequence.
        /// </summary>
        /// <param name="context">The context in which the editor is invoked.</param>
        /// <param name="provider">The service provider.</param>
        /// <param name="value">The current value of the property which is to be edited.</param>
        /// <returns>The selected icon id (cast to int).</returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // The service is stored in a field because ListItemSelected needs it later to close
            // the drop-down.
            if (provider != null)
                editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            // abort if no service available
            if (editorService == null)
                return value;

            control = new ListBox();
            PrepareListBox(control, value);

            // DropDownControl blocks until the drop-down closes, either by ListItemSelected or by
            // the user clicking elsewhere.
            editorService.DropDownControl(control);

            // If nothing new was chosen, SelectedItem is whatever PrepareListBox preselected, or
            // null if the old value was not in the list; then the old value is kept.
            value = control.SelectedItem ?? value;
            return value;
        }

        /// <summary>
        /// Fills the list box with the internal common-language icons.
        /// </summary>
        protected void PrepareListBox(ListBox listBox, object value)
        {
            listBox.SelectionMode = SelectionMode.One;

            // The bitmap count is queried inside an open job; the loop condition calls it again on
            // every pass.
            CtlJobOpen();

            for (int i = 0; i < CtlGetInternalBitmapCount(); i++)
            {
                // Items are the ints 0 to count-1, so an item's value equals its index, and
                // ListDrawItem draws e.Index as the icon id.
                listBox.Items.Add(i);
            }

            CtlJobClose();

            // This is set before SelectedValueChanged is subscribed, so the preselection does not
            // close the drop-down at once.
            listBox.SelectedItem = value;

            // 334 pixels shows about 15 rows of the 22-pixel height set in ListMeasureItem.
            listBox.Height = 334;
            listBox.BorderStyle = BorderStyle.None;
            listBox.DrawMode = DrawMode.OwnerDrawVariable;
            // Any selection change closes the drop-down, so one click both picks an icon and
            // commits it.
            listBox.SelectedValueChanged += this.ListItemSelected;
            listBox.MeasureItem += this.ListMeasureItem;
            listBox.DrawItem += this.ListDrawItem;
        }

        /// <summary>
        /// Called when the user clicked onto an icon.
        /// </summary>
        private void ListItemSelected(object sender, System.EventArgs e)
        {
            editorService.CloseDropDown();
        }

        /// <summary>
        /// Adjusts the outlook of the drop-down icons.
        /// </summary>
        private void ListMeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 22;
        }

        /// <summary>
        /// Draws an internal icon into the area of the droppped-down listbox.
        /// </summary>
        private void ListDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();

            // The 18 x 22 swatch behind the icon matches the row height; the text starts at +20,
            // just past it.
            using (SolidBrush swatch = new SolidBrush(Color.FromArgb(236, 233, 216)))
                e.Graphics.FillRectangle(swatch, new Rectangle(e.Bounds.Left, e.Bounds.Top, 18, 22));
            this.DrawCtlIcon(e.Index, e.Graphics, new Point(e.Bounds.Left + 1, e.Bounds.Top + 4));
            e.Graphics.DrawString(e.Index.ToString(), e.Font, Brushes.Black, new PointF(e.Bounds.Left + 20, e.Bounds.Top + 4));
        }



        /// <summary>
        /// Draws an internal icon at a given position.
        /// </summary>
        /// <param name="iconId">An ID indicating which icon to draw.</param>
        /// <param name="graphics">The graphics instance we want to use for drawing.</param>
        /// <param name="point">The position where to draw the icon in the graphics area.</param>
        private void DrawCtlIcon(int iconId, Graphics graphics, Point point)
        {
            // 16 x 15 is the drawing area handed to the native painter; the list rows are 22 high,
            // so a top offset of 4 leaves room above and below.
            Rectangle rect = new Rectangle(point, new Size(16, 15));

            // 16 bytes hold the native RECT as four 32-bit ints (left, top, right, bottom); this
            // buffer is freed at the end of the method.
            IntPtr rectPtr = Marshal.AllocHGlobal(16);

            IntPtr device = graphics.GetHdc();

            RECT r = (RECT)rect;
            Marshal.StructureToPtr(r, rectPtr, false);

            // Each paint opens and closes its own job around the native call, so painting never
            // depends on a job left open by PrepareListBox.
            CtlJobOpen();
            // The rectangle is passed as a pointer to the native RECT buffer.
            CtlPaintPushButtonBMP(device, iconId, 0, rectPtr, true);
            // The HDC must be released before any further managed drawing on this Graphics; a
            // Graphics with an outstanding HDC throws on GDI+ calls.
            graphics.ReleaseHdc(device);

            CtlJobClose();

            Marshal.FreeHGlobal(rectPtr);
        }

    }

    /// <summary>
    /// This class represents an event arguments instance for the designer's action state event.
    /// </summary>
    public class GetActionStateEventArgs : EventArgs
    {
        private LlActionState internalState;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="state">The current state of the action.</param>
        public GetActionStateEventArgs(LlActionState state)
        {
            ActionState = state;
        }

        ///<summary>Gets or sets the action state.</summary>
        public LlActionState ActionState
        {
            get
            {
                return this.internalState;
            }

            set
            {
                this.internalState = value;
            }
        }
    }

    /// <summary>
    /// This class represents a value object for a barcode (type, content) and provides some helper methods.
    /// </summary>
    public class LlBarcode
    {
        string m_Content;

        LlBarcodeType m_BarcodeType;


        LlBarcodeTextmode m_Textmode = LlBarcodeTextmode.DontCare;

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="pContent">The barcode content.</param>
        /// <param name="pBarcodeType">The type of barcode.</param>
        public LlBarcode(string pContent, LlBarcodeType pBarcodeType)
        {
            // This constructor always formats, so Content may hold separators ("|", "-" or ".")
            // that the caller's string did not have.
            Content = Format(pContent, pBarcodeType);
            BarcodeType = pBarcodeType;
        }

        /// <summary>
        /// Constructor with possibility to format barcode content for improved screen display.
        /// </summary>
        /// <param name="pContent">The barcode content.</param>
        /// <param name="pBarcodeType">The type of barcode.</param>
        /// <param name="ApplyFormat">If <c>true</c>, the content will be formatted for improved screen display.</param>
        public LlBarcode(string pContent, LlBarcodeType pBarcodeType, bool ApplyFormat)
        {
            if (ApplyFormat)
            {
                Content = Format(pContent, pBarcodeType);
            }
            else
            {
                Content = pContent;
            }
            BarcodeType = pBarcodeType;
        }

        ///<summary>Gets or sets the barcode content.</summary>
        public string Content
        {
            get
            {
                return m_Content;
            }
            set
            {
                m_Content = value;
            }
        }

        ///<summary>Gets or sets the barcode type.</summary>
        public LlBarcodeType BarcodeType
        {
            get
            {
                return m_BarcodeType;
            }
            set
            {
                m_BarcodeType = value;
            }
        }

        ///<summary>Gets or sets the barcode textmode.</summary>
        public LlBarcodeTextmode Textmode
        {
            get
            {
                return m_Textmode;
            }
            set
            {
                m_Textmode = value;
            }
        }

        /// <summary>
        /// Only inputs of the exact raw lengths below are reformatted; any other length, or a type
        /// without a case, is returned unchanged. An exception, such as from null content, is
        /// swallowed and the input is returned as it came.
        /// </summary>
        private static string Format(string pContent, LlBarcodeType pBarcodeType)
        {
            string barcode = pContent;
            try
            {
                switch (pBarcodeType)
                {
                    case LlBarcodeType.EAN13:
                        switch (pContent.Length)
                        {
                            // 12 digits become 2|5|5, for example "123456789012" ->
                            // "12|34567|89012".
                            case 12:
                                barcode = pContent.Substring(0, 2) + "|" + pContent.Substring(2, 5) + "|" + pContent.Substring(7, 5);
                                break;
                            // 14 or 17 digits add the 2 or 5 trailing digits as a fourth group:
                            // "12345678901234" -> "12|34567|89012|34".
                            case 14:
                            case 17:
                                barcode = pContent.Substring(0, 2) + "|" + pContent.Substring(2, 5) + "|" + pContent.Substring(7, 5) + "|" + pContent.Substring(12);
                                break;
                            // 13 digits are left as they are; that form fails the 2|5|5 patterns
                            // in IsWellformed.
                            case 13:
                                break;
                        }
                        break;
                    case LlBarcodeType.EAN8:
                        if (pContent.Length == 7)
                        {
                            barcode = pContent.Substring(0, 2) + "|" + pContent.Substring(2);
                        }
                        break;
                    case LlBarcodeType.UPCA:
                        if (pContent.Length == 11)
                        {
                            barcode = pContent.Substring(0, 1) + "|" + pContent.Substring(1, 5) + "|" + pContent.Substring(6, 5);
                        }
                        break;
                    case LlBarcodeType.UPCE:
                        if (pContent.Length == 6)
                        {
                            barcode = pContent.Substring(0, 1) + "|" + pContent.Substring(1);
                        }
                        break;
                    case LlBarcodeType.Postnet:
                        // 10 or 12 characters are split after the fifth with "-", while
                        // IsWellformed expects "|" for Postnet, so formatted Postnet content only
                        // matches its 5-digit pattern, which finds the first five digits.
                        if (pContent.Length == 10 || pContent.Length == 12)
                        {
                            barcode = pContent.Substring(0, 5) + "-" + pContent.Substring(5);
                        }
                        break;
                    case LlBarcodeType.ISBN:
                        if (pContent.Length == 12)
                        {
                            // Substring(3, 9) takes exactly the rest of a 12-character input: 3|9.
                            barcode = pContent.Substring(0, 3) + "|" + pContent.Substring(3, 9);
                        }
                        break;
                    case LlBarcodeType.DP_Identcode:
                        if (pContent.Length == 11)
                        {
                            // 11 digits become 2.5.4, matching the first DP_Identcode pattern.
                            barcode = pContent.Substring(0, 2) + "." + pContent.Substring(2, 5) + "." + pContent.Substring(7);
                        }
                        break;
                    case LlBarcodeType.DP_Leitcode:
                        if (pContent.Length == 13)
                        {
                            barcode = pContent.Substring(0, 5) + "." + pContent.Substring(5, 3) + "." + pContent.Substring(8, 3) + "." + pContent.Substring(11);
                        }
                        break;
                }
            }
            catch
            {
            }
            return barcode;
        }

        /// <summary>
        /// Checks, if the barcode content matches the barcode Type. 
        /// </summary>
        /// <param name="pContent">The barcode content.</param>
        /// <param name="pBarcodeType">The Barcode type.</param>
        /// <returns><c>True</c> if the content is well formed, otherwise <c>false</c>.</returns>
        public static bool IsWellformed(string pContent, LlBarcodeType pBarcodeType)
        {
            // Every pattern is used with Regex.IsMatch and has no ^ or $ anchors, so a match
            // anywhere inside the string is enough; longer strings with extra characters around a
            // matching run also pass.
            switch (pBarcodeType)
            {
                case LlBarcodeType.EAN13:
                    {
                        string ean13_match1 = @"\d{2}\|\d{5}\|\d{5}";
                        string ean13_match2 = @"\d{2}\|\d{5}\|\d{5}\|\d{2}";
                        string ean13_match3 = @"\d{2}\|\d{5}\|\d{5}\|\d{5}";

                        // The plus-two patterns split the first 7 digits 3|4 instead of 2|5;
                        // Format never produces this grouping, so such content must come in
                        // already separated.
                        string ean13_plus2_match = @"\d{3}\|\d{4}\|\d{5}";
                        string ean13_plus2_match2 = @"\d{3}\|\d{4}\|\d{5}\|\d{2}";
                        string ean13_plus2_match3 = @"\d{3}\|\d{4}\|\d{5}\|\d{5}";

                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_match1) || 
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_match2) || 
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_match3) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_plus2_match) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_plus2_match2) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, ean13_plus2_match3));
                    }
                case LlBarcodeType.EAN8:
                    {
                        string ean8_match = @"\d{2}\|\d{5}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, ean8_match));
                    }
                case LlBarcodeType.EAN14:
                case LlBarcodeType.UCC14:
                    {
                        string code128_match = @"\d{14}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, code128_match));
                    }
                case LlBarcodeType.PZN:
                    {
                        string pzn_match = "\\d{6}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, pzn_match));
                    }
                case LlBarcodeType.UPCA:
                    {
                        string upca_match = @"\d{1}\|\d{5}\|\d{5}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, upca_match));
                    }
                case LlBarcodeType.UPCE:
                    {
                        string upce_match = @"\d{1}\|\d{5}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, upce_match));
                    }
                case LlBarcodeType.Code2of5_Industrial:
                case LlBarcodeType.Code2of5_Datalogic:
                case LlBarcodeType.Code2of5_Matrix:
                case LlBarcodeType.Germann_Parcel:
                case LlBarcodeType.MSI:
                    {
                        string match = @"[0-9]+";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match));
                    }
                case LlBarcodeType.Code2of5_Interleaved:
                    {
                        string match = @"[0-9]+";
                        // Interleaved 2 of 5 also needs an even total length; the length check
                        // counts every character, not only the digits.
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match) && (pContent.Length % 2 == 0));
                    }
                case LlBarcodeType.Postnet:
                    {
                        string match1 = @"\d{5}"; // 5-Digit
                        string match2 = @"\d{5}\|\d{4}"; // 5-Digit + 4-Digit (5 + 4 = 9-Digit)
                        string match3 = @"\d{5}\|\d{6}"; // 5-Digit + 6-Digit
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match1) || 
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, match2) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, match3));
                    }
                case LlBarcodeType.DP_Identcode:
                    {
                        string match1 = @"\d{2}\.\d{5}\.\d{4}"; 
                        string match2 = @"\d{2}\.\d{4}\.\d{5}"; 
                        string match3 = @"\d{2}\.\d{3}\.\d{6}"; 
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match1) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, match2) ||
                            System.Text.RegularExpressions.Regex.IsMatch(pContent, match3));
                    }
                case LlBarcodeType.DP_Leitcode:
                    {
                        string match = @"\d{5}\.\d{3}\.\d{3}\.\d{2}"; 
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match));
                    }
                case LlBarcodeType.SCC:
                    {
                        string match = @"\d{17}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match));
                    }
                case LlBarcodeType.ISBN:
                    {
                        string match = @"\d{3}\|\d{9}";
                        return (System.Text.RegularExpressions.Regex.IsMatch(pContent, match));
                    }
                // Types without a rule here are always reported as well formed.
                default:
                    return true;
            }
        }

        /// <summary>
        /// Checks, if the barcode content matches the barcode Type
        /// </summary>
        /// <returns><c>True</c> if the content is well formed, otherwise <c>false</c>.</returns>
        public bool IsWellformed()
        {
            // Content is checked as stored, so content built without formatting must already carry
            // the separators these patterns expect.
            return IsWellformed(Content, BarcodeType);
        }
    }
}
