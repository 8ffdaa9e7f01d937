/*
 * Builds soft keyboard keys in code from row strings. Each row is split on spaces into key names,
 * each name becomes a button in a centred horizontal line, and the lines are stacked top to
 * bottom. The bindings carry no Source, so they resolve against the inherited DataContext.
 * Subclasses only pass their rows and whether character keys take their caption from KeyTable.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace VELDEVAN.Controls
{
    /// <summary>
    /// The keys of one soft keyboard layout, row by row, bound to the commands of
    /// SoftKeyboardManager (the DataContext). A character key sends its key name to KeyInputCmd
    /// and shows the character that the manager's KeyTable gives it (the ten-key and hex pads
    /// send and show the character itself); SHIFT toggles IsShiftLocked; the other named keys run
    /// their command. The keys take no focus, so the text box keeps it.
    /// </summary>
    public abstract class SoftKeyboardKeys : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Checked before any case except SHIFT, so these names run their command and never send
        /// text; each value is a property path on the DataContext.
        /// </summary>
        private static readonly Dictionary<string, string> Commands = new Dictionary<string, string>
        {
            { "BACK", "BackspaceCmd" },
            { "CLEAR", "ClearCmd" },
            { "PREV", "PrevCmd" },
            { "NEXT", "NextCmd" },
            { "NEGATIVE", "NegativeCmd" },
            { "CLOSE", "CloseCmd" },
        };

        protected SoftKeyboardKeys(bool useKeyTable, params string[] rows)
        {
            var panel = new System.Windows.Controls.StackPanel();
            foreach (string row in rows)
            {
                var line = new System.Windows.Controls.StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
                // Split on a single space: "7 8 9 BACK" gives four keys, while two spaces in a row
                // would give an empty name, built as a character key with an empty parameter.
                foreach (string key in row.Split(' '))
                {
                    line.Children.Add(CreateKey(key, useKeyTable));
                }
                panel.Children.Add(line);
            }
            Content = panel;
        }

        private static UIElement CreateKey(string key, bool useKeyTable)
        {
            if (key == "SHIFT")
            {
                // SHIFT is the one toggle key and is wider than the rest, 96 against 56.
                var shift = new ToggleButton { Content = key, MinWidth = 96, MinHeight = 56, Margin = new Thickness(2), Focusable = false };
                shift.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsShiftLocked"));
                return shift;
            }
            var button = new System.Windows.Controls.Button { Content = key, MinWidth = 56, MinHeight = 56, Margin = new Thickness(2), Focusable = false };
            string command;
            if (Commands.TryGetValue(key, out command))
            {
                button.SetBinding(ButtonBase.CommandProperty, new Binding(command));
                return button;
            }
            // Any other name is a character key whose parameter is the name itself: "Q" sends "Q",
            // and "SEMICOLON" sends the text "SEMICOLON".
            button.SetBinding(ButtonBase.CommandProperty, new Binding("KeyInputCmd"));
            button.CommandParameter = key;
            if (useKeyTable)
            {
                // Replaces the Content set to the name above with the KeyTable entry, for example
                // path "KeyTable[COMMA]"; if the path cannot be resolved the caption is empty, not
                // the name.
                button.SetBinding(ContentControl.ContentProperty, new Binding("KeyTable[" + key + "]"));
            }
            return button;
        }
    }

    public class SoftKeyboardJIS : SoftKeyboardKeys
    {
        /// <summary>
        /// SPACE is not in Commands, so it is a character key that sends "SPACE".
        /// </summary>
        public SoftKeyboardJIS()
            : base(true,
                "1 2 3 4 5 6 7 8 9 0 MINUS CIRCUMFLEX YEN BACK",
                "Q W E R T Y U I O P ATMARK LEFTBRACKET",
                "A S D F G H J K L SEMICOLON COLON RIGHTBRACKET",
                "SHIFT Z X C V B N M COMMA PERIOD SLASH BACKSLASH",
                "PREV SPACE NEXT CLEAR CLOSE")
        {
        }
    }

    public class SoftKeyboardUS : SoftKeyboardKeys
    {
        public SoftKeyboardUS()
            : base(true,
                "BACKQUOTE 1 2 3 4 5 6 7 8 9 0 MINUS EQUAL BACK",
                "Q W E R T Y U I O P LEFTBRACKET RIGHTBRACKET BACKSLASH",
                "A S D F G H J K L SEMICOLON QUOTE",
                "SHIFT Z X C V B N M COMMA PERIOD SLASH",
                "PREV SPACE NEXT CLEAR CLOSE")
        {
        }
    }

    public class SoftKeyboardTenKey : SoftKeyboardKeys
    {
        /// <summary>
        /// Passes false, so "." both shows and sends "."; neither this pad nor the hex pad has
        /// SHIFT or SPACE.
        /// </summary>
        public SoftKeyboardTenKey()
            : base(false, "7 8 9 BACK", "4 5 6 CLEAR", "1 2 3 NEGATIVE", "0 . PREV NEXT", "CLOSE")
        {
        }
    }

    public class SoftKeyboardHexKey : SoftKeyboardKeys
    {
        public SoftKeyboardHexKey()
            : base(false, "C D E F BACK", "8 9 A B CLEAR", "4 5 6 7 PREV", "0 1 2 3 NEXT", "CLOSE")
        {
        }
    }
}
