/*
 * These tests cover ExpressionEvaluator, both over the live variables of a borrowed ListLabel and
 * over a dictionary with its own ListLabel, along with its edit dialog. The class also hosts
 * WhenShown, which DesignerTests uses to drive modal forms. The assembly attribute turns off test
 * parallelization, because WhenShown hooks the process-wide Application.Idle and reads
 * Application.OpenForms.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using evrilix.ListLabel13;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ExpressionEvaluatorTests
{
    /// <summary>
    /// Runs an action on the first form that a modal call shows, from the message loop.
    /// </summary>
    internal static void WhenShown(Action<Form> action)
    {
        // The handler is declared null first so that the lambda can refer to itself when it
        // unsubscribes.
        EventHandler idle = null;
        idle = delegate
        {
            // The last visible open form is chosen, and while no form is visible the handler
            // returns, so it tries again on the next idle.
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            if (form == null)
                return;
            // Unhooking before the action runs means it runs once. Close sits in finally so the
            // modal call returns even if the action throws.
            Application.Idle -= idle;
            try
            {
                action(form);
            }
            finally
            {
                form.Close();
            }
        };
        Application.Idle += idle;
    }

    [Fact]
    public void EvaluatesOverTheVariablesOfAListLabel()
    {
        using (ListLabel ll = new ListLabel())
        {
            ll.Variables.Add("Price", 2.5);
            ll.Variables.Add("Qty", 4);
            ExpressionEvaluator evaluator = new ExpressionEvaluator(ll);

            Assert.Equal(10.0, evaluator.Evaluate("Price * Qty"));
            Assert.Equal(true, evaluator.Evaluate("Qty > 3"));
            // Core.LlXGetBase must hand back the very ListLabel that owns the core.
            Assert.Same(ll, ll.Core.LlXGetBase());

            // The evaluator reads live values. With Qty at 2, the result is 2.5 × 2 = 5.0, and
            // once Price is removed, evaluation throws.
            ll.Variables["Qty"] = 2;
            Assert.Equal(5.0, evaluator.Evaluate("Price * Qty"));
            ((IDictionary)ll.Variables).Remove("Price");
            Assert.Throws<ArgumentException>(() => evaluator.Evaluate("Price * Qty"));
        }
    }

    [Fact]
    public void EvaluatesOverADictionaryWithItsOwnListLabel()
    {
        // The dictionary constructor supplies its own ListLabel, and Variables exposes the entries
        // given.
        ExpressionEvaluator evaluator = new ExpressionEvaluator(new Hashtable { { "Name", "Ada" } });

        Assert.Equal("Ada L.", evaluator.Evaluate("Name + ' L.'"));
        Assert.Equal("Ada", evaluator.Variables["Name"]);
    }

    [Fact]
    public void BorrowedListLabelKeepsTheVariablesAddedThroughTheEvaluator()
    {
        using (ListLabel ll = new ListLabel())
        {
            ll.Variables.Add("Price", 2.5);
            // The dictionary entries are written into the borrowed ll.Variables. Qty is added and
            // Price is overwritten with 3.0, so the result is 3.0 × 4 = 12.0, and ll itself then
            // evaluates the same value.
            ExpressionEvaluator evaluator = new ExpressionEvaluator(ll, new Hashtable { { "Qty", 4 }, { "Price", 3.0 } });

            Assert.Equal(12.0, evaluator.Evaluate("Price * Qty"));
            Assert.Same(ll.Variables, evaluator.Variables);
            Assert.Equal(4, ll.Variables["Qty"]);
            Assert.Equal(12.0, ll.EvaluateExpression("Price * Qty", false));
        }
    }

    /// <summary>
    /// Each error message must name the cause: the unknown variable, the word empty, or the
    /// dangling operator.
    /// </summary>
    [Theory]
    [InlineData("Missing * 2", "Missing")]
    [InlineData("", "empty")]
    [InlineData("Qty *", "*")]
    public void AnExpressionTheEngineCannotEvaluateThrowsItsErrorText(string expression, string named)
    {
        ExpressionEvaluator evaluator = new ExpressionEvaluator(new Hashtable { { "Qty", 4 } });

        ArgumentException error = Assert.Throws<ArgumentException>(() => evaluator.Evaluate(expression));
        Assert.Contains(named, error.Message);
    }

    [Fact]
    public void EditExpressionReturnsWhatIsConfirmedInTheDialog()
    {
        ExpressionEvaluator evaluator = new ExpressionEvaluator();
        string title = null, shown = null;
        // The dialog shows the given expression and title. Editing the box and pressing the accept
        // button returns the edited text.
        WhenShown(form =>
        {
            title = form.Text;
            TextBox box = form.Controls.OfType<TextBox>().Single();
            shown = box.Text;
            box.Text = "Price * 3";
            ((Button)form.AcceptButton).PerformClick();
        });

        Assert.Equal("Price * 3", evaluator.EditExpression("Price * 2", "Edit"));
        Assert.Equal("Edit", title);
        Assert.Equal("Price * 2", shown);

        // This time the form is closed without accepting, so the edit is dropped and the original
        // expression comes back.
        WhenShown(form => form.Controls.OfType<TextBox>().Single().Text = "changed");
        Assert.Equal("Price * 2", evaluator.EditExpression("Price * 2", "Edit"));
    }
}
