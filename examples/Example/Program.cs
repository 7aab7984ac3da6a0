using System;
using System.Windows.Forms;
using evrilix.ListLabel13;

/// <summary>
/// Evaluates an expression over two variables, then opens the designer with one action.
/// </summary>
class Program
{
    static void Main()
    {
        using (ListLabel ll = new ListLabel())
        {
            ll.Variables.Add("Price", 2.5);
            ll.Variables.Add("Qty", 4);
            Console.WriteLine("Price * Qty = " + new ExpressionEvaluator(ll).Evaluate("Price * Qty"));

            DesignerAction hello = new DesignerAction { MenuText = "Say hello", MenuHierarchy = "Tools", ShortcutKeys = Keys.Control | Keys.H };
            hello.ExecuteAction += (sender, e) => Console.WriteLine("Hello from the designer.");
            ll.DesignerActions.Add(hello);
            ll.Design();
        }
    }
}
