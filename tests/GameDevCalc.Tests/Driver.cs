/*
 * Drives Form1 as Program.Main starts it: made and shown on the test's thread, with its
 * configuration in a temporary folder (ApplicationData is $XDG_CONFIG_HOME under Mono), so no real
 * configuration is read or written. Gives private controls and handlers by name, and answers the
 * modal windows that a step opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GameDevCalc.Tests
{
    public sealed class Driver : IDisposable
    {
        public static readonly string ConfigFile;
        public readonly Form1 Form;

        static Driver()
        {
            string Home = Path.Combine(Path.GetTempPath(), "GameDevCalcTests");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            ConfigFile = Path.Combine(Home, "GameDevCalc", "GameDevCalc.cfg");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Xvfb starts the pointer mid-screen, over the window, where it would raise hover help.
            Rectangle Screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
            Cursor.Position = new Point(Screen.Right - 1, Screen.Bottom - 1);
        }

        /// <summary>
        /// Starts as a new process would, with the given configuration file, or with none.
        /// </summary>
        public Driver(string Config = null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigFile));
            if (Config == null)
                File.Delete(ConfigFile);
            else
                File.WriteAllText(ConfigFile, Config);
            VectorFormatCollection.Formats.Clear();
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        public static T Field<T>(object O, string Name)
        {
            return (T)O.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(O);
        }

        public static object Call(object O, string Method, params object[] Args)
        {
            return O.GetType().GetMethod(Method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(O, Args);
        }

        public T Get<T>(string Name) { return Field<T>(Form, Name); }
        public ListBox Stack { get { return Get<ListBox>("ListStack"); } }
        public ListBox Memory { get { return Get<ListBox>("ListMemory"); } }
        public Value Top { get { return (Value)Stack.Items[Stack.Items.Count - 1]; } }
        public string Info { get { return Get<Label>("InfoLabel").Text; } }
        public bool InfoIsRed { get { return Get<Panel>("InfoPanel").BackColor == Color.Red; } }

        /// <summary>
        /// Types into a box as a user does, which marks it modified.
        /// </summary>
        public void Type(string Box, string Text)
        {
            TextBox T = Get<TextBox>(Box);
            T.Text = Text;
            T.Modified = true;
        }

        public void Click(string Button) { Get<Button>(Button).PerformClick(); }

        public void Key(string Handler, Keys KeyData)
        {
            Call(Form, Handler, Form, new KeyEventArgs(KeyData));
        }

        /// <summary>
        /// Adds vectors to the stack; each is written as its components, "1 2 3".
        /// </summary>
        public void Push(params string[] Vectors)
        {
            foreach (string S in Vectors)
                Stack.Items.Add(Parse(S));
        }

        /// <summary>
        /// Pushes the operands, one vector per '|' and newest last ("1 2|3"; "" for none), clicks
        /// the operation's button and returns how many entries it added.
        /// </summary>
        public int Operate(string Button, string Operands)
        {
            if (Operands.Length > 0)
                Push(Operands.Split('|'));
            int Count = Stack.Items.Count;
            Click(Button);
            return Stack.Items.Count - Count;
        }

        /// <summary>
        /// "" gives an empty Value, a separator.
        /// </summary>
        public static Value Parse(string S)
        {
            if (S.Length == 0)
                return new Value();
            double[] C = new double[4];
            string[] Parts = S.Split(' ');
            for (int i = 0; i < Parts.Length; i++)
                C[i] = double.Parse(Parts[i], System.Globalization.CultureInfo.InvariantCulture);
            return new Value(Parts.Length, C[0], C[1], C[2], C[3]);
        }

        /// <summary>
        /// Raises a drop of a list entry on a control, at a point given in that control's client
        /// coordinates.
        /// </summary>
        public void Drop(string Handler, Control Target, Form1.SELECTED_LIST_BOX Sender, Value V, Point At)
        {
            Point P = Target.PointToScreen(At);
            DataObject Data = new DataObject(new MyDragData(Sender, V));
            Call(Form, Handler, Target, new DragEventArgs(Data, 0, P.X, P.Y, DragDropEffects.Move, DragDropEffects.Move));
        }

        /// <summary>
        /// Runs Step; the modal window it opens (the newest one) is handed to Answer. Returns that
        /// window's caption, or null when none opened.
        /// </summary>
        public static string Answer(Action Step, Action<Form> Answer)
        {
            string Caption = null;
            using (Timer T = new Timer())
            {
                T.Interval = 50;
                T.Tick += delegate
                {
                    Form Newest = Application.OpenForms.Cast<Form>().LastOrDefault(F => F.Modal && F.Visible);
                    if (Newest != null)
                    {
                        T.Stop();
                        Caption = Newest.Text;
                        Answer(Newest);
                    }
                };
                T.Start();
                Step();
            }
            return Caption;
        }

        public static Action<Form> Press(string ButtonText)
        {
            return F => Find(F, ButtonText).PerformClick();
        }

        static Button Find(Control Parent, string Text)
        {
            foreach (Control C in Parent.Controls)
            {
                if (C is Button && C.Text.Replace("&", "") == Text)
                    return (Button)C;
                Button B = Find(C, Text);
                if (B != null)
                    return B;
            }
            return null;
        }
    }
}
