/*
 * A whole-number input built in code: a TextBox shows and edits Value through a binding, and two
 * repeat buttons beside it raise or lower Value by one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Ac.WpfControls;

/// <summary>
/// A box for a whole number with buttons that step it up and down by one; Value binds two-way by
/// default.
/// </summary>
public class IntegerUpDown : UserControl
{
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
        nameof(Value), typeof(int), typeof(IntegerUpDown),
        new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public IntegerUpDown()
    {
        var text = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };
        // The source is the control itself and the trigger is PropertyChanged, so each keystroke
        // that parses as a number updates Value at once.
        text.SetBinding(TextBox.TextProperty, new Binding(nameof(Value)) { Source = this, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
        var up = new RepeatButton { Content = "\u25B2", FontSize = 7 };
        up.Click += (_, _) => Value++;
        var down = new RepeatButton { Content = "\u25BC", FontSize = 7 };
        down.Click += (_, _) => Value--;
        var buttons = new UniformGrid { Columns = 1, Children = { up, down } };
        DockPanel.SetDock(buttons, Dock.Right);
        // The buttons come first because DockPanel fills its remaining space with its last child,
        // so the text box takes all the width left of the buttons.
        Content = new DockPanel { Children = { buttons, text } };
    }

    public int Value
    {
        get => (int)GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }
}
