/*
 * One test for each job of the program (../shared/JOBS.md), through Form1 as Program.Main starts
 * it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GameDevCalc.Tests
{
    /// <summary>
    /// Each test makes its own Driver, which rewrites or deletes the configuration file and empties
    /// the static format list before building the window, so no test inherits another's state. The
    /// tests run one at a time because they share that file, the static formats and the pointer
    /// position.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsTheWholeWindowWithDefaults()
        {
            // With no argument the configuration file is deleted, so the window shows its built-in
            // defaults.
            using (Driver D = new Driver())
            {
                Assert.Equal("GameDevCalc", D.Form.Text);
                Rectangle Client = D.Form.ClientRectangle;
                // Only the form's direct children are checked, each one against the client area
                // and against every other child.
                foreach (Control C in D.Form.Controls)
                {
                    Assert.True(Client.Contains(C.Bounds), C.Name + " lies outside the window");
                    // Text boxes, list boxes and panels may be blank; every other direct child
                    // needs a caption.
                    Assert.True(C.Text.Length > 0 || C is TextBox || C is ListBox || C is Panel, C.Name + " has no caption");
                    // GetPreferredSize with Size.Empty gives the width the caption needs, and a
                    // button narrower than that would clip its text.
                    if (C is Button)
                        Assert.True(C.GetPreferredSize(Size.Empty).Width <= C.Width, C.Name + "'s caption is cut");
                    foreach (Control Other in D.Form.Controls)
                        Assert.True(C == Other || !C.Bounds.IntersectsWith(Other.Bounds), C.Name + " overlaps " + Other.Name);
                }
                // Memory is a fixed set of ten slots, and each slot is an empty Value with no
                // components rather than a missing item.
                Assert.Equal(10, D.Memory.Items.Count);
                Assert.All(D.Memory.Items.Cast<Value>(), V => Assert.Equal(0, V.ComponentCount));
                // The list must be tall enough to show all ten rows without scrolling.
                Assert.True(D.Memory.ClientSize.Height >= 10 * D.Memory.ItemHeight);

                // Eight items: six formats at indices 0–5, a separator at 6 and the editing entry
                // at 7. Each format entry shows the same sample vector in its own form, and the
                // first is checked by default.
                ToolStripItemCollection Menu = D.Get<ContextMenuStrip>("FormatMenu").Items;
                Assert.Equal(8, Menu.Count);
                Assert.Equal("0.0, 0.5, 0.752, 1.0", Menu[0].Text);
                Assert.True(((ToolStripMenuItem)Menu[0]).Checked);
                Assert.Equal("0xFF0080C0", Menu[5].Text);
                Assert.IsType<ToolStripSeparator>(Menu[6]);
                Assert.Equal("Edit formats...", Menu[7].Text);
                // Focus starts in the X box so typing can begin at once.
                Assert.Same(D.Get<TextBox>("TextBoxX"), D.Form.ActiveControl);
            }
        }

        [Fact]
        public void J2_TypedComponentsAreAddedToTheStack()
        {
            using (Driver D = new Driver())
            {
                TextBox X = D.Get<TextBox>("TextBoxX");
                // The same args object is read back after the call: Handled must be true so the
                // space is not typed, and focus must move on to Y.
                KeyPressEventArgs Space = new KeyPressEventArgs(' ');
                D.Type("TextBoxX", "1.5");
                // Handlers are called through reflection with the box as sender, as the form would
                // raise them.
                Driver.Call(D.Form, "TextBoxX_KeyPress", X, Space);
                Assert.True(Space.Handled);
                Assert.Same(D.Get<TextBox>("TextBoxY"), D.Form.ActiveControl);
                D.Type("TextBoxY", "-2");
                // Enter adds the vector from the boxes. Z and W are empty, so it has two
                // components, and its comment records what was entered.
                Driver.Call(D.Form, "TextBoxX_KeyPress", X, new KeyPressEventArgs('\r'));
                Assert.Equal("1.5, -2", D.Top.GetShortString());
                Assert.Equal("Entered: 1.5, -2", D.Top.Comment);

                // An empty X and a non-number are both refused: the stack keeps its one entry, and
                // the info panel turns red with the message.
                foreach (string Bad in new string[] { "", "x" })
                {
                    D.Type("TextBoxX", Bad);
                    D.Click("NewButton");
                    Assert.Single(D.Stack.Items);
                    Assert.Equal("Cannot convert - invalid component values entered.", D.Info);
                    Assert.True(D.InfoIsRed);
                }
            }
        }

        [Fact]
        public void J3_AFormattedVectorIsAddedToTheStack()
        {
            using (Driver D = new Driver())
            {
                // Spaces around and between the numbers are tolerated, which gives three
                // components. The comment keeps the raw text, hence the two spaces after the
                // colon.
                D.Type("TextBoxFormat", " 1.5, 20,3 ");
                D.Click("NewButton");
                Assert.Equal("1.5, 20, 3", D.Top.GetShortString());
                Assert.Equal("Entered:  1.5, 20,3 ", D.Top.Comment);

                // A semicolon is not accepted as a separator, so nothing is added.
                D.Type("TextBoxFormat", "1.5; 2");
                D.Click("NewButton");
                Assert.Single(D.Stack.Items);
                Assert.Equal("Cannot convert - invalid formatted value entered.", D.Info);
            }
        }

        [Fact]
        public void J4_SelectingAnEntryShowsItInTheEditor()
        {
            using (Driver D = new Driver())
            {
                // Push adds straight to the list and bypasses the form's entry code. Selecting row
                // 0 fills one box per component, leaves W empty and writes the format box in the
                // checked default format, so 1 appears as "1.0".
                D.Push("1 2.5 3", "4");
                D.Stack.SelectedIndex = 0;
                Assert.Equal(new[] { "1", "2.5", "3", "", "1.0, 2.5, 3.0" }, new[] { "TextBoxX", "TextBoxY", "TextBoxZ", "TextBoxW", "TextBoxFormat" }.Select(B => D.Get<TextBox>(B).Text));

                // Index 2 is the third slot. With two components Z is cleared, and the slot's
                // comment is loaded into the comment box.
                D.Memory.Items[2] = Driver.Parse("5 6");
                ((Value)D.Memory.Items[2]).Comment = "slot 3";
                D.Memory.SelectedIndex = 2;
                Assert.Equal("5", D.Get<TextBox>("TextBoxX").Text);
                Assert.Equal("", D.Get<TextBox>("TextBoxZ").Text);
                Assert.Equal("5.0, 6.0", D.Get<TextBox>("TextBoxFormat").Text);
                Assert.Equal("slot 3", D.Get<TextBox>("TextBoxComment").Text);
            }
        }

        [Fact]
        public void J5_SaveReplacesTheSelectedEntryInPlace()
        {
            using (Driver D = new Driver())
            {
                // The second entry, "3" with comment "kept", is selected, X becomes 9, and Save
                // writes back in place: the count stays 2 and the entry keeps its position and
                // comment.
                D.Push("1 2", "3");
                D.Top.Comment = "kept";
                D.Stack.SelectedIndex = 1;
                D.Type("TextBoxX", "9");
                D.Click("SaveButton");
                Assert.Equal(2, D.Stack.Items.Count);
                Assert.Equal("9", D.Top.GetShortString());
                Assert.Equal("kept", D.Top.Comment);

                // Ctrl+Enter in the X box also saves. On a memory slot the slot is overwritten,
                // and the list still holds ten slots.
                D.Memory.SelectedIndex = 4;
                D.Type("TextBoxX", "7");
                D.Type("TextBoxComment", "new");
                D.Key("TextBoxX_KeyDown", Keys.Control | Keys.Enter);
                Value Slot = (Value)D.Memory.Items[4];
                Assert.Equal("7", Slot.GetShortString());
                Assert.Equal("new", Slot.Comment);
                Assert.Equal(10, D.Memory.Items.Count);
            }
        }

        [Fact]
        public void J6_DeleteRemovesAStackEntryAndEmptiesASlot()
        {
            using (Driver D = new Driver())
            {
                // Three routes each remove one entry. Trace: 1 2 3 4; the button removes row 0
                // ("1"); the Delete key removes the new row 0 ("2"); dropping the last entry ("4")
                // on the button removes it, leaving "3". The drop point does not matter for a
                // button.
                D.Push("1", "2", "3", "4");
                D.Stack.SelectedIndex = 0;
                D.Click("DeleteButton");
                D.Stack.SelectedIndex = 0;
                D.Key("ListStack_KeyDown", Keys.Delete);
                Value Last = D.Top;
                D.Drop("DeleteButton_DragDrop", D.Get<Button>("DeleteButton"), Form1.SELECTED_LIST_BOX.STACK, Last, Point.Empty);
                Assert.Equal(new[] { "3" }, D.Stack.Items.Cast<Value>().Select(V => V.ToString()));

                // Three slots are filled and cleared by the same three routes. Slots are emptied
                // rather than removed, so ten remain and all are empty.
                for (int i = 0; i < 3; i++)
                    D.Memory.Items[i] = Driver.Parse("5");
                D.Memory.SelectedIndex = 0;
                D.Click("DeleteButton");
                D.Memory.SelectedIndex = 1;
                D.Key("ListMemory_KeyDown", Keys.Delete);
                D.Drop("DeleteButton_DragDrop", D.Get<Button>("DeleteButton"), Form1.SELECTED_LIST_BOX.MEMORY, (Value)D.Memory.Items[2], Point.Empty);
                Assert.Equal(10, D.Memory.Items.Count);
                Assert.All(D.Memory.Items.Cast<Value>(), V => Assert.Equal(0, V.ComponentCount));
            }
        }

        [Fact]
        public void J7_DuplicateCopiesToTheBottomOfTheStack()
        {
            using (Driver D = new Driver())
            {
                // Three copies are appended at the bottom: the button and Alt+= each add "1, 2",
                // and a memory slot dropped on the button adds "7, 8, 9". NotSame shows each copy
                // is a new object, and row 3 shows the comment is copied too.
                D.Push("1 2", "3");
                ((Value)D.Stack.Items[0]).Comment = "first";
                D.Stack.SelectedIndex = 0;
                D.Click("DuplicateButton");
                D.Key("Form1_KeyDown", Keys.Alt | Keys.Oemplus);
                D.Memory.Items[0] = Driver.Parse("7 8 9");
                D.Drop("DuplicateButton_DragDrop", D.Get<Button>("DuplicateButton"), Form1.SELECTED_LIST_BOX.MEMORY, (Value)D.Memory.Items[0], Point.Empty);
                Assert.Equal(new[] { "1, 2", "3", "1, 2", "1, 2", "7, 8, 9" }, D.Stack.Items.Cast<Value>().Select(V => V.GetShortString()));
                Assert.Equal("first", ((Value)D.Stack.Items[3]).Comment);
                Assert.NotSame(D.Stack.Items[0], D.Stack.Items[2]);
                Assert.NotSame(D.Memory.Items[0], D.Top);
            }
        }

        [Fact]
        public void J8_SeparatorIsAnEmptyEntryThatOperationsRefuse()
        {
            using (Driver D = new Driver())
            {
                // The button and Alt+- each append one empty entry, taking the count from 2 to 4.
                // Add then refuses while an empty entry is on top, so the count stays at 4.
                D.Push("1", "2");
                D.Click("SeparatorButton");
                D.Key("Form1_KeyDown", Keys.Alt | Keys.OemMinus);
                Assert.Equal(4, D.Stack.Items.Count);
                Assert.Equal(0, D.Top.ComponentCount);
                D.Click("ButtonAdd");
                Assert.Equal(4, D.Stack.Items.Count);
                Assert.Equal("Cannot perform operation.", D.Info);
            }
        }

        [Fact]
        public void J9_ClearButtonsAskFirst()
        {
            using (Driver D = new Driver())
            {
                // Answer starts a 50 ms timer before clicking; the timer finds the modal
                // confirmation, presses a button and hands back its caption. "No" keeps the stack,
                // while "Yes" clears it.
                D.Push("1");
                D.Memory.Items[0] = Driver.Parse("2");
                Assert.Equal("Clear Stack", Driver.Answer(() => D.Click("ButtonClearStack"), Driver.Press("No")));
                Assert.Single(D.Stack.Items);
                Driver.Answer(() => D.Click("ButtonClearStack"), Driver.Press("Yes"));
                Assert.Empty(D.Stack.Items);
                // Clearing memory empties the slots instead of removing them.
                Assert.Equal("Clear Memory", Driver.Answer(() => D.Click("ButtonClearMemory"), Driver.Press("Yes")));
                Assert.Equal(0, ((Value)D.Memory.Items[0]).ComponentCount);

                // Clear All empties the stack and the slots, and it also blanks the editor boxes.
                D.Push("1");
                D.Memory.Items[0] = Driver.Parse("2");
                D.Type("TextBoxX", "3");
                Assert.Equal("Clear All", Driver.Answer(() => D.Click("ButtonClearAll"), Driver.Press("Yes")));
                Assert.Empty(D.Stack.Items);
                Assert.Equal(10, D.Memory.Items.Count);
                Assert.Equal(0, ((Value)D.Memory.Items[0]).ComponentCount);
                Assert.Equal("", D.Get<TextBox>("TextBoxX").Text);
            }
        }

        [Fact]
        public void J10_MemoryHotkeysDropAndHover()
        {
            using (Driver D = new Driver())
            {
                // Ctrl+0 copies the selected entry "3" into the tenth slot, index 9, as a new
                // object.
                D.Push("1 2", "3");
                D.Top.Comment = "three";
                D.Stack.SelectedIndex = 1;
                D.Key("Form1_KeyDown", Keys.Control | Keys.D0);
                Assert.Equal("3", D.Memory.Items[9].ToString());
                Assert.NotSame(D.Top, D.Memory.Items[9]);

                // Alt+0 recalls slot 9 and adds "3". Alt+1 names an empty slot and adds nothing,
                // so the count goes from 2 to 3, not 4.
                D.Key("Form1_KeyDown", Keys.Alt | Keys.D0);
                D.Key("Form1_KeyDown", Keys.Alt | Keys.D1);
                Assert.Equal(3, D.Stack.Items.Count);
                Assert.Equal("3", D.Top.ToString());

                // The point is five pixels inside row 3, in the list's client coordinates. Driver
                // turns it into the screen coordinates a drag event carries, so the drop lands on
                // slot 3.
                Rectangle Slot = D.Memory.GetItemRectangle(3);
                D.Drop("ListMemory_DragDrop", D.Memory, Form1.SELECTED_LIST_BOX.STACK, (Value)D.Stack.Items[0], new Point(Slot.X + 5, Slot.Y + 5));
                Assert.Equal("1, 2", ((Value)D.Memory.Items[3]).GetShortString());

                // Hovering over slot 9 shows its comment with its hotkey, which ties slot index 9
                // to the 0 key.
                Slot = D.Memory.GetItemRectangle(9);
                Driver.Call(D.Form, "ListMemory_MouseMove", D.Memory, new MouseEventArgs(MouseButtons.None, 0, Slot.X + 5, Slot.Y + 5, 0));
                Assert.Equal("three [Alt+0]", D.Info);
            }
        }

        [Fact]
        public void J11_EntriesAreReordered()
        {
            using (Driver D = new Driver())
            {
                // Ctrl+Down moves row 1 ("2") down to row 2, and the selection follows, giving 1 3
                // 2 4.
                D.Push("1", "2", "3", "4");
                D.Stack.SelectedIndex = 1;
                D.Key("ListStack_KeyDown", Keys.Control | Keys.Down);
                Assert.Equal(2, D.Stack.SelectedIndex);
                // Ctrl+Up on slot 5 moves its value to slot 4 and selects that slot.
                D.Memory.Items[5] = Driver.Parse("5");
                D.Memory.SelectedIndex = 5;
                D.Key("ListMemory_KeyDown", Keys.Control | Keys.Up);
                Assert.Equal("5", D.Memory.Items[4].ToString());
                Assert.Equal(4, D.Memory.SelectedIndex);

                // Dropping row 0 ("1") on row 3: removing it gives 3 2 4, and inserting at row 3
                // puts it last, giving 3 2 4 1.
                Rectangle Row = D.Stack.GetItemRectangle(3);
                D.Drop("ListStack_DragDrop", D.Stack, Form1.SELECTED_LIST_BOX.STACK, (Value)D.Stack.Items[0], new Point(Row.X + 5, Row.Y + 5));
                Assert.Equal(new[] { "3", "2", "4", "1" }, D.Stack.Items.Cast<Value>().Select(V => V.ToString()));
            }
        }

        /// <summary>
        /// Operands are pushed oldest first and separated by '|'. The cases show how sizes combine:
        /// "1 2 9" minus "3 5" gives two components, the shorter count. A one-component operand
        /// applies to every component, as in "2" times "1 2 3" or "1 5" min "3". Distance and Dot
        /// use only the components both operands share, so sqrt(3²+4²) = 5 and 4+10 = 14. Results
        /// are shown shortened, as in 2.7183 for e.
        /// </summary>
        [Theory]
        [InlineData("ButtonAdd", "1 2|3 5", "4, 7")]
        [InlineData("ButtonSub", "1 2 9|3 5", "-2, -3")]
        [InlineData("ButtonMul", "2|1 2 3", "2, 4, 6")]
        [InlineData("ButtonDiv", "6 3|3", "2, 1")]
        [InlineData("ButtonMod", "7 8|3 5", "1, 3")]
        [InlineData("ButtonPow", "2 3|2", "4, 9")]
        [InlineData("ButtonChangeSign", "1 -2", "-1, 2")]
        [InlineData("ButtonOneMinus", "0.25", "0.75")]
        [InlineData("ButtonRcp", "4", "0.25")]
        [InlineData("ButtonFactorial", "5 3.9", "120, 6")]
        [InlineData("ButtonPow2", "3", "9")]
        [InlineData("ButtonPow3", "2", "8")]
        [InlineData("ButtonSqrt", "9 16", "3, 4")]
        [InlineData("ButtonInt", "-2.7", "-2")]
        [InlineData("ButtonRound", "2.5 3.5", "2, 4")]
        [InlineData("ButtonFloor", "-2.5", "-3")]
        [InlineData("ButtonCeil", "2.1", "3")]
        [InlineData("ButtonFrac", "-2.25", "-0.25")]
        [InlineData("ButtonSign", "-3 0 2", "-1, 0, 1")]
        [InlineData("ButtonSaturate", "-1 0.5 2", "0, 0.5, 1")]
        [InlineData("ButtonLn", "2.718281828459045", "1")]
        [InlineData("ButtonLog2", "8", "3")]
        [InlineData("ButtonLog10", "1000", "3")]
        [InlineData("ButtonExp", "1", "2.7183")]
        [InlineData("ButtonExp2", "3", "8")]
        [InlineData("ButtonExp10", "2", "100")]
        [InlineData("ButtonPi", "", "3.1416")]
        [InlineData("ButtonE", "", "2.7183")]
        [InlineData("ButtonAvg", "1 2 3 4", "2.5")]
        [InlineData("ButtonSin", "1.5707963267948966", "1")]
        [InlineData("ButtonCos", "0", "1")]
        [InlineData("ButtonTan", "0.7853981633974483", "1")]
        [InlineData("ButtonAsin", "1", "1.5708")]
        [InlineData("ButtonAcos", "-1", "3.1416")]
        [InlineData("ButtonAtan", "1", "0.7854")]
        [InlineData("ButtonAtan2", "0 1", "1.5708")]
        [InlineData("ButtonSinh", "1", "1.1752")]
        [InlineData("ButtonCosh", "1", "1.5431")]
        [InlineData("ButtonTanh", "1", "0.76159")]
        [InlineData("ButtonDegrees", "3.141592653589793", "180")]
        [InlineData("ButtonRadians", "90", "1.5708")]
        [InlineData("ButtonMin", "1 5|3", "1, 3")]
        [InlineData("ButtonMax", "3|1 5", "3, 5")]
        [InlineData("ButtonClamp", "-1 0.5 2|0|1", "0, 0.5, 1")]
        [InlineData("ButtonLerp", "0 10|10 20|0.25", "2.5, 12.5")]
        [InlineData("ButtonLength", "3 4", "5")]
        [InlineData("ButtonDistance", "1 1|4 5 9", "5")]
        [InlineData("ButtonNormalize", "3 4", "0.6, 0.8")]
        [InlineData("ButtonDot", "1 2 3|4 5", "14")]
        [InlineData("ButtonCross", "1 0 0|0 1 0", "0, 0, 1")]
        [InlineData("ButtonReflect", "1 -1 0|0 1 0", "1, 1, 0")]
        [InlineData("ButtonProject", "2 3 0|1 0 0", "2, 0, 0")]
        [InlineData("ButtonRgb", "0.08333333333333333 1 1 0.5", "1, 0.5, 0, 0.5")]
        [InlineData("ButtonHsb", "1 0.5 0", "0.083333, 1, 1")]
        [InlineData("ButtonGrayscale", "1 0 0 1", "0.299")]
        [InlineData("ButtonLinear", "1 3|3 7", "2, 1")]
        [InlineData("ButtonQuadratic", "1 0|2 3|-1 6", "2, -3, 1")]
        public void J12_EachOperationAppendsItsResult(string Button, string Operands, string Result)
        {
            using (Driver D = new Driver())
            {
                // Every operation must add exactly one entry. Pi and E take no operands, so
                // nothing is pushed first.
                Assert.Equal(1, D.Operate(Button, Operands));
                // Some cases pin exact rules. Round sends 2.5 to 2 and 3.5 to 4, that is, to even.
                // Int truncates -2.7 to -2, and Frac keeps the sign of -2.25. Factorial drops the
                // fraction, so 3.9 gives 3! = 6. Atan2 of "0 1" is π/2, so the second component is
                // the y. Linear fits the line through (1,3) and (3,7), with slope 2 and intercept
                // 1. Quadratic gives 2x²−3x+1, which passes through (1,0), (2,3) and (−1,6).
                Assert.Equal(Result, D.Top.GetShortString());
                // Each result carries a non-empty comment. Rgb turns hue 1/12 (30°) with full
                // saturation and brightness into 1, 0.5, 0 and carries the fourth component 0.5
                // along; Hsb reverses that, and Grayscale of pure red is its weight 0.299.
                Assert.False(string.IsNullOrEmpty(D.Top.Comment));
            }
        }

        [Fact]
        public void J12_RandAndTheNumpadKeys()
        {
            using (Driver D = new Driver())
            {
                // Rand takes no operands and fills all four components with values from 0 to 1.
                D.Click("ButtonRand");
                Assert.Equal(4, D.Top.ComponentCount);
                Assert.All(new[] { D.Top.x, D.Top.y, D.Top.z, D.Top.w }, C => Assert.InRange(C, 0, 1));
                Assert.Equal("Random", D.Top.Comment);

                // Each numpad key operates on the "8" and "2" just pushed and appends its result,
                // and then a fresh pair follows. Each round therefore adds three entries, and the
                // results land at rows 2, 5, 8 and 11. The values 8+2, 8−2, 8×2 and 8/2 show that
                // the older entry is the left operand.
                D.Stack.Items.Clear();
                D.Push("8", "2");
                Keys[] Numpad = { Keys.Add, Keys.Subtract, Keys.Multiply, Keys.Divide };
                foreach (Keys K in Numpad)
                {
                    D.Key("Form1_KeyDown", K);
                    D.Push("8", "2");
                }
                Assert.Equal(new[] { "10", "6", "16", "4" }, new[] { 2, 5, 8, 11 }.Select(i => D.Stack.Items[i].ToString()));
            }
        }

        [Fact]
        public void J12_ModTakesTheSignOfV1AndRefusesZero()
        {
            using (Driver D = new Driver())
            {
                // The result takes the sign of the dividend: 7 mod 3 is 1 and −7.5 mod 3 is −1.5.
                // The one-component divisor applies to both components, and the comment writes out
                // both operands.
                Assert.Equal(1, D.Operate("ButtonMod", "7 -7.5|3"));
                Assert.Equal("1, -1.5", D.Top.GetShortString());
                Assert.Equal("(7, -7.5) mod (3)", D.Top.Comment);

                // A zero divisor adds nothing and raises a red error.
                Assert.Equal(0, D.Operate("ButtonMod", "7|0"));
                Assert.Equal("Division by zero.", D.Info);
                Assert.True(D.InfoIsRed);
            }
        }

        [Fact]
        public void J13_SelectedColorGoesIntoXYZ()
        {
            using (Driver D = new Driver())
            {
                // The boxes 1, 0.5, 0 preset the dialog to (255,128,0), since 0.5×255 = 127.5
                // becomes 128.
                D.Type("TextBoxX", "1");
                D.Type("TextBoxY", "0.5");
                D.Type("TextBoxZ", "0");
                ColorDialog Dialog = D.Get<ColorDialog>("ColorDialog1");
                Color Seen = Color.Empty;
                // Alt+` opens the colour dialog, and the answer records its colour before pressing
                // OK.
                Driver.Answer(() => D.Key("Form1_KeyDown", Keys.Alt | Keys.Oemtilde), F => { Seen = Dialog.Color; Driver.Press("OK")(F); });
                Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), Seen.ToArgb());
                // After OK, Y holds 128/255 (about 0.50196) rather than the 0.5 typed, because the
                // colour travels through whole bytes. The comment box receives the colour, and New
                // uses it as the entry's comment.
                Assert.Equal((128 / 255.0).ToString(System.Globalization.CultureInfo.InvariantCulture), D.Get<TextBox>("TextBoxY").Text);
                Assert.Equal("Selected color: (255,128,0)", D.Get<TextBox>("TextBoxComment").Text);
                D.Click("NewButton");
                Assert.Equal("Selected color: (255,128,0)", D.Top.Comment);
            }
        }

        [Fact]
        public void J14_AFormatIsChosenFromTheMenu()
        {
            using (Driver D = new Driver())
            {
                // FormatButton shows the format menu. Choosing item 1 moves the check to it,
                // rewrites the format box from X and Y in that format and saves the choice, so the
                // configuration file's last line becomes the index "1".
                D.Type("TextBoxX", "1");
                D.Type("TextBoxY", "2");
                D.Click("FormatButton");
                ContextMenuStrip Menu = D.Get<ContextMenuStrip>("FormatMenu");
                Assert.True(Menu.Visible);
                Menu.Items[1].PerformClick();
                Assert.True(((ToolStripMenuItem)Menu.Items[1]).Checked);
                Assert.False(((ToolStripMenuItem)Menu.Items[0]).Checked);
                Assert.Equal("(1.0, 2.0)", D.Get<TextBox>("TextBoxFormat").Text);
                Assert.Equal("1", File.ReadAllLines(Driver.ConfigFile).Last());
            }
        }

        [Fact]
        public void J15_FormatsAreEditedInTheFormatsDialog()
        {
            using (Driver D = new Driver())
            {
                // The formats dialog is modal, so the whole session runs inside the answer, and
                // nested Answer calls handle the boxes it opens in turn. Fill writes four
                // templates, for one to four components, into the four boxes.
                string Refused = null;
                Driver.Answer(() => D.Get<ToolStripMenuItem>("toolStripMenuItem1").PerformClick(), F =>
                {
                    Action<string> Fill = Templates =>
                    {
                        string[] T = Templates.Split('|');
                        for (int i = 0; i < 4; i++)
                            Driver.Field<TextBox>(F, "Vector" + (i + 1) + "TextBox").Text = T[i];
                    };
                    ListBox Rows = Driver.Field<ListBox>(F, "FormatsListBox");
                    Assert.Equal(6, Rows.Items.Count);
                    // The first set is added, giving seven rows. The second set, whose
                    // two-component template equals the one-component one, is refused with an "Add
                    // format" box.
                    Fill("<%fx>|<%fx %fy>|<%fx %fy %fz>|<%fx %fy %fz %fw>");
                    Driver.Press("Add")(F);
                    Fill("<%fx>|<%fx>|<%fx %fy %fz>|<%fx %fy %fz %fw>");
                    Refused = Driver.Answer(() => Driver.Press("Add")(F), Driver.Press("OK"));
                    // Selecting row 0 loads its templates, and Modify then replaces them. Deleting
                    // row 1 after a Yes leaves six rows again.
                    Rows.SelectedIndex = 0;
                    Assert.Equal("%fx, %fy", Driver.Field<TextBox>(F, "Vector2TextBox").Text);
                    Fill("[%fx]|[%fx %fy]|[%fx %fy %fz]|[%fx %fy %fz %fw]");
                    Driver.Press("Modify")(F);
                    Rows.SelectedIndex = 1;
                    Driver.Answer(() => Driver.Press("Delete")(F), Driver.Press("Yes"));
                    Driver.Press("Close")(F);
                });
                // Trace: the modified default stays first and checked, the old row 2 is now menu
                // item 1, and the added set is last at item 5. The file keeps the added templates.
                Assert.Equal("Add format", Refused);
                ToolStripItemCollection Menu = D.Get<ContextMenuStrip>("FormatMenu").Items;
                Assert.Equal(8, Menu.Count);
                Assert.Equal(new[] { "[0.0 0.5 0.752 1.0]", "0, 128, 192, 255", "<0.0 0.5 0.752 1.0>" }, new[] { Menu[0].Text, Menu[1].Text, Menu[5].Text });
                Assert.True(((ToolStripMenuItem)Menu[0]).Checked);
                Assert.Contains("<%fx %fy %fz %fw>", File.ReadAllLines(Driver.ConfigFile));
            }
        }

        [Fact]
        public void J16_TheConfigurationKeepsFormatsAcrossStarts()
        {
            // The file holds a header line, the format count 2, four templates per format and the
            // chosen index 1. The menu therefore has two formats, a separator and the editing
            // entry.
            string Config = "GameDevCalc 1\n2\n%fx\n%fx %fy\n%fx %fy %fz\n%fx %fy %fz %fw\n%ix\n%ix %iy\n%ix %iy %iz\n%ix %iy %iz %iw\n1\n";
            using (Driver D = new Driver(Config))
            {
                ToolStripItemCollection Menu = D.Get<ContextMenuStrip>("FormatMenu").Items;
                Assert.Equal(4, Menu.Count);
                // The second format writes the sample vector as "0 0 1 1" and is checked, as the
                // index says.
                Assert.Equal("0 0 1 1", Menu[1].Text);
                Assert.True(((ToolStripMenuItem)Menu[1]).Checked);
                // Choosing item 0 rewrites the file, which must then match the input with the
                // final index changed to 0; line endings are turned into "\n" for the comparison.
                Menu[0].PerformClick();
            }
            Assert.Equal(Config.Replace("\n1\n", "\n0\n"), File.ReadAllText(Driver.ConfigFile).Replace(Environment.NewLine, "\n"));

            // This file names two formats but holds only one template, so construction shows an
            // error box, which is answered inside Answer. Damaged is set inside the step so the
            // using block can dispose it.
            Driver Damaged = null;
            Assert.Equal("Error", Driver.Answer(() => Damaged = new Driver("GameDevCalc 1\n2\n%fx\n"), Driver.Press("OK")));
            using (Damaged)
            {
                // After the error the defaults apply: eight menu items, the first one checked, and
                // the first format's two-component template "%fx, %fy".
                ToolStripItemCollection Menu = Damaged.Get<ContextMenuStrip>("FormatMenu").Items;
                Assert.Equal(8, Menu.Count);
                Assert.True(((ToolStripMenuItem)Menu[0]).Checked);
                Assert.Equal("%fx, %fy", VectorFormatCollection.Formats[0].Format2);
            }
        }

        [Fact]
        public void J17_TheHelpFileStandsBesideTheProgram()
        {
            // CodeBase names the program's own folder; Location may be a shadow copy's.
            string Folder = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
            // The help text must be copied beside the program and must mention the formats.
            string Text = File.ReadAllText(Path.Combine(Folder, "GameDevCalc.txt"));
            Assert.Contains("Formats", Text);
        }

        [Fact]
        public void J18_HoverHelpExplainsAndErrorsStayRedUntilTheNextHover()
        {
            using (Driver D = new Driver())
            {
                // OnMouseEnter is protected, so it is invoked through reflection to raise hover
                // help without moving the pointer, which Driver parks in a screen corner.
                MethodInfo MouseEnter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);
                MouseEnter.Invoke(D.Get<Button>("ButtonAdd"), new object[] { EventArgs.Empty });
                Assert.Equal("Addition of components of two vectors. [NUM+]", D.Info);
                // Square root with an empty stack reports an error in red; the next hover replaces
                // that message and clears the red.
                D.Click("ButtonSqrt");
                Assert.Equal("No vectors on the stack.", D.Info);
                Assert.True(D.InfoIsRed);
                MouseEnter.Invoke(D.Get<Button>("MyHelpButton"), new object[] { EventArgs.Empty });
                Assert.Equal("Help (Click to open documentation text file.)", D.Info);
                Assert.False(D.InfoIsRed);
            }
        }

        [Fact]
        public void J19_ListsDrawTextAndAColourSwatch()
        {
            using (Driver D = new Driver())
            using (Bitmap B = new Bitmap(200, 16))
            using (Graphics G = Graphics.FromImage(B))
            {
                // The handler draws into a 200×16 bitmap, and pixel (8,8) falls in the swatch at
                // the row's left. The three-component entry "1 0.5 0" draws (255,127,0), with
                // 0.5×255 = 127.5 becoming 127 here. The two-component entry draws no such colour
                // there.
                D.Push("1 0.5 0", "1 0.5");
                Rectangle Row = new Rectangle(0, 0, 200, 16);
                Func<int, Color> Draw = Index =>
                {
                    Driver.Call(D.Form, "List_DrawItem", D.Stack, new DrawItemEventArgs(G, D.Stack.Font, Row, Index, DrawItemState.None));
                    return B.GetPixel(8, 8);
                };
                int Swatch = Color.FromArgb(255, 127, 0).ToArgb();
                Assert.Equal(Swatch, Draw(0).ToArgb());
                Assert.NotEqual(Swatch, Draw(1).ToArgb());
                // After the last draw, some pixel between x 16 and 115 on the middle line is dark,
                // which shows the text.
                Assert.Contains(Enumerable.Range(16, 100), X => B.GetPixel(X, 8).GetBrightness() < 0.5);
            }
        }
    }
}
