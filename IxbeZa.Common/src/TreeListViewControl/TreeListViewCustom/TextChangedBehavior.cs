using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace IxbeZa.TreeListViewControl.TreeListViewCustom;

/// <summary>
/// Pushes the TextBox's Text binding to its source on every change, not only when the box loses
/// focus.
/// </summary>
public class TextChangedBehavior : Behavior<TextBox>
{
    protected override void OnAttached()
    {
        AssociatedObject.TextChanged += (_, _) => AssociatedObject.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
    }
}
