/*
 * Runs the calculator's main window. A vector is parsed from the four component boxes or from the
 * one formatted box, then appended to the stack list. Operations read the last one, two or three
 * stack entries and append a new result, leaving their operands in place. The memory list is kept
 * at exactly ten entries; an empty Value (no components) marks a free slot, and on the stack it
 * marks a separator. Buttons, hotkeys and drag and drop all lead to the same list edits. The
 * active VectorFormat is picked from the shared VectorFormatCollection and is written to a
 * per-user config file whenever the list or the choice changes; the constructor reads that file
 * before building the format menu.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;

namespace GameDevCalc
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		[DllImport("user32.dll")]
		private static extern int SetScrollPos(int hWnd, int nBar, int nPos,
			   bool bRedraw);
		/// <summary>
		/// Declared with int handle and parameters; ScrollToBottom casts the control's handle to
		/// int to match this signature.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern int SendMessage(int hWnd, uint Msg,
			  int wParam, int lParam);

        /// <summary>
        /// Records which list last raised a selection change, so Save, Delete and Duplicate know
        /// whether to act on the stack or the memory. It also tags drag payloads with the list they
        /// came from.
        /// </summary>
        public enum SELECTED_LIST_BOX
        {
            NONE,
            STACK,
            MEMORY,
        }

        /// <summary>
        /// Operations that take no operand and only push a new value onto the stack.
        /// </summary>
        private enum OP_0
        {
            PI,
            E,
            RAND,
        }

        /// <summary>
        /// Operations that read only the newest stack entry and push one result.
        /// </summary>
        private enum OP_1
        {
            FACTORIAL,
            INT,
            ROUND,
            CEIL,
            FLOOR,
            FRAC,
            CHANGE_SIGN,
            ONE_MINUS,
            RCP,
            POW2,
            POW3,
            SQRT,
            SATURATE,
            SIGN,
            LN,
            LOG2,
            LOG10,
            EXP,
            EXP2,
            EXP10,
            SIN,
            COS,
            TAN,
            ASIN,
            ACOS,
            ATAN,
            SINH,
            COSH,
            TANH,
            DEGREES,
            RADIANS,
            LENGTH,
            NORMALIZE,
            RGB,
            HSB,
            GRAYSCALE,
            AVG,
            ATAN2,
        }

        /// <summary>
        /// Operations on the two newest stack entries: v1 is the second from the top and v2 is the
        /// top, so "v1 - v2" subtracts the newest from the older one.
        /// </summary>
        private enum OP_2
        {
            ADD,
            SUB,
            MUL,
            DIV,
            MOD,
            LINEAR,
            POW,
            MIN,
            MAX,
            DISTANCE,
            DOT,
            CROSS,
            REFLECT,
            PROJECT,
        }

        /// <summary>
        /// Operations on the three newest stack entries, with v1 the deepest of the three and v3
        /// the top.
        /// </summary>
        private enum OP_3
        {
            QUADRATIC,
            CLAMP,
            LERP,
        }

        /// <summary>
        /// Starts as NONE, so Save, Delete and Duplicate do nothing until the user has changed the
        /// selection in one of the lists.
        /// </summary>
        private SELECTED_LIST_BOX m_SelectedListBox;
        /// <summary>
        /// Index of the stack item under the last left press, or -1 when the press missed every
        /// item; the drag start in ListStack_MouseMove checks it against the current item count.
        /// </summary>
        private int m_StackMouseItemIndex;
        /// <summary>
        /// Drag threshold box centred on the press point. A drag starts only once the pointer
        /// leaves it with the left button held, and MouseUp resets it to Empty so plain moves never
        /// start a drag.
        /// </summary>
        private Rectangle m_StackMouseRect = Rectangle.Empty;
        /// <summary>
        /// Memory-list counterpart of m_StackMouseItemIndex, with the same -1 meaning.
        /// </summary>
        private int m_MemoryMouseItemIndex;
        /// <summary>
        /// Memory-list counterpart of m_StackMouseRect, reset by ListMemory_MouseUp.
        /// </summary>
        private Rectangle m_MemoryMouseRect = Rectangle.Empty;
        /// <summary>
        /// May be null. When set, it should be one of the entries in
        /// VectorFormatCollection.Formats, because SaveConfiguration stores it as an IndexOf
        /// position and the menu marks it by reference.
        /// </summary>
        VectorFormat m_ActiveVectorFormat;



        /// <summary>
        /// Required first line of the config file; any other first line makes LoadConfiguration
        /// reject the file and fall back to the built-in formats.
        /// </summary>
        private static string CONFIG_HEADER = "GameDevCalc 1";

        /// <summary>
        /// The order matters: the formats and the active one must be loaded before UpdateFormatMenu
        /// builds and checks the menu items, and ClearMemory fills the ten slots that the Alt/Ctrl
        /// digit hotkeys index directly.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            LoadConfiguration();

            UpdateFormatMenu();

            ClearMemory();
        }

        string GetConfigFileName()
        {
            // Creates the per-user roaming application-data folder on every call when it is
            // missing, so SaveConfiguration can open a writer without checking for the folder
            // first.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GameDevCalc");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            
            return Path.Combine(path, "GameDevCalc.cfg");
        }


        /// <summary>
        /// Expected layout: header line, format count N, then 4N lines (Format1 to Format4 for each
        /// format in order), then the active index. ReadLine returns null at end of file, so a
        /// truncated file makes int.Parse throw. The catch below turns any failure into an error
        /// box followed by the defaults.
        /// </summary>
        void LoadConfiguration()
        {
            string FileName = GetConfigFileName();
            bool ConfigLoaded = false;

            if (File.Exists(FileName))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(FileName))
                    {
                        string header = sr.ReadLine();
                        if (header != CONFIG_HEADER)
                            throw new Exception("Invalid file header.");

                        int count = int.Parse(sr.ReadLine());
                        for (int i = 0; i < count; i++)
                        {
                            VectorFormat vf = new VectorFormat();
                            vf.Format1 = sr.ReadLine();
                            vf.Format2 = sr.ReadLine();
                            vf.Format3 = sr.ReadLine();
                            vf.Format4 = sr.ReadLine();
                            // Appends to the shared static collection. If parsing fails later in
                            // the file, the formats added so far are removed by the Clear in the
                            // fallback branch.
                            VectorFormatCollection.Formats.Add(vf);
                        }

                        // -1, which SaveConfiguration writes for "no active format", and any
                        // out-of-range number both give a null active format rather than an error.
                        int ActiveIndex = int.Parse(sr.ReadLine());
                        if (ActiveIndex < 0 || ActiveIndex >= VectorFormatCollection.Formats.Count)
                        {
                            m_ActiveVectorFormat = null;
                        }
                        else
                        {
                            m_ActiveVectorFormat = VectorFormatCollection.Formats[ActiveIndex];
                        }
                    }

                    // Set only after the whole file has been read, so any exception above leaves
                    // it false and the defaults are used.
                    ConfigLoaded = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, "Error while loading configuration file:\n"
                        + FileName + "\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Reached when the file is missing or failed to parse. Clear drops any partial entries
            // first so the defaults are not appended to half-loaded ones. The defaults are written
            // to disk only at the next format change.
            if (!ConfigLoaded)
            {
                VectorFormatCollection.Formats.Clear();
                VectorFormat vf;
                
                vf = new VectorFormat();
                vf.Format1 = "%fx";
                vf.Format2 = "%fx, %fy";
                vf.Format3 = "%fx, %fy, %fz";
                vf.Format4 = "%fx, %fy, %fz, %fw";
                VectorFormatCollection.Formats.Add(vf);

                vf = new VectorFormat();
                vf.Format1 = "%fx";
                vf.Format2 = "(%fx, %fy)";
                vf.Format3 = "(%fx, %fy, %fz)";
                vf.Format4 = "(%fx, %fy, %fz, %fw)";
                VectorFormatCollection.Formats.Add(vf);

                vf = new VectorFormat();
                vf.Format1 = "%255ix";
                vf.Format2 = "%255ix, %255iy";
                vf.Format3 = "%255ix, %255iy, %255iz";
                vf.Format4 = "%255ix, %255iy, %255iz, %255iw";
                VectorFormatCollection.Formats.Add(vf);

                vf = new VectorFormat();
                vf.Format1 = "%fxf";
                vf.Format2 = "D3DXVECTOR2(%fxf, %fyf)";
                vf.Format3 = "D3DXVECTOR3(%fxf, %fyf, %fzf)";
                vf.Format4 = "D3DXVECTOR4(%fxf, %fyf, %fzf, %fwf)";
                VectorFormatCollection.Formats.Add(vf);

                vf = new VectorFormat();
                vf.Format1 = "#%255xr";
                vf.Format2 = "#%255xr%255xg";
                vf.Format3 = "#%255xr%255xg%255xb";
                vf.Format4 = "#%255xa%255xr%255xg%255xb";
                VectorFormatCollection.Formats.Add(vf);

                vf = new VectorFormat();
                vf.Format1 = "0x%255xr";
                vf.Format2 = "0x%255xr%255xg";
                vf.Format3 = "0x%255xr%255xg%255xb";
                vf.Format4 = "0x%255xa%255xr%255xg%255xb";
                VectorFormatCollection.Formats.Add(vf);

                // The first default format becomes active, so the formatted box works immediately.
                m_ActiveVectorFormat = VectorFormatCollection.Formats[0];
            }
        }

        /// <summary>
        /// Writes the same layout LoadConfiguration reads and replaces the file's previous
        /// contents. Example: two formats with the second active give the header, "2", eight format
        /// lines, then "1". Write failures are shown in a message box, not thrown.
        /// </summary>
        void SaveConfiguration()
        {
            string FileName = GetConfigFileName();
            try
            {
                using (StreamWriter sw = new StreamWriter(FileName))
                {
                    sw.WriteLine(CONFIG_HEADER);
                    sw.WriteLine(VectorFormatCollection.Formats.Count);
                    foreach (VectorFormat vf in VectorFormatCollection.Formats)
                    {
                        sw.WriteLine(vf.Format1);
                        sw.WriteLine(vf.Format2);
                        sw.WriteLine(vf.Format3);
                        sw.WriteLine(vf.Format4);
                    }

                    // A null active format is stored as -1, which LoadConfiguration maps back to
                    // null. A format missing from the collection would also yield -1 from IndexOf.
                    if (m_ActiveVectorFormat == null)
                        sw.WriteLine("-1");
                    else
                        sw.WriteLine(VectorFormatCollection.Formats.IndexOf(m_ActiveVectorFormat));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error while saving configuration file:\n"
                    + FileName + "\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The menu keeps one format item per VectorFormat in front of the first
        /// ToolStripSeparator, and fixed items from that separator on. This loop removes everything
        /// in front of the separator, so the fixed items survive each rebuild.
        /// </summary>
        void UpdateFormatMenu()
        {
            while (! (FormatMenu.Items[0] is ToolStripSeparator) )
            {
                FormatMenu.Items.RemoveAt(0);
            }

            int i = 0;
            foreach (VectorFormat vf in VectorFormatCollection.Formats)
            {
                // Tag carries the VectorFormat itself so OnMenuFormatClick can recover it; the
                // caption is the format's example rendering.
                ToolStripMenuItem tsmi = new ToolStripMenuItem(vf.GetExampleString(), null, OnMenuFormatClick);
                tsmi.Tag = vf;

                if (m_ActiveVectorFormat == vf)
                    tsmi.Checked = true;

                // Inserting at a running index keeps the collection's order above the separator.
                FormatMenu.Items.Insert(i, tsmi);
                i++;
            }
        }

        /// <summary>
        /// Makes the clicked format active and checks only its menu item. The separator is skipped
        /// because it is not a ToolStripMenuItem. The choice is saved immediately, then the
        /// formatted box is re-rendered in the new format from the component boxes.
        /// </summary>
        void OnMenuFormatClick(object sender, EventArgs e)
        {
            ToolStripMenuItem selectedMenuItem = sender as ToolStripMenuItem;

            m_ActiveVectorFormat = selectedMenuItem.Tag as VectorFormat;

            foreach (ToolStripItem tsi in FormatMenu.Items)
            {
                if (tsi is ToolStripMenuItem)
                {
                    (tsi as ToolStripMenuItem).Checked = (tsi == selectedMenuItem);
                }
            }

            SaveConfiguration();

            UpdateTextBoxFormat();
        }

		/// <summary>
		/// Re-renders the formatted box from the component boxes, not from the selected list item.
		/// It empties the box when there is no active format or the components do not parse.
		/// Modified is reset so that ValueFromAnyTextBoxes does not treat this rewritten text as
		/// user input.
		/// </summary>
		void UpdateTextBoxFormat()
		{
			if (m_ActiveVectorFormat == null)
			{
				TextBoxFormat.Clear();
				TextBoxFormat.Modified = false;
				return;
			}

			Value v = ValueFromComponentTextBoxes();
			if (v == null)
			{
				TextBoxFormat.Clear();
				TextBoxFormat.Modified = false;
				return;
			}

			TextBoxFormat.Text = m_ActiveVectorFormat.ValueToString(v);
			TextBoxFormat.Modified = false;
		}

		/// <summary>
		/// Always leaves exactly ten empty Values. Memory code replaces slots rather than removing
		/// them, and the digit hotkeys index slots 0 to 9 directly. BeginUpdate/EndUpdate batch the
		/// redraw.
		/// </summary>
		void ClearMemory()
		{
			ListMemory.BeginUpdate();
			ListMemory.Items.Clear();
			for (int i = 0; i < 10; i++)
				ListMemory.Items.Add(new Value());
			ListMemory.EndUpdate();
		}

		void ClearStack()
		{
			ListStack.Items.Clear();
		}

		/// <summary>
		/// Owner-draw handler shared by both lists. Index -1 is passed when an empty list is
		/// painted. An empty Value (separator or free slot) gets only its background. Vectors with
		/// three or more components get a colour swatch one item-height square on the left. Text
		/// always starts one item-height in, so vectors with and without a swatch line up.
		/// </summary>
		private void List_DrawItem(object sender, DrawItemEventArgs e)
		{
			if (e.Index == -1)
				return;

			e.DrawBackground();

			if ((e.State & DrawItemState.Selected) != 0)
			{
				e.DrawFocusRectangle();
			}

			Value v = (sender as ListBox).Items[e.Index] as Value;
			if (v.ComponentCount == 0)
				return;

			if (v.ComponentCount >= 3)
			{
				using (Brush b = new SolidBrush(v.Color))
				{
					e.Graphics.FillRectangle(b,
						e.Bounds.Left, e.Bounds.Top, e.Bounds.Height, e.Bounds.Height);
				}
			}

			// Selected rows draw white text, presumably over the highlight background painted by
			// DrawBackground; other rows draw black text.
			System.Drawing.Brush TextBrush = ((e.State & DrawItemState.Selected) != 0) ? System.Drawing.Brushes.White : System.Drawing.Brushes.Black;
			
			e.Graphics.DrawString(v.ToString(), e.Font, TextBrush,
				new Rectangle(e.Bounds.Left + e.Bounds.Height, e.Bounds.Top, e.Bounds.Width - e.Bounds.Height, e.Bounds.Height),
				StringFormat.GenericDefault);
		}

		/// <summary>
		/// Sends a raw window message through the user32 SendMessage import to the list's native
		/// handle; the return value is ignored.
		/// </summary>
		void ScrollToBottom(Control C)
		{
			SendMessage((int)C.Handle, 0x115, -65532, 0);
		}

		/// <summary>
		/// Appends the parsed vector at the end of the stack, which is its top. On a parse failure
		/// ValueFromAnyTextBoxes has already shown the error and nothing is added. The Modified
		/// flags are cleared either way, so the next press reads the component boxes unless the
		/// user edits again.
		/// </summary>
		private void NewButton_Click(object sender, EventArgs e)
		{
			Value TempValue = ValueFromAnyTextBoxes();
			if (TempValue != null)
			{
				ListStack.Items.Add(TempValue);
				
				ScrollToBottom(ListStack);
			}

			SetTextBoxesModifiedToFalse();
		}

		void SetTextBoxesModifiedToFalse()
		{
			TextBoxX.Modified = false;
			TextBoxY.Modified = false;
			TextBoxZ.Modified = false;
			TextBoxW.Modified = false;
			TextBoxFormat.Modified = false;
			TextBoxComment.Modified = false;
		}

        /// <returns>Returns value read from component textboxes. Returns null if textbox is empty or if its value cannot be parsed as double value.</returns>
		Value ValueFromComponentTextBoxes()
		{
			// Reads X, Y, Z, W in order and stops at the first empty box; the component count is
			// the number of filled boxes before that gap. Example: X "1", Y "2", Z "", W "4" gives
			// the 2-component value (1,2), and W is ignored. Parsing uses the invariant culture,
			// so the decimal separator is '.'. Any parse exception is swallowed and yields null.
			try
			{
				int ComponentCnt = 0;
				string S;
				double x = 0.0;
				double y = 0.0;
				double z = 0.0;
				double w = 0.0;

				// Trim makes a box holding only spaces count as empty.
				S = TextBoxX.Text.Trim();
				if (S.Length == 0)
					return null;
				x = double.Parse(S, m_InvariantCulture);
				ComponentCnt++;

				S = TextBoxY.Text.Trim();
				if (S.Length == 0)
					return new Value(ComponentCnt, x, y, z, w);
				y = double.Parse(S, m_InvariantCulture);
				ComponentCnt++;

				S = TextBoxZ.Text.Trim();
				if (S.Length == 0)
					return new Value(ComponentCnt, x, y, z, w);
				z = double.Parse(S, m_InvariantCulture);
				ComponentCnt++;

				S = TextBoxW.Text.Trim();
				if (S.Length == 0)
					return new Value(ComponentCnt, x, y, z, w);
				w = double.Parse(S, m_InvariantCulture);
				ComponentCnt++;

				return new Value(ComponentCnt, x, y, z, w);
			}
			catch (Exception)
			{
			}

			return null;
		}

		private void ListStack_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Copies a list value into the editor. Boxes beyond its ComponentCount are cleared, so
		/// reading them back yields the same count; an empty Value clears all four. Every Modified
		/// flag is reset, so a following New or Save reads the component boxes unless the user
		/// edits something. The comment box is filled from the value too.
		/// </summary>
		void SelectedValue(Value v)
		{
			if (v.ComponentCount >= 1)
				TextBoxX.Text = v.x.ToString(m_InvariantCulture);
			else
				TextBoxX.Clear();

			if (v.ComponentCount >= 2)
				TextBoxY.Text = v.y.ToString(m_InvariantCulture);
			else
				TextBoxY.Clear();

			if (v.ComponentCount >= 3)
				TextBoxZ.Text = v.z.ToString(m_InvariantCulture);
			else
				TextBoxZ.Clear();

			if (v.ComponentCount >= 4)
				TextBoxW.Text = v.w.ToString(m_InvariantCulture);
			else
				TextBoxW.Clear();

			TextBoxX.Modified = false;
			TextBoxY.Modified = false;
			TextBoxZ.Modified = false;
			TextBoxW.Modified = false;

			if (m_ActiveVectorFormat == null)
				TextBoxFormat.Clear();
			else
				TextBoxFormat.Text = m_ActiveVectorFormat.ValueToString(v);
			TextBoxFormat.Modified = false;

			TextBoxComment.Text = v.Comment;
			TextBoxComment.Modified = false;
		}

		/// <summary>
		/// Records which list the user last touched before loading the chosen item into the editor.
		/// Programmatic changes to SelectedIndex, such as those in the Ctrl+Up/Down handlers, also
		/// raise this event.
		/// </summary>
		private void List_SelectedValueChanged(object sender, EventArgs e)
		{
			ListBox LB = sender as ListBox;

			if (LB == ListStack)
				m_SelectedListBox = SELECTED_LIST_BOX.STACK;
			else if (sender == ListMemory)
				m_SelectedListBox = SELECTED_LIST_BOX.MEMORY;

			if (LB.SelectedIndex != -1)
			{
				object O = LB.Items[LB.SelectedIndex];
				if (O == null)
					return;

				SelectedValue(O as Value);
			}
		}

		/// <summary>
		/// Replaces the selected entry of the last-touched list with the parsed vector. If no entry
		/// is selected, nothing is stored, but the Modified flags are still cleared. A failed parse
		/// leaves the list untouched.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			Value TempValue = ValueFromAnyTextBoxes();
			if (TempValue != null)
			{
				if (m_SelectedListBox == SELECTED_LIST_BOX.STACK)
				{
					if (ListStack.SelectedIndex != -1)
					{
						Value OldValue = ListStack.Items[ListStack.SelectedIndex] as Value;

						// Copy comment if none is entered.
						if (TextBoxComment.Modified == false)
							TempValue.Comment = OldValue.Comment;

						// Assigning through the indexer replaces the entry at its position, so
						// stack order and the ten memory slots are preserved.
						ListStack.Items[ListStack.SelectedIndex] = TempValue;
					}
				}
				else if (m_SelectedListBox == SELECTED_LIST_BOX.MEMORY)
				{
					if (ListMemory.SelectedIndex != -1)
					{
						Value OldValue = ListMemory.Items[ListMemory.SelectedIndex] as Value;

						// Copy comment if none is entered.
						if (TextBoxComment.Modified == false)
							TempValue.Comment = OldValue.Comment;

						ListMemory.Items[ListMemory.SelectedIndex] = TempValue;
					}
				}
			}
			SetTextBoxesModifiedToFalse();
		}

		/// <summary>
		/// Chooses the source of a new vector from the Modified flags. When both the formatted and
		/// the component boxes were edited, the formatted text is tried first and the components
		/// are the fallback. When only the formatted box was edited, it must parse. Otherwise,
		/// including when nothing was edited, the components are read. Failures show an error and
		/// return null.
		/// </summary>
		Value ValueFromAnyTextBoxes()
		{
			bool TextBoxFormatModified = TextBoxFormat.Modified;
			bool TextBoxComponentsModified = TextBoxX.Modified || TextBoxY.Modified || TextBoxZ.Modified || TextBoxW.Modified;
			Value Result = null;
			bool ResultFormatted = false;

			if (TextBoxFormatModified && TextBoxComponentsModified)
			{
				Result = ValueFromTextBoxFormat();

				if (Result == null)
				{
					Result = ValueFromComponentTextBoxes();
					if (Result == null)
					{
						ShowInfoError("Cannot convert - invalid values entered.");
						return null;
					}
				}
				else
				{
					ResultFormatted = true;
				}
			}
			else if (TextBoxFormatModified)
			{
				Result = ValueFromTextBoxFormat();
				if (Result == null)
				{
					ShowInfoError("Cannot convert - invalid formatted value entered.");
					return null;
				}
				ResultFormatted = true;
			}
			else
			{
				Result = ValueFromComponentTextBoxes();
				if (Result == null)
				{
					ShowInfoError("Cannot convert - invalid component values entered.");
					return null;
				}
			}

			// The user's own comment wins. Otherwise the comment records what was typed, e.g.
			// "Entered: (1, 2)" for formatted input. SaveButton_Click may then replace it with the
			// old entry's comment.
			if (TextBoxComment.Modified)
			{
				Result.Comment = TextBoxComment.Text;
			}
			else
			{
				if (ResultFormatted)
				{
					Result.Comment = "Entered: " + TextBoxFormat.Text;
				}
				else
				{
					Result.Comment = "Entered: " + Result.GetShortString();
				}
			}

			// Focus returns to the box the value came from, ready for the next entry.
			if (ResultFormatted)
				TextBoxFormat.Focus();
			else
				TextBoxX.Focus();

			return Result;
		}

		/// <summary>
		/// Returns null when no format is active. Otherwise parsing is delegated to the active
		/// VectorFormat, and callers treat a null result as failure.
		/// </summary>
		Value ValueFromTextBoxFormat()
		{
			if (m_ActiveVectorFormat == null)
				return null;

			return m_ActiveVectorFormat.StringToValue(TextBoxFormat.Text.Trim());
		}

		/// <summary>
		/// After confirmation, empties the stack, resets memory to ten empty slots, and blanks
		/// every editor box with its Modified flag, so the next New reads the (empty) component
		/// boxes.
		/// </summary>
		private void ButtonClearAll_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to clear all data?", "Clear All", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				ClearStack();
				ClearMemory();
				TextBoxX.Clear();
				TextBoxY.Clear();
				TextBoxZ.Clear();
				TextBoxW.Clear();
				TextBoxFormat.Clear();
				TextBoxComment.Clear();
				TextBoxX.Modified = false;
				TextBoxY.Modified = false;
				TextBoxZ.Modified = false;
				TextBoxW.Modified = false;
				TextBoxFormat.Modified = false;
				TextBoxComment.Modified = false;
			}
		}

		private void ButtonClearStack_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to clear the stack?", "Clear Stack", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				ClearStack();
			}
		}

		private void ButtonClearMemory_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, "Are you sure you want to clear the memory?", "Clear Memory", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
			{
				ClearMemory();
			}
		}

		/// <summary>
		/// Hover help shared by buttons, text boxes and the info label. S starts as "", so a sender
		/// not listed here clears the help text. This also restores the normal help colours after
		/// an error message.
		/// </summary>
		void SomeButtonMouseEnter(object sender, EventArgs e)
		{
			string S = "";

			if (sender == SaveButton)
				S = "Save (Save modified vector in its place.) [Ctrl+Enter]";
			else if (sender == NewButton)
				S = "New (Add entered vector to the bottom of the stack.) [Enter]";
			else if (sender == TextBoxX)
				S = "X or R";
			else if (sender == TextBoxY)
				S = "Y or G";
			else if (sender == TextBoxZ)
				S = "Z or B";
			else if (sender == TextBoxW)
				S = "W or A";
			else if (sender == InfoLabel)
				S = "Help (Here you can find information about an element under mouse cursor.)";
			else if (sender == DeleteButton)
				S = "Trash (Click or drag and drop a vector here to delete it.) [Del]";
			else if (sender == DuplicateButton)
				S = "Duplicate (Click or drag and drop a vector here to create its copy at the bottom of the stack.) [Alt+=]";
			else if (sender == SeparatorButton)
				S = "Separator (Click to add a separator to the bottom of the stack.) [Alt+-]";
			else if (sender == ButtonClearStack)
				S = "Clear stack (Click to delete all vectors from the stack.)";
			else if (sender == ButtonClearMemory)
				S = "Clear memory (Click to delete all vector from the memory.)";
			else if (sender == ButtonClearAll)
				S = "Clear all (Click to delete all vectors from the stack and the memory.)";
			else if (sender == TextBoxComment)
				S = "Comment (Here you can enter a comment for current vector.)";
			else if (sender == SelectColorButton)
				S = "Select color (Show dialog where you can select a color.) [Alt+~]";
			else if (sender == FormatButton)
				S = "Format (Click to select a vector format or define custom formats.)";
			else if (sender == TextBoxFormat)
				S = "Formatted vector (Here you can read or enter the whole vector formatted in a selected way.)";
			else if (sender == MyHelpButton)
				S = "Help (Click to open documentation text file.)";
			else if (sender == ButtonAdd)
				S = "Addition of components of two vectors. [NUM+]";
			else if (sender == ButtonSub)
				S = "Subtraction of components of two vectors. [NUM-]";
			else if (sender == ButtonMul)
				S = "Multiplication of components of two vectors. [NUM*]";
			else if (sender == ButtonDiv)
				S = "Division of components of two vectors. [NUM/]";
			else if (sender == ButtonFactorial)
				S = "Factorial of components.";
			else if (sender == ButtonMod)
				S = "Remainder after dividing v1 by v2.";
			else if (sender == ButtonInt)
				S = "Integer of components.";
			else if (sender == ButtonRound)
				S = "Components rounded to nearest integer.";
			else if (sender == ButtonCeil)
				S = "Smallest integers greater than or equal to the components of specified vector.";
			else if (sender == ButtonFloor)
				S = "Largest integers less than or equal to the components of specified vector.";
			else if (sender == ButtonFrac)
				S = "Fractional parts of components.";
			else if (sender == ButtonLinear)
				S = "Returns coefficients (A,B) for linear equation y = ax + b passing through given points (x1,y1), (x2,y2).";
			else if (sender == ButtonQuadratic)
				S = "Returns coefficients (A,B,C) for quadratic equation y = ax^2 + bx + c passing through given points (x1,y1), (x2,y2), (x3,y3).";
			else if (sender == ButtonChangeSign)
				S = "Invert sign. Positive numbers become negative, negative become positive.";
			else if (sender == ButtonOneMinus)
				S = "Invert vector. Every x becomes (1.0 - x).";
			else if (sender == ButtonRcp)
				S = "Invert vector. Every x becomes (1.0 / x).";
			else if (sender == ButtonPow2)
				S = "Square. Every x becomes (x * x).";
			else if (sender == ButtonPow3)
				S = "Cube. Every x becomes (x * x * x).";
			else if (sender == ButtonPow)
				S = "Power. Raises v1 to v2.";
			else if (sender == ButtonPi)
				S = "Add PI constant.";
			else if (sender == ButtonE)
				S = "Add E constant.";
			else if (sender == ButtonSqrt)
				S = "Square root.";
			else if (sender == ButtonMin)
				S = "Minimum of components v1, v2.";
			else if (sender == ButtonMax)
				S = "Maximum of components v1, v2.";
			else if (sender == ButtonClamp)
				S = "Clamp components of v1 to range v2 ... v3.";
			else if (sender == ButtonLerp)
				S = "Linear interpolation from v1 to v2 according to v3 = 0.0 ... 1.0.";
			else if (sender == ButtonSaturate)
				S = "Clamp components of a vector to range 0.0 ... 1.0.";
			else if (sender == ButtonSign)
				S = "Returns -1, 0 or 1 accordint to sign of vector components.";
			else if (sender == ButtonLn)
				S = "Natural logarithm (base e) of vector components.";
			else if (sender == ButtonLog2)
				S = "Logarithm of vector components. Base 2.";
			else if (sender == ButtonLog10)
				S = "Logarithm of vector components. Base 10.";
			else if (sender == ButtonExp)
				S = "E raised to the specified power.";
			else if (sender == ButtonExp2)
				S = "2 raised to the specified power.";
			else if (sender == ButtonExp10)
				S = "10 raised to the specified power.";
			else if (sender == ButtonSin)
				S = "Sine of specified angles (in radians).";
			else if (sender == ButtonCos)
				S = "Cosine of specified angles (in radians).";
			else if (sender == ButtonTan)
				S = "Tangent of specified angles (in radians).";
			else if (sender == ButtonAsin)
				S = "Returns angles (in radians) whose sine are specified numbers.";
			else if (sender == ButtonAcos)
				S = "Returns angles (in radians) whose cosine are specified numbers.";
			else if (sender == ButtonAtan)
				S = "Returns angles (in radians) whose tangent are specified numbers.";
			else if (sender == ButtonSinh)
				S = "Hyperbolic sine of specified angles (in radians).";
			else if (sender == ButtonCosh)
				S = "Hyperbolic cosine of specified angles (in radians).";
			else if (sender == ButtonTanh)
				S = "Hyperbolic tangent of specified angles (in radians).";
			else if (sender == ButtonDegrees)
				S = "Converts angle in radians to degrees.";
			else if (sender == ButtonRadians)
				S = "Converts angle in degrees to radians.";
			else if (sender == ButtonAtan2)
				S = "Angle of vector (x,y) in radians.";
			else if (sender == ButtonLength)
				S = "Length of a vector.";
			else if (sender == ButtonDistance)
				S = "Distance between two points.";
			else if (sender == ButtonNormalize)
				S = "Scale vector to make its length 1.0.";
			else if (sender == ButtonDot)
				S = "Dot product of two vectors.";
			else if (sender == ButtonCross)
				S = "Cross product of two 3D vectors.";
			else if (sender == ButtonReflect)
				S = "Vector v1 reflected by normal v2.";
			else if (sender == ButtonRgb)
				S = "Converts (H,S,B) to (R,G,B).";
			else if (sender == ButtonHsb)
				S = "Converts (R,G,B) to (H,S,B).";
			else if (sender == ButtonGrayscale)
				S = "Grayscale value of given color.";
			else if (sender == ButtonProject)
				S = "Vector v1 projected onto v2.";
			else if (sender == ButtonRand)
				S = "Random numbers in range 0.0 ... 1.0.";
			else if (sender == ButtonAvg)
				S = "Average of vector components.";

			if (S != null)
				ShowInfoHelp(S);
		}

		/// <summary>
		/// Puts the info panel back in the system tooltip colours, undoing ShowInfoError's red, so
		/// errors stay visible only until the next hover.
		/// </summary>
		void ShowInfoHelp(string s)
		{
			InfoPanel.BackColor = System.Drawing.SystemColors.Info;
			InfoLabel.BackColor = System.Drawing.SystemColors.Info;
			InfoLabel.ForeColor = System.Drawing.SystemColors.InfoText;
			InfoLabel.Text = s;
		}

		/// <summary>
		/// Shows errors in white on red in the info panel; they stay until ShowInfoHelp next runs.
		/// </summary>
		void ShowInfoError(string Msg)
		{
			InfoPanel.BackColor = System.Drawing.Color.Red;
			InfoLabel.BackColor = System.Drawing.Color.Red;
			InfoLabel.ForeColor = System.Drawing.Color.White;
			InfoLabel.Text = Msg;
		}

		/// <summary>
		/// Shows the hovered item's comment, then starts a drag when: the left button is down, a
		/// press on an item was recorded, that index still exists and holds a Value, and the
		/// pointer has left the threshold box. The payload holds the list's own item object, which
		/// the drop handlers match by reference.
		/// </summary>
		private void ListStack_MouseMove(object sender, MouseEventArgs e)
		{
			OnListMouseMove(sender as ListBox, e.X, e.Y);

			if ((e.Button & MouseButtons.Left) != 0)
			{
				if (m_StackMouseRect != Rectangle.Empty
					&& m_StackMouseItemIndex != -1
					&& m_StackMouseItemIndex < ListStack.Items.Count
					&& ListStack.Items[m_StackMouseItemIndex] is Value
					&& !m_StackMouseRect.Contains(e.X, e.Y))
					DoDragDrop(new MyDragData(SELECTED_LIST_BOX.STACK, ListStack.Items[m_StackMouseItemIndex] as Value), DragDropEffects.Move);
			}
		}

		/// <summary>
		/// Shows the hovered item's comment; memory items also get their Alt hotkey. Slot indexes 0
		/// to 8 map to Alt+1 to Alt+9, and index 9 wraps to Alt+0. Example: index 9 gives AndOne
		/// 10, which becomes 0, so "[Alt+0]". This matches the mapping in Form1_KeyDown.
		/// </summary>
		void OnListMouseMove(ListBox LB, int x, int y)
		{
			int ItemIndex = LB.IndexFromPoint(x, y);
			if (ItemIndex == -1)
				return;
			if (ItemIndex >= LB.Items.Count)
				return;
			if (LB.Items[ItemIndex] == null)
				return;
			if (!(LB.Items[ItemIndex] is Value))
				return;
			string S = (LB.Items[ItemIndex] as Value).Comment;
			if (LB == ListStack)
			{
				ShowInfoHelp(S);
				return;
			}
			int AndOne = ItemIndex + 1;
			if (AndOne == 10)	AndOne = 0;
			ShowInfoHelp(S + " [Alt+" + AndOne + "]");
		}

		private void ListStack_MouseDown(object sender, MouseEventArgs e)
		{
			// The threshold box is built only when the press hits an item. A press on empty space
			// sets the index to -1, which blocks the drag even though the old box remains.
			m_StackMouseItemIndex = ListStack.IndexFromPoint(e.X, e.Y);
			if (m_StackMouseItemIndex != -1)
			{
				Size DragSize = SystemInformation.DragSize;
				// SystemInformation.DragSize gives the system's drag threshold; halving it centres
				// the box on the press point.
				m_StackMouseRect = new Rectangle(
					new Point(e.X - DragSize.Width / 2, e.Y - DragSize.Height / 2),
					DragSize);
			}
		}

		private void ListStack_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
		{
		}

		/// <summary>
		/// Accepts only this form's MyDragData payloads, so other dragged data is not allowed to
		/// drop here.
		/// </summary>
		private void ListStack_DragOver(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O != null)
			{
				e.Effect = e.AllowedEffect;
			}
		}

		private void ListMemory_DragOver(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O != null)
			{
				e.Effect = e.AllowedEffect;
			}
		}

		private void ListMemory_MouseDown(object sender, MouseEventArgs e)
		{
			// Same threshold setup as ListStack_MouseDown, for memory slots.
			m_MemoryMouseItemIndex = ListMemory.IndexFromPoint(e.X, e.Y);
			if (m_MemoryMouseItemIndex != -1)
			{
				Size DragSize = SystemInformation.DragSize;
				m_MemoryMouseRect = new Rectangle(
					new Point(e.X - DragSize.Width / 2, e.Y - DragSize.Height / 2),
					DragSize);
			}
		}

		private void DeleteButton_DragOver(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O != null)
			{
				e.Effect = e.AllowedEffect;
			}
		}

		private void DeleteButton_DockChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Finds the dragged object by reference in its source list. A stack entry is removed; a
		/// memory slot is replaced by an empty Value so the list keeps ten slots. The search stops
		/// at the first match.
		/// </summary>
		private void DeleteButton_DragDrop(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O == null)
				return;

			MyDragData MDD = O as MyDragData;
			if (MDD.Sender == SELECTED_LIST_BOX.STACK)
			{
				for (int i = 0; i < ListStack.Items.Count; i++)
				{
					if (ListStack.Items[i] == MDD.Value)
					{
						ListStack.Items.RemoveAt(i);
						return;
					}
				}
			}
			else if (MDD.Sender == SELECTED_LIST_BOX.MEMORY)
			{
				for (int i = 0; i < ListMemory.Items.Count; i++)
				{
					if (ListMemory.Items[i] == MDD.Value)
					{
						ListMemory.Items[i] = new Value();
						return;
					}
				}
			}
		}

		/// <summary>
		/// Appends a Clone() of the dragged value to the stack from either list, leaving the source
		/// untouched. An empty memory slot dragged here adds an empty entry.
		/// </summary>
		private void DuplicateButton_DragDrop(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O == null)
				return;

			MyDragData MDD = O as MyDragData;
			ListStack.Items.Add(MDD.Value.Clone());
		}

		private void DuplicateButton_DragOver(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O != null)
			{
				e.Effect = e.AllowedEffect;
			}
		}

		private void ListStack_MouseUp(object sender, MouseEventArgs e)
		{
			// Clearing the box makes later moves with the button held inert until a new press is
			// recorded.
			m_StackMouseRect = Rectangle.Empty;
		}

		private void ListMemory_MouseUp(object sender, MouseEventArgs e)
		{
			m_MemoryMouseRect = Rectangle.Empty;
		}

		/// <summary>
		/// Same hover and drag logic as the stack. Empty slots are Values too, so they can be
		/// dragged as well.
		/// </summary>
		private void ListMemory_MouseMove(object sender, MouseEventArgs e)
		{
			OnListMouseMove(sender as ListBox, e.X, e.Y);

			if ((e.Button & MouseButtons.Left) != 0)
			{
				if (m_MemoryMouseRect != Rectangle.Empty
					&& m_MemoryMouseItemIndex != -1
					&& m_MemoryMouseItemIndex < ListMemory.Items.Count
                    && ListMemory.Items[m_MemoryMouseItemIndex] is Value
					&& !m_MemoryMouseRect.Contains(e.X, e.Y))
					DoDragDrop(new MyDragData(SELECTED_LIST_BOX.MEMORY, ListMemory.Items[m_MemoryMouseItemIndex] as Value), DragDropEffects.Move);
			}
		}

		/// <summary>
		/// Drop coordinates arrive in screen space and are converted to the list's client space
		/// before hit-testing. The target slot is overwritten with a Clone() of the dragged value
		/// and the source is not cleared, so this copies rather than moves. A drop below the last
		/// slot does nothing.
		/// </summary>
		private void ListMemory_DragDrop(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O == null)
				return;

			MyDragData MDD = O as MyDragData;

			// Move element in the list
			Point p = ListMemory.PointToClient(new Point(e.X, e.Y));
			int ItemIndex = ListMemory.IndexFromPoint(p);
			if (ItemIndex != -1 && ItemIndex < ListMemory.Items.Count)
			{
				ListMemory.Items[ItemIndex] = MDD.Value.Clone();
			}
		}

		private void ListStack_DragDrop(object sender, DragEventArgs e)
		{
			object O = e.Data.GetData(typeof(MyDragData));
			if (O == null)
				return;

			MyDragData MDD = O as MyDragData;

			// An empty memory slot is refused here, while an empty stack entry (a separator) may
			// still be moved within the stack.
			if (MDD.Sender == SELECTED_LIST_BOX.MEMORY && MDD.Value.ComponentCount == 0)
				return;

			// OldIndex is -1 when the payload came from memory, because the memory item object is
			// not in the stack.
			int OldIndex = ListStack.Items.IndexOf(MDD.Value);

			// Move element in the list
			Point p = ListStack.PointToClient(new Point(e.X, e.Y));
			int NewIndex = ListStack.IndexFromPoint(p);
			// Inserts a clone, then removes the original. When moving downwards, removing the
			// original shifts later items up by one, so the clone goes after the target. Example:
			// A,B,C,D; dragging A onto C inserts at 3 (A,B,C,A',D), then removing A gives
			// B,C,A',D. From memory, OldIndex -1 always puts the clone after the target, and
			// Remove finds nothing to delete.
			if (NewIndex != -1 && NewIndex < ListStack.Items.Count)
			{
				ListStack.Items.Insert(NewIndex > OldIndex ? NewIndex + 1 : NewIndex, MDD.Value.Clone());
			}
			else
			{
				ListStack.Items.Add(MDD.Value.Clone());
			}
			ListStack.Items.Remove(MDD.Value);
		}

		/// <summary>
		/// An empty Value acts as a visual separator: it is drawn blank, and the operations refuse
		/// it as an operand.
		/// </summary>
		private void SeparatorButton_Click(object sender, EventArgs e)
		{
			ListStack.Items.Add(new Value());
		}

		private void SelectColorButton_Click(object sender, EventArgs e)
		{
			// Seeds the dialog from the component boxes. Each of the first three components is
			// scaled by 255, clamped to 0 to 255 and rounded; channels for missing components keep
			// the dialog's previous value. Example: x = 0.5 gives 127.5, which Math.Round turns
			// into 128 (rounding half to even).
			Value v = ValueFromComponentTextBoxes();
			if (v != null)
			{
				Color c = ColorDialog1.Color;
				int R = c.R;
				int G = c.G;
				int B = c.B;

				if (v.ComponentCount >= 1)
					R = (int)Math.Round(Math.Max(0, Math.Min(255, v.x * 255.0)));
				if (v.ComponentCount >= 2)
					G = (int)Math.Round(Math.Max(0, Math.Min(255, v.y * 255.0)));
				if (v.ComponentCount >= 3)
					B = (int)Math.Round(Math.Max(0, Math.Min(255, v.z * 255.0)));

				ColorDialog1.Color = Color.FromArgb(R, G, B);
			}

			// On OK, writes the colour as 0 to 1 fractions into X, Y and Z (W is left as it was)
			// and marks them Modified. The comment box is marked too, so the next New or Save
			// keeps the "Selected color" comment instead of an "Entered:" one.
			if (ColorDialog1.ShowDialog() == DialogResult.OK)
			{
				Color c = ColorDialog1.Color;

				double x = c.R / 255.0;
				double y = c.G / 255.0;
				double z = c.B / 255.0;

				TextBoxX.Text = x.ToString(m_InvariantCulture);
				TextBoxY.Text = y.ToString(m_InvariantCulture);
				TextBoxZ.Text = z.ToString(m_InvariantCulture);
				TextBoxComment.Text = "Selected color: (" + c.R + "," + c.G + "," + c.B + ")";

				TextBoxX.Modified = true;
				TextBoxY.Modified = true;
				TextBoxZ.Modified = true;
				TextBoxComment.Modified = true;
			}
		}

		/// <summary>
		/// Maps the clicked button to an operation by comparing sender against each button field.
		/// Form1_KeyDown reuses it by passing a button as sender. An unknown sender does nothing.
		/// </summary>
		private void ButtonOpClick(object sender, EventArgs e)
		{
			if (sender == ButtonAdd)
				Op2(OP_2.ADD);
			else if (sender == ButtonSub)
				Op2(OP_2.SUB);
			else if (sender == ButtonMul)
				Op2(OP_2.MUL);
			else if (sender == ButtonDiv)
				Op2(OP_2.DIV);
			else if (sender == ButtonFactorial)
				Op1(OP_1.FACTORIAL);
			else if (sender == ButtonMod)
				Op2(OP_2.MOD);
			else if (sender == ButtonInt)
				Op1(OP_1.INT);
			else if (sender == ButtonRound)
				Op1(OP_1.ROUND);
			else if (sender == ButtonCeil)
				Op1(OP_1.CEIL);
			else if (sender == ButtonFloor)
				Op1(OP_1.FLOOR);
			else if (sender == ButtonFrac)
				Op1(OP_1.FRAC);
			else if (sender == ButtonLinear)
				Op2(OP_2.LINEAR);
			else if (sender == ButtonQuadratic)
				Op3(OP_3.QUADRATIC);
			else if (sender == ButtonChangeSign)
				Op1(OP_1.CHANGE_SIGN);
			else if (sender == ButtonOneMinus)
				Op1(OP_1.ONE_MINUS);
			else if (sender == ButtonRcp)
				Op1(OP_1.RCP);
			else if (sender == ButtonPow2)
				Op1(OP_1.POW2);
			else if (sender == ButtonPow3)
				Op1(OP_1.POW3);
			else if (sender == ButtonPow)
				Op2(OP_2.POW);
			else if (sender == ButtonPi)
				Op0(OP_0.PI);
			else if (sender == ButtonE)
				Op0(OP_0.E);
			else if (sender == ButtonSqrt)
				Op1(OP_1.SQRT);
			else if (sender == ButtonMin)
				Op2(OP_2.MIN);
			else if (sender == ButtonMax)
				Op2(OP_2.MAX);
			else if (sender == ButtonClamp)
				Op3(OP_3.CLAMP);
			else if (sender == ButtonLerp)
				Op3(OP_3.LERP);
			else if (sender == ButtonSaturate)
				Op1(OP_1.SATURATE);
			else if (sender == ButtonSign)
				Op1(OP_1.SIGN);
			else if (sender == ButtonLn)
				Op1(OP_1.LN);
			else if (sender == ButtonLog2)
				Op1(OP_1.LOG2);
			else if (sender == ButtonLog10)
				Op1(OP_1.LOG10);
			else if (sender == ButtonExp)
				Op1(OP_1.EXP);
			else if (sender == ButtonExp2)
				Op1(OP_1.EXP2);
			else if (sender == ButtonExp10)
				Op1(OP_1.EXP10);
			else if (sender == ButtonSin)
				Op1(OP_1.SIN);
			else if (sender == ButtonCos)
				Op1(OP_1.COS);
			else if (sender == ButtonTan)
				Op1(OP_1.TAN);
			else if (sender == ButtonAsin)
				Op1(OP_1.ASIN);
			else if (sender == ButtonAcos)
				Op1(OP_1.ACOS);
			else if (sender == ButtonAtan)
				Op1(OP_1.ATAN);
			else if (sender == ButtonSinh)
				Op1(OP_1.SINH);
			else if (sender == ButtonCosh)
				Op1(OP_1.COSH);
			else if (sender == ButtonTanh)
				Op1(OP_1.TANH);
			else if (sender == ButtonDegrees)
				Op1(OP_1.DEGREES);
			else if (sender == ButtonRadians)
				Op1(OP_1.RADIANS);
			else if (sender == ButtonAtan2)
				Op1(OP_1.ATAN2);
			else if (sender == ButtonLength)
				Op1(OP_1.LENGTH);
			else if (sender == ButtonDistance)
				Op2(OP_2.DISTANCE);
			else if (sender == ButtonNormalize)
				Op1(OP_1.NORMALIZE);
			else if (sender == ButtonDot)
				Op2(OP_2.DOT);
			else if (sender == ButtonCross)
				Op2(OP_2.CROSS);
			else if (sender == ButtonReflect)
				Op2(OP_2.REFLECT);
			else if (sender == ButtonRgb)
				Op1(OP_1.RGB);
			else if (sender == ButtonHsb)
				Op1(OP_1.HSB);
			else if (sender == ButtonGrayscale)
				Op1(OP_1.GRAYSCALE);
			else if (sender == ButtonProject)
				Op2(OP_2.PROJECT);
			else if (sender == ButtonRand)
				Op0(OP_0.RAND);
			else if (sender == ButtonAvg)
				Op1(OP_1.AVG);
		}

		/// <summary>
		/// Pushes a constant or random vector. RAND makes a fresh Random on each call and fills all
		/// four components with values in [0, 1).
		/// </summary>
		void Op0(OP_0 Op)
		{
			int ComponentCount = 1;
			double[] C = new double[4];
			string Comment = "";

			switch (Op)
			{
				case OP_0.PI:
					ComponentCount = 1;
					C[0] = System.Math.PI;
					Comment = "PI";
					break;

				case OP_0.E:
					ComponentCount = 1;
					C[0] = System.Math.E;
					Comment = "E";
					break;

				case OP_0.RAND:
					ComponentCount = 4;
					Random R = new Random();
					C[0] = R.NextDouble();
					C[1] = R.NextDouble();
					C[2] = R.NextDouble();
					C[3] = R.NextDouble();
					Comment = "Random";
					break;

				default:
					ShowInfoError("Internal error: Invalid OP_0.");
					return;
			}

			// The same finiteness check guards every Op method: any infinite or NaN component
			// means nothing is pushed.
			for (int i = 0; i < ComponentCount; i++)
			{
				if (double.IsInfinity(C[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
				if (double.IsNaN(C[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
			}

			Value Result = new Value(ComponentCount, C[0], C[1], C[2], C[3]);
			Result.Comment = Comment;
			ListStack.Items.Add(Result);
		}

		/// <summary>
		/// Reads the newest stack entry without removing it and appends the result. An empty stack,
		/// a non-Value entry or an empty Value (separator) is rejected with a message. Reducing
		/// operations (LENGTH, GRAYSCALE, AVG, ATAN2) produce one component; RGB and HSB produce
		/// three, or four when an alpha is carried through.
		/// </summary>
		void Op1(OP_1 Op)
		{
			// Get value r_1.
			object O1;
			if (ListStack.Items.Count > 0)
				O1 = ListStack.Items[ListStack.Items.Count - 1];
			else
			{
				ShowInfoError("No vectors on the stack.");
				return;
			}
			if (O1 == null)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			if (!(O1 is Value))
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}

			Value v1 = O1 as Value;

			if (v1.ComponentCount == 0)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}

			// Result has same number of components as source vector.
			int ComponentCount = v1.ComponentCount;
			double[] r = new double[4];
			string Comment = "";

			switch (Op)
			{
				case OP_1.FACTORIAL:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Each component is truncated to int before the factorial: 3.9 becomes 3,
						// giving 6, and -0.5 becomes 0, giving 1. The first out-of-range component
						// aborts the whole operation.
						if (!CalcFactorial(out r[i], (int)v1[i]))
						{
							ShowInfoError("Cannot calculate factorial.");
							return;
						}
					}
					Comment = "factorial(" + v1.GetShortString() + ")";
					break;

				case OP_1.INT:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Math.Truncate rounds toward zero: -2.7 becomes -2, unlike FLOOR, which
						// gives -3.
						r[i] = System.Math.Truncate(v1[i]);
					}
					Comment = "int(" + v1.GetShortString() + ")";
					break;

				case OP_1.ROUND:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Math.Round with no mode rounds halves to the even neighbour: 2.5 gives
						// 2, and 3.5 gives 4.
						r[i] = System.Math.Round(v1[i]);
					}
					Comment = "round(" + v1.GetShortString() + ")";
					break;
				case OP_1.CEIL:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Ceiling(v1[i]);
					}
					Comment = "ceil(" + v1.GetShortString() + ")";
					break;
				case OP_1.FLOOR:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Floor(v1[i]);
					}
					Comment = "floor(" + v1.GetShortString() + ")";
					break;
				case OP_1.FRAC:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// CalcFrac keeps the sign: -2.25 gives -0.25, not 0.75.
						r[i] = CalcFrac(v1[i]);
					}
					Comment = "frac(" + v1.GetShortString() + ")";
					break;
				case OP_1.CHANGE_SIGN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = -v1[i];
					}
					Comment = "- (" + v1.GetShortString() + ")";
					break;
				case OP_1.ONE_MINUS:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = 1.0 - v1[i];
					}
					Comment = "1 - (" + v1.GetShortString() + ")";
					break;
				case OP_1.RCP:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// The first zero component aborts the whole operation before anything is
						// pushed.
						if (v1[i] == 0.0)
						{
							ShowInfoError("Division by zero.");
							return;
						}
						r[i] = 1.0 / v1[i];
					}
					Comment = "1 / (" + v1.GetShortString() + ")";
					break;
				case OP_1.POW2:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = v1[i] * v1[i];
					}
					Comment = "(" + v1.GetShortString() + ") ^ 2";
					break;
				case OP_1.POW3:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = v1[i] * v1[i] * v1[i];
					}
					Comment = "(" + v1.GetShortString() + ") ^ 3";
					break;
				case OP_1.SQRT:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Negative input is rejected up front rather than left to produce NaN.
						if (v1[i] < 0.0)
						{
							ShowInfoError("Square root of negative number.");
							return;
						}
						r[i] = System.Math.Sqrt(v1[i]);
					}
					Comment = "sqrt(" + v1.GetShortString() + ")";
					break;
				case OP_1.SATURATE:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Min(1.0, System.Math.Max(0.0, v1[i]));
					}
					Comment = "saturate(" + v1.GetShortString() + ")";
					break;
				case OP_1.SIGN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						if (v1[i] > 0.0)
							r[i] = 1.0;
						else if (v1[i] == 0.0)
							r[i] = 0.0;
						else
							r[i] = -1.0;
					}
					Comment = "sign(" + v1.GetShortString() + ")";
					break;
				case OP_1.LN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// There is no domain check here: Log(0) is negative infinity and a
						// negative input gives NaN, and both are caught by the final finiteness
						// check.
						r[i] = System.Math.Log(v1[i]);
					}
					Comment = "ln(" + v1.GetShortString() + ")";
					break;
				case OP_1.LOG2:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Log(v1[i], 2.0);
					}
					Comment = "log2(" + v1.GetShortString() + ")";
					break;
				case OP_1.LOG10:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Log10(v1[i]);
					}
					Comment = "log10(" + v1.GetShortString() + ")";
					break;
				case OP_1.EXP:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Exp(v1[i]);
					}
					Comment = "exp(" + v1.GetShortString() + ")";
					break;
				case OP_1.EXP2:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Pow(2.0, v1[i]);
					}
					Comment = "exp2(" + v1.GetShortString() + ")";
					break;
				case OP_1.EXP10:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Pow(10.0, v1[i]);
					}
					Comment = "exp10(" + v1.GetShortString() + ")";
					break;
				case OP_1.SIN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Sin(v1[i]);
					}
					Comment = "sin(" + v1.GetShortString() + ")";
					break;
				case OP_1.COS:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Cos(v1[i]);
					}
					Comment = "cos(" + v1.GetShortString() + ")";
					break;
				case OP_1.TAN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Tan(v1[i]);
					}
					Comment = "tan(" + v1.GetShortString() + ")";
					break;
				case OP_1.ASIN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Inputs outside -1 to 1 give NaN from Asin, which the final check
						// rejects; the same applies to ACOS.
						r[i] = System.Math.Asin(v1[i]);
					}
					Comment = "asin(" + v1.GetShortString() + ")";
					break;
				case OP_1.ACOS:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Acos(v1[i]);
					}
					Comment = "acos(" + v1.GetShortString() + ")";
					break;
				case OP_1.ATAN:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Atan(v1[i]);
					}
					Comment = "atan(" + v1.GetShortString() + ")";
					break;
				case OP_1.SINH:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Sinh(v1[i]);
					}
					Comment = "sinh(" + v1.GetShortString() + ")";
					break;
				case OP_1.COSH:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Cosh(v1[i]);
					}
					Comment = "cosh(" + v1.GetShortString() + ")";
					break;
				case OP_1.TANH:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = System.Math.Tanh(v1[i]);
					}
					Comment = "tanh(" + v1.GetShortString() + ")";
					break;
				case OP_1.DEGREES:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						// Example: PI/2 gives (PI/2 / PI) * 180 = 90.
						r[i] = (v1[i] / System.Math.PI) * 180.0;
					}
					Comment = "degrees(" + v1.GetShortString() + ")";
					break;
				case OP_1.RADIANS:
					for (int i = 0; i < v1.ComponentCount; i++)
					{
						r[i] = (v1[i] / 180.0) * System.Math.PI;
					}
					Comment = "radians(" + v1.GetShortString() + ")";
					break;
				case OP_1.LENGTH:
					{
						// Euclidean length over all components; (3,4) gives 5.
						double Sum = 0.0;
						for (int i = 0; i < v1.ComponentCount; i++)
						{
							Sum += v1[i] * v1[i];
						}

						ComponentCount = 1;
						r[0] = System.Math.Sqrt(Sum);

						Comment = "length(" + v1.GetShortString() + ")";
					}
					break;
				case OP_1.NORMALIZE:
					{
						// Divides every component by the length: (3,4) gives (0.6, 0.8). A zero
						// vector is rejected before the division.
						double Sum = 0.0;
						for (int i = 0; i < v1.ComponentCount; i++)
						{
							Sum += v1[i] * v1[i];
						}
						Sum = System.Math.Sqrt(Sum);

						if (Sum == 0.0)
						{
							ShowInfoError("Vector has zero length.");
							return;
						}
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] / Sum;
						}
						Comment = "normalize(" + v1.GetShortString() + ")";
					}
					break;
				case OP_1.RGB:
					if (v1.ComponentCount < 3)
					{
						ShowInfoError("Requires input (H,S,B).");
						return;
					}
					// Hue, saturation and brightness are read from x, y, z. A fourth component is
					// treated as alpha and copied unchanged.
					CalcHsbToRgb(out r[0], out r[1], out r[2], v1.x, v1.y, v1.z);
					if (v1.ComponentCount == 4)
					{
						ComponentCount = 4;
						r[3] = v1[3];
					}
					else
						ComponentCount = 3;
					Comment = "rgb(" + v1.GetShortString() + ")";
					break;
				case OP_1.HSB:
					if (v1.ComponentCount < 3)
					{
						ShowInfoError("Requires input (R,G,B).");
						return;
					}
					CalcRgbToHsb(out r[0], out r[1], out r[2], v1.x, v1.y, v1.z);
					if (v1.ComponentCount == 4)
					{
						ComponentCount = 4;
						r[3] = v1[3];
					}
					else
						ComponentCount = 3;
					Comment = "hsb(" + v1.GetShortString() + ")";
					break;
				case OP_1.GRAYSCALE:
					if (v1.ComponentCount < 3)
					{
						ShowInfoError("Requires input (R,G,B).");
						return;
					}
					ComponentCount = 1;
					// Weighted sum of the first three components, with weights that sum to 1.
					// Example: (1,0,0) gives 0.299, and (1,1,1) gives 1. A fourth component is
					// ignored.
					r[0] = 0.299 * v1[0] + 0.587 * v1[1] + 0.114 * v1[2];
					Comment = "grayscale(" + v1.GetShortString() + ")";
					break;
				case OP_1.AVG:
					ComponentCount = 1;
					// Starts from the first component so single-component input is returned as is.
					// Example: (1,2,3,4) sums to 10, divided by 4 gives 2.5.
					r[0] = v1[0];
					if (v1.ComponentCount > 1)
					{
						for (int i = 1; i < v1.ComponentCount; i++)
						{
							r[0] += v1[i];
						}
						r[0] /= v1.ComponentCount;
					}
					Comment = "avg(" + v1.GetShortString() + ")";
					break;
				case OP_1.ATAN2:
					if (v1.ComponentCount < 2)
					{
						ShowInfoError("Requires input (X,Y).");
						return;
					}
					ComponentCount = 1;
					// Atan2 takes y first, so the vector reads as (x,y): (0,1) gives PI/2.
					// Components past the second are ignored.
					r[0] = System.Math.Atan2(v1[1], v1[0]);
					Comment = "atan2(" + v1.GetShortString() + ")";
					break;
				default:
					ShowInfoError("Internal error: Invalid OP_1.");
					return;
			}

			// Checks only the result's used components; any infinite or NaN value aborts, and
			// nothing is pushed.
			for (int i = 0; i < ComponentCount; i++)
			{
				if (double.IsInfinity(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
				if (double.IsNaN(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
			}

			Value Result = new Value(ComponentCount, r[0], r[1], r[2], r[3]);
			Result.Comment = Comment;
            ListStack.Items.Add(Result);
		}

		/// <summary>
		/// Converts colour channels in matching units to hue as a fraction of a full turn (0 to 1),
		/// saturation 1 - Min/Max, and brightness = Max. Examples: (1,0.5,0) gives hue 1/12;
		/// (1,0,0.5) takes the red branch with G &lt; B, so -1/12 + 1 gives 11/12; (0,1,0) gives
		/// 2/6; (0,0,1) gives 4/6. Grey input gets hue 0, and black also gets saturation 0.
		/// </summary>
		void CalcRgbToHsb(out double Hue, out double Saturation, out double Brightness, double R, double G, double B)
		{
			double Min = Math.Min(R, Math.Min(G, B));
			double Max = Math.Max(R, Math.Max(G, B));

			Brightness = Max;

			if (Max == 0.0)
				Saturation = 0.0;
			else
				Saturation = 1.0 - (Min / Max);

			if (Max == Min)
				Hue = 0.0;
			else if (Max == R && G >= B)
				Hue = (1.0/6.0) * (G-B)/(Max-Min);
			else if (Max == R)
				Hue = (1.0 / 6.0) * (G - B) / (Max - Min) + 1.0;
			else if (Max == G)
				Hue = (1.0 / 6.0) * (B-R)/(Max-Min) + 2.0 / 6.0;
			else
				Hue = (1.0 / 6.0) * (R - G) / (Max - Min) + 4.0 / 6.0;
		}

		void CalcHsbToRgb(out double R, out double G, out double B, double Hue, double Saturation, double Brightness)
		{
			// The fractional part of the hue times 6 picks a sextant from its integer part; X is
			// the position within that sextant. Example: hue 1/12 gives Ext 0.5, which is sextant
			// 0 with X = 0.5. With S = B = 1 that yields (1, 0.5, 0), inverting CalcRgbToHsb. A
			// hue of 1.25 wraps to 0.25, which is sextant 1.
			double Ext = CalcFrac(Hue) * 6.0;
			double X = CalcFrac(Ext);

			double P = Brightness * (1.0 - Saturation);
			double Q = Brightness * (1.0 - Saturation * X);
			double T = Brightness * (1.0 - Saturation * (1.0 - X));
			// Sextants 0 to 4 have their own cases; every other integer part takes the default
			// branch.
			switch ((int)Ext)
			{
				case 0:
					R = Brightness;
					G = T;
					B = P;
					break;
				case 1:
					R = Q;
					G = Brightness;
					B = P;
					break;
				case 2:
					R = P;
					G = Brightness;
					B = T;
					break;
				case 3:
					R = P;
					G = Q;
					B = Brightness;
					break;
				case 4:
					R = T;
					G = P;
					B = Brightness;
					break;
				default:
					R = Brightness;
					G = P;
					B = Q;
					break;
			}
		}

		/// <summary>
		/// Returns x minus its truncation toward zero, so the result has the sign of x: 2.75 gives
		/// 0.75, and -2.75 gives -0.75.
		/// </summary>
		double CalcFrac(double x)
		{
			return x - CalcTrunc(x);
		}

		/// <summary>
		/// Truncates toward zero: -2.7 gives -2, and 2.7 gives 2.
		/// </summary>
		double CalcTrunc(double x)
		{
			if (x < 0.0)
				return System.Math.Ceiling(x);
			else
				return System.Math.Floor(x);
		}

		/// <summary>
		/// Returns false for negative X and for X above 170, because 171! exceeds the largest
		/// double. Inputs 0 and 1 give 1. Otherwise the loop multiplies 2, 3 and so on up to X; for
		/// example 5 gives 120.
		/// </summary>
		bool CalcFactorial(out double Result, int X)
		{
			Result = 0.0;

			if (X < 0)
				return false;
			if (X < 2)
			{
				Result = 1;
				return true;
			}
			else if (X > 170)
				return false;

			Result = 1.0;
			double Tmp = 2.0;

			for (int i = 2; i <= X; i++)
			{
				Result *= Tmp;
				Tmp += 1.0;
			}

			return true;
		}

		/// <summary>
		/// With fewer than two stack entries it returns without a message. Operands stay on the
		/// stack and the result is appended. Example: (1,2,3) + (10,20) uses the common two
		/// components and gives (11,22).
		/// </summary>
		void Op2(OP_2 Op)
		{
			// Get value r_1
			object O1, O2;
			if (ListStack.Items.Count > 1)
			{
				O1 = ListStack.Items[ListStack.Items.Count - 2];
				O2 = ListStack.Items[ListStack.Items.Count - 1];
			}
			else
				return;
			if (O1 == null || O2 == null)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			if (!(O1 is Value && O2 is Value))
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			Value v1 = O1 as Value;
			Value v2 = O2 as Value;
			if (v1.ComponentCount == 0 || v2.ComponentCount == 0)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			
			// Result has same number of components as parameter with less number of components.
			int ComponentCount = System.Math.Min(v1.ComponentCount, v2.ComponentCount);

			double[] r = new double[4];
			string Comment = "";

			switch (Op)
			{
				case OP_2.ADD:
					for (int i = 0; i < ComponentCount; i++)
					{
						r[i] = v1[i] + v2[i];
					}
					Comment = "(" + v1.GetShortString() + ") + (" + v2.GetShortString() + ")";
					break;

				case OP_2.SUB:
					for (int i = 0; i < ComponentCount; i++)
					{
						r[i] = v1[i] - v2[i];
					}
					Comment = "(" + v1.GetShortString() + ") - (" + v2.GetShortString() + ")";
					break;

				case OP_2.MUL:
					// A single-component operand on either side is treated as a scalar: 2 *
					// (1,2,3) gives (2,4,6).
					if (v1.ComponentCount == 1)
					{
						ComponentCount = v2.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[0] * v2[i];
						}
					}
					else if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] * v2[0];
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] * v2[i];
						}
					}
					Comment = "(" + v1.GetShortString() + ") * (" + v2.GetShortString() + ")";
					break;

				case OP_2.DIV:
					// Only a scalar divisor is broadcast. A scalar dividend with a vector divisor
					// falls to the per-component branch with count 1: 6 / (2,3) gives (3).
					if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						if (v2[0] == 0.0)
						{
							ShowInfoError("Division by zero.");
							return;
						}
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] / v2[0];
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							if (v2[i] == 0.0)
							{
								ShowInfoError("Division by zero.");
								return;
							}
							r[i] = v1[i] / v2[i];
						}
					}
					Comment = "(" + v1.GetShortString() + ") / (" + v2.GetShortString() + ")";
					break;

				case OP_2.MOD:
					// Same operands as DIV; each remainder takes the sign of v1: -7.5 mod 3 gives
					// -1.5.
					if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						if (v2[0] == 0.0)
						{
							ShowInfoError("Division by zero.");
							return;
						}
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] % v2[0];
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							if (v2[i] == 0.0)
							{
								ShowInfoError("Division by zero.");
								return;
							}
							r[i] = v1[i] % v2[i];
						}
					}
					Comment = "(" + v1.GetShortString() + ") mod (" + v2.GetShortString() + ")";
					break;

				case OP_2.LINEAR:
					// Return A,B coefficients for linear function
					// that passes through points v1, v2.

					if (v1.ComponentCount != 2 || v2.ComponentCount != 2)
					{
						ShowInfoError("Operands must be (x1,y1), (x2,y2).");
						return;
					}

					// Solves y = A x + B through (x1,y1) and (x2,y2). Example: (0,1) and (2,5)
					// give Denom 2, A = (5-1)/2 = 2 and B = (2*1 - 5*0)/2 = 1, so y = 2x + 1.
					// Equal x values are rejected as a vertical line.
					double Denom = v2.x - v1.x;
					if (Denom == 0.0)
					{
						ShowInfoError("Division by zero - vertical line.");
						return;
					}

					ComponentCount = 2;
					// Originally: Y = (y2-y1)/(x2-x1) * X - (y2*x1-y1*x2) / (x2-x1)
					r[0] = (v2.y - v1.y) / Denom;
					r[1] = (v2.x * v1.y - v2.y * v1.x) / Denom;
					Comment = "linear( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;

				case OP_2.POW:
					// A scalar exponent is applied to every component of v1. A negative base with
					// a fractional exponent gives NaN, which the final check rejects.
					if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Pow(v1[i], v2[0]);
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Pow(v1[i], v2[i]);
						}
					}
					Comment = "pow( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				case OP_2.MIN:
					// The scalar test on v2 comes first. When both operands are scalars, either
					// branch yields the same single component.
					if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Min(v1[i], v2[0]);
						}
					}
					else if (v1.ComponentCount == 1)
					{
						ComponentCount = v2.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Min(v1[0], v2[i]);
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Min(v1[i], v2[i]);
						}
					}
					Comment = "min( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				case OP_2.MAX:
					if (v2.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Max(v1[i], v2[0]);
						}
					}
					else if (v1.ComponentCount == 1)
					{
						ComponentCount = v2.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Max(v1[0], v2[i]);
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Max(v1[i], v2[i]);
						}
					}
					Comment = "max( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				case OP_2.DISTANCE:
					{
						// Only the common components count: (0,0) to (3,4,9) uses two components
						// and gives 5.
						int N = ComponentCount;

						ComponentCount = 1;
						r[0] = 0.0;
						
						for (int i = 0; i < N; i++)
						{
							r[0] += (v2[i] - v1[i]) * (v2[i] - v1[i]);
						}
						r[0] = System.Math.Sqrt(r[0]);
						
						Comment = "distance( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					}
					break;
				case OP_2.DOT:
					{
						// Sums products over the common components: (1,2,3) dot (4,5) gives 4 + 10
						// = 14.
						int N = ComponentCount;

						ComponentCount = 1;
						r[0] = 0.0;

						for (int i = 0; i < N; i++)
						{
							r[0] += v1[i] * v2[i];
						}

						Comment = "dot( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					}
					break;
				case OP_2.CROSS:
					if (v1.ComponentCount < 3 || v2.ComponentCount < 3)
					{
						ShowInfoError("Cross product requires vectors (x1,y1,z1), (x2,y2,z2).");
						return;
					}
					// Uses only x, y, z, so any w is dropped: (1,0,0) cross (0,1,0) gives (0,0,1).
					ComponentCount = 3;
					r[0] = v1.y * v2.z - v1.z * v2.y;
					r[1] = v1.z * v2.x - v1.x * v2.z;
					r[2] = v1.x * v2.y - v1.y * v2.x;
					Comment = "cross( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				case OP_2.REFLECT:
					if (v1.ComponentCount < 3 || v2.ComponentCount < 3)
					{
						ShowInfoError("Reflect requires vectors (x1,y1,z1), (x2,y2,z2).");
						return;
					}
					ComponentCount = 3;
					// Computes v1 - 2 (v1 . v2) v2 with v2 used as given, not normalised. Example:
					// v1 (1,-1,0) with normal (0,1,0) gives dot -1, CosTheta2 -2, and result
					// (1,1,0).
					double CosTheta2 = 2.0 * CalcDot(v1.x, v1.y, v1.z, v2.x, v2.y, v2.z);
					r[0] = v1.x - CosTheta2 * v2.x;
					r[1] = v1.y - CosTheta2 * v2.y;
					r[2] = v1.z - CosTheta2 * v2.z;
					Comment = "reflect( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				case OP_2.PROJECT:
					if (v1.ComponentCount < 3 || v2.ComponentCount < 3)
					{
						ShowInfoError("Project requires vectors (x1,y1,z1), (x2,y2,z2).");
						return;
					}
					ComponentCount = 3;
					// Alpha is (v1 . v2) / (v2 . v2). Example: (2,3,0) onto (1,0,0) gives Alpha 2
					// and result (2,0,0). A zero v2 makes 0/0, which the final check rejects as
					// NaN.
					double Alpha = (v1.x * v2.x + v1.y * v2.y + v1.z * v2.z) / (v2.x * v2.x + v2.y * v2.y + v2.z * v2.z);
					r[0] = v2.x * Alpha;
					r[1] = v2.y * Alpha;
					r[2] = v2.z * Alpha;
					Comment = "project( (" + v1.GetShortString() + "), (" + v2.GetShortString() + ") )";
					break;
				default:
					ShowInfoError("Internal error: Invalid OP_2.");
					return;
			}

			for (int i = 0; i < ComponentCount; i++)
			{
				if (double.IsInfinity(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
				if (double.IsNaN(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
			}

			Value Result = new Value(ComponentCount, r[0], r[1], r[2], r[3]);
			Result.Comment = Comment;
			ListStack.Items.Add(Result);
		}

		double CalcDot(double x1, double y1, double z1, double x2, double y2, double z2)
		{
			return x1 * x2 + y1 * y2 + z1 * z2;
		}

		/// <summary>
		/// Like Op2, it returns silently when the stack holds fewer than three entries; otherwise
		/// it reads the top three without removing them.
		/// </summary>
		void Op3(OP_3 Op)
		{
			object O1, O2, O3;
			if (ListStack.Items.Count > 2)
			{
				O1 = ListStack.Items[ListStack.Items.Count - 3];
				O2 = ListStack.Items[ListStack.Items.Count - 2];
				O3 = ListStack.Items[ListStack.Items.Count - 1];
			}
			else
				return;
			if (O1 == null || O2 == null || O3 == null)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			if (!(O1 is Value && O2 is Value && O3 is Value))
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}
			Value v1 = O1 as Value;
			Value v2 = O2 as Value;
			Value v3 = O3 as Value;
			if (v1.ComponentCount == 0 || v2.ComponentCount == 0 || v3.ComponentCount == 0)
			{
				ShowInfoError("Cannot perform operation.");
				return;
			}

			// Result has same number of components as parameter with less number of components.
			int ComponentCount = System.Math.Min(System.Math.Min(v1.ComponentCount, v2.ComponentCount), v3.ComponentCount);
			double[] r = new double[4];
			string Comment = "";

			switch (Op)
			{
				case OP_3.QUADRATIC:
					// Return A,B,C coefficients for quadratic function
					// that passes through points v1, v2, v3.

					if (v1.ComponentCount != 2 || v2.ComponentCount != 2 || v3.ComponentCount != 2)
					{
						ShowInfoError("Operands must be (x1,y1), (x2,y2), (x3,y3).");
						return;
					}

					double x1 = v1.x;
					double x2 = v2.x;
					double x3 = v3.x;
					double y1 = v1.y;
					double y2 = v2.y;
					double y3 = v3.y;
					// This denominator is zero whenever two x values coincide (e.g. x1 = x2), so
					// three points sharing an x are rejected. Example: (0,1), (1,2), (2,5) give
					// Deno = 2 - 4 = -2.
					double Deno = x1 * x1 * x2 + x3 * x3 * x1 + x2 * x2 * x3 - x1 * x1 * x3 - x2 * x2 * x1 - x3 * x3 * x2;

					if (Deno == 0.0)
					{
						ShowInfoError("Division by zero.");
						return;
					}

					// Continuing that example: a = -2 and b = 0, and c's numerator is -2, so
					// a/Deno = 1, b/Deno = 0 and c = 1, giving y = x^2 + 1, which passes through
					// all three points. Only c is divided here; a and b are divided when stored.
					double a = (y1 * x2 + y3 * x1 + y2 * x3 - y1 * x3 - y2 * x1 - y3 * x2);
					double b = (x1 * x1 * y2 + x3 * x3 * y1 + x2 * x2 * y3 - x1 * x1 * y3 - x2 * x2 * y1 - x3 * x3 * y2);
					double c = (x1 * x1 * x2 * y3 + x3 * x3 * x1 * y2 + x2 * x2 * x3 * y1 - x1 * x1 * x3 * y2 - x2 * x2 * x1 * y3 - x3 * x3 * x2 * y1) / Deno;

					ComponentCount = 3;
					// Originally: Y = ((y1 * x2 + y3 * x1 + y2 * x3 - y1 * x3 - y2 * x1 - y3 * x2) X^2
					// + (x1^2 * y2 + x3^2 * y1 + x2^2 * y3 - x1^2 * y3 - x2^2 * y1 - x3^2 * y2) X
					// + (x1^2 * x2 * y3 + x3^2 * x1 * y2 + x2^2 * x3 * y1 - x1^2 * x3 * y2 - x2^2 * x1 * y3 - x3^2 * x2 * y1)
					// ) / (x1^2 * x2 + x3^2 * x1 + x2^2 * x3 - x1^2 * x3 - x2^2 * x1 - x3^2 * x2)
					r[0] = a / Deno;
					r[1] = b / Deno;
					r[2] = c;
					Comment = "quadratic( (" + v1.GetShortString() + "), (" + v2.GetShortString() + "), (" + v3.GetShortString() + ") )";
					break;
				case OP_3.CLAMP:
					// Scalar bounds are applied to every component of v1; otherwise bounds apply
					// per component over the common count. Example: clamp((-1,0.5,2), 0, 1) gives
					// (0,0.5,1). When the lower bound exceeds the upper one, the upper bound is
					// returned.
					if (v2.ComponentCount == 1 && v3.ComponentCount == 1)
					{
						ComponentCount = v1.ComponentCount;
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Min(v3[0], System.Math.Max(v2[0], v1[i]));
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = System.Math.Min(v3[i], System.Math.Max(v2[i], v1[i]));
						}
					}
					Comment = "clamp( (" + v1.GetShortString() + "), (" + v2.GetShortString() + "), (" + v3.GetShortString() + ") )";
					break;
				case OP_3.LERP:
					// A scalar t blends over the components common to v1 and v2: (0,10) to (10,20)
					// with t = 0.25 gives (2.5,12.5). A t outside 0 to 1 extrapolates.
					if (v3.ComponentCount == 1)
					{
						ComponentCount = System.Math.Min(v1.ComponentCount, v2.ComponentCount);
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] * (1.0 - v3[0]) + v2[i] * (v3[0]);
						}
					}
					else
					{
						for (int i = 0; i < ComponentCount; i++)
						{
							r[i] = v1[i] * (1.0 - v3[i]) + v2[i] * (v3[i]);
						}
					}
					Comment = "lerp( (" + v1.GetShortString() + "), (" + v2.GetShortString() + "), (" + v3.GetShortString() + ") )";
					break;
				default:
					ShowInfoError("Internal error: Invalid OP_3.");
					return;
			}

			for (int i = 0; i < ComponentCount; i++)
			{
				if (double.IsInfinity(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
				if (double.IsNaN(r[i]))
				{
					ShowInfoError("Infinity.");
					return;
				}
			}

			Value Result = new Value(ComponentCount, r[0], r[1], r[2], r[3]);
			Result.Comment = Comment;
			ListStack.Items.Add(Result);
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Shows the formats dialog modally. Afterwards, if the active format is no longer in
			// the shared collection, the first remaining format becomes active, or null when none
			// remain. The choice is then saved, the menu rebuilt with the right check mark, and
			// the formatted box re-rendered.
			FormFormats F = new FormFormats();
			F.ShowDialog(this);
			F.Dispose();

			if (m_ActiveVectorFormat != null && VectorFormatCollection.Formats.IndexOf(m_ActiveVectorFormat) == -1)
			{
				if (VectorFormatCollection.Formats.Count == 0)
					m_ActiveVectorFormat = null;
				else
					m_ActiveVectorFormat = VectorFormatCollection.Formats[0];
			}

			SaveConfiguration();

			UpdateFormatMenu();

			UpdateTextBoxFormat();
		}

		/// <summary>
		/// Shared culture for every number parsed from or printed to the editor boxes, so the
		/// decimal separator is '.' whatever the user's locale.
		/// </summary>
		public static CultureInfo m_InvariantCulture = CultureInfo.InvariantCulture;

		private void FormatButton_Click(object sender, EventArgs e)
		{
			// Opens the format menu just below the button's bottom-left corner.
			FormatMenu.Show(FormatButton, new Point(0, FormatButton.Height));
		}

		private void MyHelpButton_Click(object sender, EventArgs e)
		{
			Form1.OnHelp();
		}

        /// <summary>
        /// Opens the text file next to the executable through the shell's file association. Any
        /// failure, such as a missing file, is ignored. It is static, so no form instance is
        /// needed.
        /// </summary>
        public static void OnHelp()
        {
            string DocFile = Path.Combine(System.Windows.Forms.Application.StartupPath, "GameDevCalc.txt");
            try
            {
                System.Diagnostics.Process.Start(DocFile);
            }
            catch (Exception)
            {
            }
        }

		/// <summary>
		/// Acts on the list the user last touched. A memory slot is emptied rather than removed, so
		/// the list keeps ten entries.
		/// </summary>
		private void DeleteButton_Click(object sender, EventArgs e)
		{
			if (m_SelectedListBox == SELECTED_LIST_BOX.STACK)
			{
				int Index = ListStack.SelectedIndex;
				if (Index >= 0 && Index < ListStack.Items.Count)
				{
					ListStack.Items.RemoveAt(Index);
				}
			}
			else if (m_SelectedListBox == SELECTED_LIST_BOX.MEMORY)
			{
				int Index = ListMemory.SelectedIndex;
				if (Index >= 0 && Index < ListMemory.Items.Count)
				{
					ListMemory.Items[Index] = new Value();
				}
			}
		}

		/// <summary>
		/// Appends a Clone() of the selected entry from either list to the stack. An empty memory
		/// slot or separator is duplicated as an empty entry.
		/// </summary>
		private void DuplicateButton_Click(object sender, EventArgs e)
		{
			if (m_SelectedListBox == SELECTED_LIST_BOX.STACK)
			{
				int Index = ListStack.SelectedIndex;
				if (Index >= 0 && Index < ListStack.Items.Count)
				{
					object O = ListStack.Items[Index];
					if (O != null && O is Value)
					{
						ListStack.Items.Add((O as Value).Clone());
					}
				}
			}
			else if (m_SelectedListBox == SELECTED_LIST_BOX.MEMORY)
			{
				int Index = ListMemory.SelectedIndex;
				if (Index >= 0 && Index < ListMemory.Items.Count)
				{
					object O = ListMemory.Items[Index];
					if (O != null && O is Value)
					{
						ListStack.Items.Add((O as Value).Clone());
					}
				}
			}
		}

		/// <summary>
		/// Shared by all six editor boxes: Ctrl+Enter stores the editor's vector in place of the
		/// selected entry, just like the Save button.
		/// </summary>
		private void TextBoxX_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (e.Control)
				{
					SaveButton_Click(null, null);
					e.Handled = true;
					return;
				}
			}
		}

		private void TextBoxX_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Space moves focus X to Y to Z to W and is swallowed, so numbers can be typed
			// separated by spaces. In W, the comment box and the formatted box, space is typed
			// normally.
			if (e.KeyChar == ' ')
			{
				if (sender == TextBoxX)
				{
					TextBoxY.Focus();
					e.Handled = true;
					return;
				}
				else if (sender == TextBoxY)
				{
					TextBoxZ.Focus();
					e.Handled = true;
					return;
				}
				else if (sender == TextBoxZ)
				{
					TextBoxW.Focus();
					e.Handled = true;
					return;
				}
			}
			// Enter adds the editor's vector to the stack; marking the key handled keeps it out of
			// the text box.
			if (e.KeyChar == '\r')
			{
				NewButton_Click(null, null);
				e.Handled = true;
				return;
			}
		}

		/// <summary>
		/// Delete removes the selected entry. Ctrl+Up/Down swaps it with its neighbour and keeps it
		/// selected. The bounds checks stop moves past either end: Up needs an index above 0, and
		/// Down needs one below Count - 1.
		/// </summary>
		private void ListStack_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (ListStack.SelectedIndex >= 0 && ListStack.SelectedIndex < ListStack.Items.Count)
				{
					ListStack.Items.RemoveAt(ListStack.SelectedIndex);
				}
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Up)
			{
				if (e.Control)
				{
					if (ListStack.SelectedIndex > 0 && ListStack.SelectedIndex < ListStack.Items.Count)
					{
						int Index = ListStack.SelectedIndex;
						object O = ListStack.Items[Index];
						ListStack.Items.RemoveAt(Index);
						ListStack.Items.Insert(Index - 1, O);
                        ListStack.SelectedIndex = Index - 1;
                    }
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				if (e.Control)
				{
					if (ListStack.SelectedIndex >= 0 && ListStack.SelectedIndex < ListStack.Items.Count - 1)
					{
						int Index = ListStack.SelectedIndex;
						object O = ListStack.Items[Index];
						ListStack.Items.RemoveAt(Index);
						ListStack.Items.Insert(Index + 1, O);
                        ListStack.SelectedIndex = Index + 1;
                    }
					e.Handled = true;
					return;
				}
			}
		}

		/// <summary>
		/// Delete empties the selected slot instead of removing it. Ctrl+Up/Down swaps slots by
		/// removing and reinserting, so the slot count stays ten.
		/// </summary>
		private void ListMemory_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				if (ListMemory.SelectedIndex >= 0 && ListMemory.SelectedIndex < ListMemory.Items.Count)
				{
					ListMemory.Items[ListMemory.SelectedIndex] = new Value();
				}
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Up)
			{
				if (e.Control)
				{
					if (ListMemory.SelectedIndex > 0 && ListMemory.SelectedIndex < ListMemory.Items.Count)
					{
						int Index = ListMemory.SelectedIndex;
						object O = ListMemory.Items[Index];
						ListMemory.Items.RemoveAt(Index);
						ListMemory.Items.Insert(Index - 1, O);
                        ListMemory.SelectedIndex = Index - 1;
                    }
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.Down)
			{
				if (e.Control)
				{
					if (ListMemory.SelectedIndex >= 0 && ListMemory.SelectedIndex < ListMemory.Items.Count - 1)
					{
						int Index = ListMemory.SelectedIndex;
						object O = ListMemory.Items[Index];
						ListMemory.Items.RemoveAt(Index);
						ListMemory.Items.Insert(Index + 1, O);
                        ListMemory.SelectedIndex = Index + 1;
                    }
					e.Handled = true;
					return;
				}
			}
		}

		/// <summary>
		/// Runs before the focused control because the form previews keys. Digit keys 1 to 9 map to
		/// slots 0 to 8, and 0 maps to slot 9. Alt+digit pushes a clone of a non-empty slot;
		/// Ctrl+digit stores a clone of the selected stack entry. Example: Ctrl+3 stores into slot
		/// index 2, whose hover hint reads "[Alt+3]".
		/// </summary>
		private void Form1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
			{
				// memory
				if (e.Alt)
				{
					int MemIndex = (int)e.KeyCode - (int)Keys.D0;
					if (MemIndex == 0)
						MemIndex = 9;
					else
						MemIndex -= 1;

					object O = ListMemory.Items[MemIndex];
					if (O != null && O is Value && (O as Value).ComponentCount > 0)
						ListStack.Items.Add((O as Value).Clone());

					e.Handled = true;
					return;
				}
				else if (e.Control)
				{
					int Index = (int)e.KeyCode - (int)Keys.D0;
					if (Index == 0)
						Index = 9;
					else
						Index -= 1;

					if (ListStack.SelectedIndex >= 0 && ListStack.SelectedIndex < ListStack.Items.Count)
					{
						object O = ListStack.Items[ListStack.SelectedIndex];
						if (O != null & O is Value)
						{
							ListMemory.Items[Index] = (O as Value).Clone();
						}
					}

					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.OemMinus)
			{
				if (e.Alt)
				{
					SeparatorButton_Click(null, null);
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.Oemplus)
			{
				if (e.Alt)
				{
					DuplicateButton_Click(null, null);
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.Oemtilde)
			{
				if (e.Alt)
				{
					SelectColorButton_Click(null, null);
					e.Handled = true;
					return;
				}
			}
			else if (e.KeyCode == Keys.Add)
			{
				ButtonOpClick(ButtonAdd, null);
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Subtract)
			{
				ButtonOpClick(ButtonSub, null);
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Multiply)
			{
				ButtonOpClick(ButtonMul, null);
				e.Handled = true;
				return;
			}
			else if (e.KeyCode == Keys.Divide)
			{
				ButtonOpClick(ButtonDiv, null);
				e.Handled = true;
				return;
			}
		}

		/// <summary>
		/// Selecting all on entry lets typing replace the previous number in one go.
		/// </summary>
		private void TextBoxX_Enter(object sender, EventArgs e)
		{
			(sender as TextBox).SelectAll();
		}

		private void Form1_Shown(object sender, EventArgs e)
		{
			// Done on Shown because the box can take focus only once the form is visible.
			this.TextBoxX.Focus();
		}
	}
}
