/*
 * One test for each job of the program (../shared/JOBS.md), through Form1 as Program.Main starts
 * it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GameDevCalc.Tests
{
    public class JobTests
    {
        [Fact]
        public void J1_StartShowsTheWholeWindowWithDefaults()
        {
            using (Driver D = new Driver())
            {
                Assert.Equal("GameDevCalc", D.Form.Text);
                Rectangle Client = D.Form.ClientRectangle;
                foreach (Control C in D.Form.Controls)
                {
                    Assert.True(Client.Contains(C.Bounds), C.Name + " lies outside the window");
                    Assert.True(C.Text.Length > 0 || C is TextBox || C is ListBox || C is Panel, C.Name + " has no caption");
                    if (C is Button)
                        Assert.True(C.GetPreferredSize(Size.Empty).Width <= C.Width, C.Name + "'s caption is cut");
                    foreach (Control Other in D.Form.Controls)
                        Assert.True(C == Other || !C.Bounds.IntersectsWith(Other.Bounds), C.Name + " overlaps " + Other.Name);
                }
                Assert.Equal(10, D.Memory.Items.Count);
                Assert.All(D.Memory.Items.Cast<Value>(), V => Assert.Equal(0, V.ComponentCount));
                Assert.True(D.Memory.ClientSize.Height >= 10 * D.Memory.ItemHeight);

                ToolStripItemCollection Menu = D.Get<ContextMenuStrip>("FormatMenu").Items;
                Assert.Equal(8, Menu.Count);
                Assert.Equal("0.0, 0.5, 0.752, 1.0", Menu[0].Text);
                Assert.True(((ToolStripMenuItem)Menu[0]).Checked);
                Assert.Equal("0xFF0080C0", Menu[5].Text);
                Assert.IsType<ToolStripSeparator>(Menu[6]);
                Assert.Equal("Edit formats...", Menu[7].Text);
                Assert.Same(D.Get<TextBox>("TextBoxX"), D.Form.ActiveControl);
            }
        }
    }
}
