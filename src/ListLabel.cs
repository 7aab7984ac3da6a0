using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;

namespace evrilix.ListLabel13
{
    /// <summary>
    /// The component that owns one job of the report engine: its variables, its designer actions,
    /// the designer and the evaluation of expressions.
    /// </summary>
    public class ListLabel : Component
    {
        /// <summary>
        /// Design() numbers the actions from this menu id on.
        /// </summary>
        const int FirstActionMenuId = 10000;

        LlCore core = new LlCore();
        VariableCollection variables;
        DesignerActionCollection designerActions = new DesignerActionCollection();

        /// <summary>
        /// Initializes a new instance of the <see cref="ListLabel"/> class with a job of its own.
        /// </summary>
        public ListLabel()
        {
            variables = new VariableCollection(this);
            core.LlSetNotificationCallback(OnNotification);
        }

        /// <summary>
        /// Gets the engine's API for this instance's job.
        /// </summary>
        public LlCore Core
        {
            get
            {
                return core;
            }
        }

        /// <summary>
        /// Gets the variables; whatever enters the collection is defined in the engine.
        /// </summary>
        public VariableCollection Variables
        {
            get
            {
                return variables;
            }
        }

        /// <summary>
        /// Gets the actions that <see cref="Design"/> adds to the designer.
        /// </summary>
        public DesignerActionCollection DesignerActions
        {
            get
            {
                return designerActions;
            }
        }

        /// <summary>
        /// Adds the <see cref="DesignerActions"/> to the engine's designer and opens it; returns when
        /// the designer is closed.
        /// </summary>
        public void Design()
        {
            for (int i = 0; i < designerActions.Count; i++)
            {
                designerActions[i].MenuId = FirstActionMenuId + i;
                designerActions[i].AddAction(this);
            }
            core.LlDefineLayout(core.GetActiveWindow(), "Designer");
        }

        /// <summary>
        /// Evaluates an expression over the variables.
        /// </summary>
        /// <param name="expression">The expression.</param>
        /// <param name="includeFields">If <c>true</c>, the fields are known to the expression too.</param>
        /// <returns>The typed result: a number as a number, text as string, a boolean as bool.</returns>
        /// <exception cref="ArgumentException">The engine can't parse or evaluate the expression; the message is the engine's.</exception>
        public object EvaluateExpression(string expression, bool includeFields)
        {
            object result;
            if (core.LlExprEvaluate(expression, includeFields, out result) != 0)
                throw new ArgumentException(core.LlExprError(), "expression");
            return result;
        }

        /// <summary>
        /// Makes this instance the job's extension (LLX) base.
        /// </summary>
        public void UpdateLLXBase()
        {
            core.LlXSetBase(this);
        }

        /// <summary>
        /// Takes this instance back as the job's extension (LLX) base.
        /// </summary>
        public void RemoveLLXBase()
        {
            core.LlXSetBase(null);
        }

        /// <summary>
        /// Closes the job.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            core.LlJobClose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The engine asks here for a designer action's state and runs it; the action is found by
        /// its menu id.
        /// </summary>
        int OnNotification(int message, int menuId)
        {
            foreach (DesignerAction action in designerActions)
            {
                if (action.MenuId != menuId)
                    continue;
                if (message == LlCore.LL_NTFY_DESIGNERACTION_EXECUTE)
                {
                    action.OnExecuteAction(EventArgs.Empty);
                    return 0;
                }
                GetActionStateEventArgs e = new GetActionStateEventArgs(LlActionState.Enabled);
                action.OnGetActionState(e);
                return (int)e.ActionState;
            }
            return 0;
        }
    }

    /// <summary>
    /// The variables of a <see cref="ListLabel"/>; whatever enters the collection, by
    /// <see cref="Add"/>, the indexer or <see cref="AddFromDictionary"/>, is defined in the engine.
    /// </summary>
    public class VariableCollection : DictionaryBase
    {
        ListLabel parent;

        internal VariableCollection(ListLabel parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Gets or sets the value of a variable.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return Dictionary[name];
            }
            set
            {
                Dictionary[name] = value;
            }
        }

        /// <summary>
        /// Adds a variable.
        /// </summary>
        /// <param name="name">The variable's name.</param>
        /// <param name="value">The variable's value; its type is the variable's type.</param>
        public void Add(string name, object value)
        {
            Dictionary.Add(name, value);
        }

        /// <summary>
        /// Adds every entry of a dictionary as a variable, or sets it where it exists.
        /// </summary>
        /// <param name="variables">The variables (normally a <see cref="VariableCollection"/> object).</param>
        public void AddFromDictionary(IDictionary variables)
        {
            foreach (DictionaryEntry entry in variables)
                Dictionary[entry.Key] = entry.Value;
        }

        /// <summary>Defines the new variable in the engine.</summary>
        protected override void OnInsertComplete(object key, object value)
        {
            parent.Core.LlDefineVariable(key.ToString(), value);
        }

        /// <summary>Defines the variable's new value in the engine.</summary>
        protected override void OnSetComplete(object key, object oldValue, object newValue)
        {
            parent.Core.LlDefineVariable(key.ToString(), newValue);
        }

        /// <summary>Removes the variables from the engine.</summary>
        protected override void OnClearComplete()
        {
            parent.Core.LlDefineVariableStart();
        }

        /// <summary>Defines the remaining variables anew in the engine.</summary>
        protected override void OnRemoveComplete(object key, object value)
        {
            OnClearComplete();
            foreach (DictionaryEntry entry in InnerHashtable)
                OnInsertComplete(entry.Key, entry.Value);
        }
    }

    /// <summary>
    /// The state of a designer action.
    /// </summary>
    public enum LlActionState
    {
        /// <summary>The action can be chosen.</summary>
        Enabled = 1,

        /// <summary>The action is shown, but can't be chosen.</summary>
        Disabled = LlCore.LL_ACTIONSTATE_DISABLED,

        /// <summary>The action is not shown.</summary>
        Hidden = LlCore.LL_ACTIONSTATE_HIDDEN
    }

    /// <summary>
    /// The barcode types.
    /// </summary>
    public enum LlBarcodeType
    {
        /// <summary>EAN 13.</summary>
        EAN13,
        /// <summary>EAN 8.</summary>
        EAN8,
        /// <summary>EAN 14.</summary>
        EAN14,
        /// <summary>UCC 14.</summary>
        UCC14,
        /// <summary>Pharma-Zentral-Nummer.</summary>
        PZN,
        /// <summary>UPC-A.</summary>
        UPCA,
        /// <summary>UPC-E.</summary>
        UPCE,
        /// <summary>Code 2 of 5 Industrial.</summary>
        Code2of5_Industrial,
        /// <summary>Code 2 of 5 Datalogic.</summary>
        Code2of5_Datalogic,
        /// <summary>Code 2 of 5 Matrix.</summary>
        Code2of5_Matrix,
        /// <summary>German Parcel.</summary>
        Germann_Parcel,
        /// <summary>MSI.</summary>
        MSI,
        /// <summary>Code 2 of 5 Interleaved.</summary>
        Code2of5_Interleaved,
        /// <summary>Postnet.</summary>
        Postnet,
        /// <summary>Deutsche Post Identcode.</summary>
        DP_Identcode,
        /// <summary>Deutsche Post Leitcode.</summary>
        DP_Leitcode,
        /// <summary>SCC.</summary>
        SCC,
        /// <summary>ISBN.</summary>
        ISBN
    }

    /// <summary>
    /// How the text of a barcode is shown.
    /// </summary>
    public enum LlBarcodeTextmode
    {
        /// <summary>As the engine sees fit.</summary>
        DontCare
    }

    /// <summary>
    /// A native rectangle: left, top, right and bottom as four ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;

        public static explicit operator RECT(Rectangle rectangle)
        {
            RECT rect;
            rect.left = rectangle.Left;
            rect.top = rectangle.Top;
            rect.right = rectangle.Right;
            rect.bottom = rectangle.Bottom;
            return rect;
        }
    }
}

/// <summary>
/// In no namespace, so that the toolbox bitmap's resource is found under its plain name.
/// </summary>
internal class resfinder
{
}
