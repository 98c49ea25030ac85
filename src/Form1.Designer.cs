namespace GameDevCalc
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.ListStack = new System.Windows.Forms.ListBox();
			this.ListMemory = new System.Windows.Forms.ListBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.DuplicateButton = new System.Windows.Forms.Button();
			this.SeparatorButton = new System.Windows.Forms.Button();
			this.ButtonClearStack = new System.Windows.Forms.Button();
			this.ButtonClearMemory = new System.Windows.Forms.Button();
			this.ButtonClearAll = new System.Windows.Forms.Button();
			this.TextBoxComment = new System.Windows.Forms.TextBox();
			this.TextBoxFormat = new System.Windows.Forms.TextBox();
			this.FormatButton = new System.Windows.Forms.Button();
			this.NewButton = new System.Windows.Forms.Button();
			this.SaveButton = new System.Windows.Forms.Button();
			this.SelectColorButton = new System.Windows.Forms.Button();
			this.TextBoxX = new System.Windows.Forms.TextBox();
			this.ButtonAdd = new System.Windows.Forms.Button();
			this.ButtonSub = new System.Windows.Forms.Button();
			this.ButtonMul = new System.Windows.Forms.Button();
			this.ButtonDiv = new System.Windows.Forms.Button();
			this.ButtonFactorial = new System.Windows.Forms.Button();
			this.ButtonMod = new System.Windows.Forms.Button();
			this.ButtonInt = new System.Windows.Forms.Button();
			this.ButtonRound = new System.Windows.Forms.Button();
			this.ButtonFloor = new System.Windows.Forms.Button();
			this.ButtonCeil = new System.Windows.Forms.Button();
			this.ButtonFrac = new System.Windows.Forms.Button();
			this.ButtonLn = new System.Windows.Forms.Button();
			this.ButtonLog2 = new System.Windows.Forms.Button();
			this.ButtonLog10 = new System.Windows.Forms.Button();
			this.ButtonExp = new System.Windows.Forms.Button();
			this.ButtonExp2 = new System.Windows.Forms.Button();
			this.ButtonExp10 = new System.Windows.Forms.Button();
			this.ButtonSin = new System.Windows.Forms.Button();
			this.ButtonCos = new System.Windows.Forms.Button();
			this.ButtonTan = new System.Windows.Forms.Button();
			this.ButtonAsin = new System.Windows.Forms.Button();
			this.ButtonAcos = new System.Windows.Forms.Button();
			this.ButtonAtan = new System.Windows.Forms.Button();
			this.ButtonAtan2 = new System.Windows.Forms.Button();
			this.ButtonSinh = new System.Windows.Forms.Button();
			this.ButtonCosh = new System.Windows.Forms.Button();
			this.ButtonTanh = new System.Windows.Forms.Button();
			this.ButtonRand = new System.Windows.Forms.Button();
			this.ButtonDegrees = new System.Windows.Forms.Button();
			this.ButtonRadians = new System.Windows.Forms.Button();
			this.ButtonLinear = new System.Windows.Forms.Button();
			this.ButtonQuadratic = new System.Windows.Forms.Button();
			this.ButtonLength = new System.Windows.Forms.Button();
			this.ButtonDistance = new System.Windows.Forms.Button();
			this.ButtonNormalize = new System.Windows.Forms.Button();
			this.ButtonDot = new System.Windows.Forms.Button();
			this.ButtonCross = new System.Windows.Forms.Button();
			this.ButtonReflect = new System.Windows.Forms.Button();
			this.ButtonProject = new System.Windows.Forms.Button();
			this.ButtonRgb = new System.Windows.Forms.Button();
			this.ButtonHsb = new System.Windows.Forms.Button();
			this.ButtonGrayscale = new System.Windows.Forms.Button();
			this.TextBoxY = new System.Windows.Forms.TextBox();
			this.TextBoxZ = new System.Windows.Forms.TextBox();
			this.TextBoxW = new System.Windows.Forms.TextBox();
			this.ButtonLerp = new System.Windows.Forms.Button();
			this.ButtonClamp = new System.Windows.Forms.Button();
			this.ButtonMax = new System.Windows.Forms.Button();
			this.ButtonMin = new System.Windows.Forms.Button();
			this.ButtonSign = new System.Windows.Forms.Button();
			this.ButtonSaturate = new System.Windows.Forms.Button();
			this.ButtonSqrt = new System.Windows.Forms.Button();
			this.ButtonPow = new System.Windows.Forms.Button();
			this.ButtonPow3 = new System.Windows.Forms.Button();
			this.ButtonPow2 = new System.Windows.Forms.Button();
			this.ButtonE = new System.Windows.Forms.Button();
			this.ButtonPi = new System.Windows.Forms.Button();
			this.ButtonRcp = new System.Windows.Forms.Button();
			this.ButtonOneMinus = new System.Windows.Forms.Button();
			this.ButtonChangeSign = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.InfoPanel = new System.Windows.Forms.Panel();
			this.InfoLabel = new System.Windows.Forms.Label();
			this.ColorDialog1 = new System.Windows.Forms.ColorDialog();
			this.ButtonAvg = new System.Windows.Forms.Button();
			this.FormatMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.MyHelpButton = new System.Windows.Forms.Button();
			this.InfoPanel.SuspendLayout();
			this.FormatMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// ListStack
			// 
			this.ListStack.AllowDrop = true;
			this.ListStack.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.ListStack, "ListStack");
			this.ListStack.FormattingEnabled = true;
			this.ListStack.Name = "ListStack";
			this.ListStack.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.ListStack_QueryContinueDrag);
			this.ListStack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListStack_MouseUp);
			this.ListStack.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.List_DrawItem);
			this.ListStack.DragOver += new System.Windows.Forms.DragEventHandler(this.ListStack_DragOver);
			this.ListStack.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListStack_DragDrop);
			this.ListStack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListStack_MouseMove);
			this.ListStack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListStack_MouseDown);
			this.ListStack.SelectedValueChanged += new System.EventHandler(this.List_SelectedValueChanged);
			this.ListStack.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListStack_KeyDown);
			// 
			// ListMemory
			// 
			this.ListMemory.AllowDrop = true;
			this.ListMemory.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			resources.ApplyResources(this.ListMemory, "ListMemory");
			this.ListMemory.FormattingEnabled = true;
			this.ListMemory.Name = "ListMemory";
			this.ListMemory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListMemory_MouseUp);
			this.ListMemory.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.List_DrawItem);
			this.ListMemory.DragOver += new System.Windows.Forms.DragEventHandler(this.ListMemory_DragOver);
			this.ListMemory.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListMemory_DragDrop);
			this.ListMemory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ListMemory_MouseMove);
			this.ListMemory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListMemory_MouseDown);
			this.ListMemory.SelectedValueChanged += new System.EventHandler(this.List_SelectedValueChanged);
			this.ListMemory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListMemory_KeyDown);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// DeleteButton
			// 
			this.DeleteButton.AllowDrop = true;
			resources.ApplyResources(this.DeleteButton, "DeleteButton");
			this.DeleteButton.Image = global::GameDevCalc.Properties.Resources.user_trash;
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.TabStop = false;
			this.DeleteButton.UseVisualStyleBackColor = true;
			this.DeleteButton.DragOver += new System.Windows.Forms.DragEventHandler(this.DeleteButton_DragOver);
			this.DeleteButton.DockChanged += new System.EventHandler(this.DeleteButton_DockChanged);
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			this.DeleteButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.DeleteButton_DragDrop);
			this.DeleteButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// DuplicateButton
			// 
			this.DuplicateButton.AllowDrop = true;
			resources.ApplyResources(this.DuplicateButton, "DuplicateButton");
			this.DuplicateButton.Name = "DuplicateButton";
			this.DuplicateButton.TabStop = false;
			this.DuplicateButton.UseVisualStyleBackColor = true;
			this.DuplicateButton.DragOver += new System.Windows.Forms.DragEventHandler(this.DuplicateButton_DragOver);
			this.DuplicateButton.Click += new System.EventHandler(this.DuplicateButton_Click);
			this.DuplicateButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.DuplicateButton_DragDrop);
			this.DuplicateButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// SeparatorButton
			// 
			resources.ApplyResources(this.SeparatorButton, "SeparatorButton");
			this.SeparatorButton.Name = "SeparatorButton";
			this.SeparatorButton.TabStop = false;
			this.SeparatorButton.UseVisualStyleBackColor = true;
			this.SeparatorButton.Click += new System.EventHandler(this.SeparatorButton_Click);
			this.SeparatorButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonClearStack
			// 
			resources.ApplyResources(this.ButtonClearStack, "ButtonClearStack");
			this.ButtonClearStack.Name = "ButtonClearStack";
			this.ButtonClearStack.TabStop = false;
			this.ButtonClearStack.UseVisualStyleBackColor = true;
			this.ButtonClearStack.Click += new System.EventHandler(this.ButtonClearStack_Click);
			this.ButtonClearStack.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonClearMemory
			// 
			resources.ApplyResources(this.ButtonClearMemory, "ButtonClearMemory");
			this.ButtonClearMemory.Name = "ButtonClearMemory";
			this.ButtonClearMemory.TabStop = false;
			this.ButtonClearMemory.UseVisualStyleBackColor = true;
			this.ButtonClearMemory.Click += new System.EventHandler(this.ButtonClearMemory_Click);
			this.ButtonClearMemory.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonClearAll
			// 
			resources.ApplyResources(this.ButtonClearAll, "ButtonClearAll");
			this.ButtonClearAll.Name = "ButtonClearAll";
			this.ButtonClearAll.TabStop = false;
			this.ButtonClearAll.UseVisualStyleBackColor = true;
			this.ButtonClearAll.Click += new System.EventHandler(this.ButtonClearAll_Click);
			this.ButtonClearAll.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxComment
			// 
			resources.ApplyResources(this.TextBoxComment, "TextBoxComment");
			this.TextBoxComment.Name = "TextBoxComment";
			this.TextBoxComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxComment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxComment.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxFormat
			// 
			resources.ApplyResources(this.TextBoxFormat, "TextBoxFormat");
			this.TextBoxFormat.Name = "TextBoxFormat";
			this.TextBoxFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxFormat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxFormat.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// FormatButton
			// 
			resources.ApplyResources(this.FormatButton, "FormatButton");
			this.FormatButton.Name = "FormatButton";
			this.FormatButton.TabStop = false;
			this.FormatButton.UseVisualStyleBackColor = true;
			this.FormatButton.Click += new System.EventHandler(this.FormatButton_Click);
			this.FormatButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// NewButton
			// 
			resources.ApplyResources(this.NewButton, "NewButton");
			this.NewButton.Name = "NewButton";
			this.NewButton.TabStop = false;
			this.NewButton.UseVisualStyleBackColor = true;
			this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
			this.NewButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// SaveButton
			// 
			resources.ApplyResources(this.SaveButton, "SaveButton");
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.TabStop = false;
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			this.SaveButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// SelectColorButton
			// 
			resources.ApplyResources(this.SelectColorButton, "SelectColorButton");
			this.SelectColorButton.Name = "SelectColorButton";
			this.SelectColorButton.TabStop = false;
			this.SelectColorButton.UseVisualStyleBackColor = true;
			this.SelectColorButton.Click += new System.EventHandler(this.SelectColorButton_Click);
			this.SelectColorButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxX
			// 
			resources.ApplyResources(this.TextBoxX, "TextBoxX");
			this.TextBoxX.Name = "TextBoxX";
			this.TextBoxX.Enter += new System.EventHandler(this.TextBoxX_Enter);
			this.TextBoxX.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxX.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonAdd
			// 
			resources.ApplyResources(this.ButtonAdd, "ButtonAdd");
			this.ButtonAdd.Name = "ButtonAdd";
			this.ButtonAdd.TabStop = false;
			this.ButtonAdd.UseVisualStyleBackColor = true;
			this.ButtonAdd.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAdd.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSub
			// 
			resources.ApplyResources(this.ButtonSub, "ButtonSub");
			this.ButtonSub.Name = "ButtonSub";
			this.ButtonSub.TabStop = false;
			this.ButtonSub.UseVisualStyleBackColor = true;
			this.ButtonSub.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSub.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonMul
			// 
			resources.ApplyResources(this.ButtonMul, "ButtonMul");
			this.ButtonMul.Name = "ButtonMul";
			this.ButtonMul.TabStop = false;
			this.ButtonMul.UseVisualStyleBackColor = true;
			this.ButtonMul.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonMul.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonDiv
			// 
			resources.ApplyResources(this.ButtonDiv, "ButtonDiv");
			this.ButtonDiv.Name = "ButtonDiv";
			this.ButtonDiv.TabStop = false;
			this.ButtonDiv.UseVisualStyleBackColor = true;
			this.ButtonDiv.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonDiv.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonFactorial
			// 
			resources.ApplyResources(this.ButtonFactorial, "ButtonFactorial");
			this.ButtonFactorial.Name = "ButtonFactorial";
			this.ButtonFactorial.TabStop = false;
			this.ButtonFactorial.UseVisualStyleBackColor = true;
			this.ButtonFactorial.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonFactorial.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonMod
			// 
			resources.ApplyResources(this.ButtonMod, "ButtonMod");
			this.ButtonMod.Name = "ButtonMod";
			this.ButtonMod.TabStop = false;
			this.ButtonMod.UseVisualStyleBackColor = true;
			this.ButtonMod.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonMod.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonInt
			// 
			resources.ApplyResources(this.ButtonInt, "ButtonInt");
			this.ButtonInt.Name = "ButtonInt";
			this.ButtonInt.TabStop = false;
			this.ButtonInt.UseVisualStyleBackColor = true;
			this.ButtonInt.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonInt.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonRound
			// 
			resources.ApplyResources(this.ButtonRound, "ButtonRound");
			this.ButtonRound.Name = "ButtonRound";
			this.ButtonRound.TabStop = false;
			this.ButtonRound.UseVisualStyleBackColor = true;
			this.ButtonRound.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonRound.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonFloor
			// 
			resources.ApplyResources(this.ButtonFloor, "ButtonFloor");
			this.ButtonFloor.Name = "ButtonFloor";
			this.ButtonFloor.TabStop = false;
			this.ButtonFloor.UseVisualStyleBackColor = true;
			this.ButtonFloor.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonFloor.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonCeil
			// 
			resources.ApplyResources(this.ButtonCeil, "ButtonCeil");
			this.ButtonCeil.Name = "ButtonCeil";
			this.ButtonCeil.TabStop = false;
			this.ButtonCeil.UseVisualStyleBackColor = true;
			this.ButtonCeil.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonCeil.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonFrac
			// 
			resources.ApplyResources(this.ButtonFrac, "ButtonFrac");
			this.ButtonFrac.Name = "ButtonFrac";
			this.ButtonFrac.TabStop = false;
			this.ButtonFrac.UseVisualStyleBackColor = true;
			this.ButtonFrac.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonFrac.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLn
			// 
			resources.ApplyResources(this.ButtonLn, "ButtonLn");
			this.ButtonLn.Name = "ButtonLn";
			this.ButtonLn.TabStop = false;
			this.ButtonLn.UseVisualStyleBackColor = true;
			this.ButtonLn.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLn.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLog2
			// 
			resources.ApplyResources(this.ButtonLog2, "ButtonLog2");
			this.ButtonLog2.Name = "ButtonLog2";
			this.ButtonLog2.TabStop = false;
			this.ButtonLog2.UseVisualStyleBackColor = true;
			this.ButtonLog2.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLog2.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLog10
			// 
			resources.ApplyResources(this.ButtonLog10, "ButtonLog10");
			this.ButtonLog10.Name = "ButtonLog10";
			this.ButtonLog10.TabStop = false;
			this.ButtonLog10.UseVisualStyleBackColor = true;
			this.ButtonLog10.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLog10.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonExp
			// 
			resources.ApplyResources(this.ButtonExp, "ButtonExp");
			this.ButtonExp.Name = "ButtonExp";
			this.ButtonExp.TabStop = false;
			this.ButtonExp.UseVisualStyleBackColor = true;
			this.ButtonExp.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonExp.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonExp2
			// 
			resources.ApplyResources(this.ButtonExp2, "ButtonExp2");
			this.ButtonExp2.Name = "ButtonExp2";
			this.ButtonExp2.TabStop = false;
			this.ButtonExp2.UseVisualStyleBackColor = true;
			this.ButtonExp2.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonExp2.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonExp10
			// 
			resources.ApplyResources(this.ButtonExp10, "ButtonExp10");
			this.ButtonExp10.Name = "ButtonExp10";
			this.ButtonExp10.TabStop = false;
			this.ButtonExp10.UseVisualStyleBackColor = true;
			this.ButtonExp10.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonExp10.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSin
			// 
			resources.ApplyResources(this.ButtonSin, "ButtonSin");
			this.ButtonSin.Name = "ButtonSin";
			this.ButtonSin.TabStop = false;
			this.ButtonSin.UseVisualStyleBackColor = true;
			this.ButtonSin.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSin.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonCos
			// 
			resources.ApplyResources(this.ButtonCos, "ButtonCos");
			this.ButtonCos.Name = "ButtonCos";
			this.ButtonCos.TabStop = false;
			this.ButtonCos.UseVisualStyleBackColor = true;
			this.ButtonCos.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonCos.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonTan
			// 
			resources.ApplyResources(this.ButtonTan, "ButtonTan");
			this.ButtonTan.Name = "ButtonTan";
			this.ButtonTan.TabStop = false;
			this.ButtonTan.UseVisualStyleBackColor = true;
			this.ButtonTan.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonTan.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonAsin
			// 
			resources.ApplyResources(this.ButtonAsin, "ButtonAsin");
			this.ButtonAsin.Name = "ButtonAsin";
			this.ButtonAsin.TabStop = false;
			this.ButtonAsin.UseVisualStyleBackColor = true;
			this.ButtonAsin.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAsin.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonAcos
			// 
			resources.ApplyResources(this.ButtonAcos, "ButtonAcos");
			this.ButtonAcos.Name = "ButtonAcos";
			this.ButtonAcos.TabStop = false;
			this.ButtonAcos.UseVisualStyleBackColor = true;
			this.ButtonAcos.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAcos.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonAtan
			// 
			resources.ApplyResources(this.ButtonAtan, "ButtonAtan");
			this.ButtonAtan.Name = "ButtonAtan";
			this.ButtonAtan.TabStop = false;
			this.ButtonAtan.UseVisualStyleBackColor = true;
			this.ButtonAtan.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAtan.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonAtan2
			// 
			resources.ApplyResources(this.ButtonAtan2, "ButtonAtan2");
			this.ButtonAtan2.Name = "ButtonAtan2";
			this.ButtonAtan2.TabStop = false;
			this.ButtonAtan2.UseVisualStyleBackColor = true;
			this.ButtonAtan2.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAtan2.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSinh
			// 
			resources.ApplyResources(this.ButtonSinh, "ButtonSinh");
			this.ButtonSinh.Name = "ButtonSinh";
			this.ButtonSinh.TabStop = false;
			this.ButtonSinh.UseVisualStyleBackColor = true;
			this.ButtonSinh.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSinh.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonCosh
			// 
			resources.ApplyResources(this.ButtonCosh, "ButtonCosh");
			this.ButtonCosh.Name = "ButtonCosh";
			this.ButtonCosh.TabStop = false;
			this.ButtonCosh.UseVisualStyleBackColor = true;
			this.ButtonCosh.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonCosh.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonTanh
			// 
			resources.ApplyResources(this.ButtonTanh, "ButtonTanh");
			this.ButtonTanh.Name = "ButtonTanh";
			this.ButtonTanh.TabStop = false;
			this.ButtonTanh.UseVisualStyleBackColor = true;
			this.ButtonTanh.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonTanh.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonRand
			// 
			resources.ApplyResources(this.ButtonRand, "ButtonRand");
			this.ButtonRand.Name = "ButtonRand";
			this.ButtonRand.TabStop = false;
			this.ButtonRand.UseVisualStyleBackColor = true;
			this.ButtonRand.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonRand.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonDegrees
			// 
			resources.ApplyResources(this.ButtonDegrees, "ButtonDegrees");
			this.ButtonDegrees.Name = "ButtonDegrees";
			this.ButtonDegrees.TabStop = false;
			this.ButtonDegrees.UseVisualStyleBackColor = true;
			this.ButtonDegrees.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonDegrees.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonRadians
			// 
			resources.ApplyResources(this.ButtonRadians, "ButtonRadians");
			this.ButtonRadians.Name = "ButtonRadians";
			this.ButtonRadians.TabStop = false;
			this.ButtonRadians.UseVisualStyleBackColor = true;
			this.ButtonRadians.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonRadians.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLinear
			// 
			resources.ApplyResources(this.ButtonLinear, "ButtonLinear");
			this.ButtonLinear.Name = "ButtonLinear";
			this.ButtonLinear.TabStop = false;
			this.ButtonLinear.UseVisualStyleBackColor = true;
			this.ButtonLinear.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLinear.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonQuadratic
			// 
			resources.ApplyResources(this.ButtonQuadratic, "ButtonQuadratic");
			this.ButtonQuadratic.Name = "ButtonQuadratic";
			this.ButtonQuadratic.TabStop = false;
			this.ButtonQuadratic.UseVisualStyleBackColor = true;
			this.ButtonQuadratic.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonQuadratic.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLength
			// 
			resources.ApplyResources(this.ButtonLength, "ButtonLength");
			this.ButtonLength.Name = "ButtonLength";
			this.ButtonLength.TabStop = false;
			this.ButtonLength.UseVisualStyleBackColor = true;
			this.ButtonLength.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLength.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonDistance
			// 
			resources.ApplyResources(this.ButtonDistance, "ButtonDistance");
			this.ButtonDistance.Name = "ButtonDistance";
			this.ButtonDistance.TabStop = false;
			this.ButtonDistance.UseVisualStyleBackColor = true;
			this.ButtonDistance.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonDistance.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonNormalize
			// 
			resources.ApplyResources(this.ButtonNormalize, "ButtonNormalize");
			this.ButtonNormalize.Name = "ButtonNormalize";
			this.ButtonNormalize.TabStop = false;
			this.ButtonNormalize.UseVisualStyleBackColor = true;
			this.ButtonNormalize.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonNormalize.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonDot
			// 
			resources.ApplyResources(this.ButtonDot, "ButtonDot");
			this.ButtonDot.Name = "ButtonDot";
			this.ButtonDot.TabStop = false;
			this.ButtonDot.UseVisualStyleBackColor = true;
			this.ButtonDot.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonDot.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonCross
			// 
			resources.ApplyResources(this.ButtonCross, "ButtonCross");
			this.ButtonCross.Name = "ButtonCross";
			this.ButtonCross.TabStop = false;
			this.ButtonCross.UseVisualStyleBackColor = true;
			this.ButtonCross.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonCross.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonReflect
			// 
			resources.ApplyResources(this.ButtonReflect, "ButtonReflect");
			this.ButtonReflect.Name = "ButtonReflect";
			this.ButtonReflect.TabStop = false;
			this.ButtonReflect.UseVisualStyleBackColor = true;
			this.ButtonReflect.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonReflect.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonProject
			// 
			resources.ApplyResources(this.ButtonProject, "ButtonProject");
			this.ButtonProject.Name = "ButtonProject";
			this.ButtonProject.TabStop = false;
			this.ButtonProject.UseVisualStyleBackColor = true;
			this.ButtonProject.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonProject.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonRgb
			// 
			resources.ApplyResources(this.ButtonRgb, "ButtonRgb");
			this.ButtonRgb.Name = "ButtonRgb";
			this.ButtonRgb.TabStop = false;
			this.ButtonRgb.UseVisualStyleBackColor = true;
			this.ButtonRgb.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonRgb.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonHsb
			// 
			resources.ApplyResources(this.ButtonHsb, "ButtonHsb");
			this.ButtonHsb.Name = "ButtonHsb";
			this.ButtonHsb.TabStop = false;
			this.ButtonHsb.UseVisualStyleBackColor = true;
			this.ButtonHsb.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonHsb.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonGrayscale
			// 
			resources.ApplyResources(this.ButtonGrayscale, "ButtonGrayscale");
			this.ButtonGrayscale.Name = "ButtonGrayscale";
			this.ButtonGrayscale.TabStop = false;
			this.ButtonGrayscale.UseVisualStyleBackColor = true;
			this.ButtonGrayscale.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonGrayscale.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxY
			// 
			resources.ApplyResources(this.TextBoxY, "TextBoxY");
			this.TextBoxY.Name = "TextBoxY";
			this.TextBoxY.Enter += new System.EventHandler(this.TextBoxX_Enter);
			this.TextBoxY.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxY.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxZ
			// 
			resources.ApplyResources(this.TextBoxZ, "TextBoxZ");
			this.TextBoxZ.Name = "TextBoxZ";
			this.TextBoxZ.Enter += new System.EventHandler(this.TextBoxX_Enter);
			this.TextBoxZ.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxZ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxZ.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// TextBoxW
			// 
			resources.ApplyResources(this.TextBoxW, "TextBoxW");
			this.TextBoxW.Name = "TextBoxW";
			this.TextBoxW.Enter += new System.EventHandler(this.TextBoxX_Enter);
			this.TextBoxW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxX_KeyDown);
			this.TextBoxW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxX_KeyPress);
			this.TextBoxW.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonLerp
			// 
			resources.ApplyResources(this.ButtonLerp, "ButtonLerp");
			this.ButtonLerp.Name = "ButtonLerp";
			this.ButtonLerp.TabStop = false;
			this.ButtonLerp.UseVisualStyleBackColor = true;
			this.ButtonLerp.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonLerp.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonClamp
			// 
			resources.ApplyResources(this.ButtonClamp, "ButtonClamp");
			this.ButtonClamp.Name = "ButtonClamp";
			this.ButtonClamp.TabStop = false;
			this.ButtonClamp.UseVisualStyleBackColor = true;
			this.ButtonClamp.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonClamp.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonMax
			// 
			resources.ApplyResources(this.ButtonMax, "ButtonMax");
			this.ButtonMax.Name = "ButtonMax";
			this.ButtonMax.TabStop = false;
			this.ButtonMax.UseVisualStyleBackColor = true;
			this.ButtonMax.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonMax.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonMin
			// 
			resources.ApplyResources(this.ButtonMin, "ButtonMin");
			this.ButtonMin.Name = "ButtonMin";
			this.ButtonMin.TabStop = false;
			this.ButtonMin.UseVisualStyleBackColor = true;
			this.ButtonMin.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonMin.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSign
			// 
			resources.ApplyResources(this.ButtonSign, "ButtonSign");
			this.ButtonSign.Name = "ButtonSign";
			this.ButtonSign.TabStop = false;
			this.ButtonSign.UseVisualStyleBackColor = true;
			this.ButtonSign.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSign.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSaturate
			// 
			resources.ApplyResources(this.ButtonSaturate, "ButtonSaturate");
			this.ButtonSaturate.Name = "ButtonSaturate";
			this.ButtonSaturate.TabStop = false;
			this.ButtonSaturate.UseVisualStyleBackColor = true;
			this.ButtonSaturate.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSaturate.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonSqrt
			// 
			resources.ApplyResources(this.ButtonSqrt, "ButtonSqrt");
			this.ButtonSqrt.Name = "ButtonSqrt";
			this.ButtonSqrt.TabStop = false;
			this.ButtonSqrt.UseVisualStyleBackColor = true;
			this.ButtonSqrt.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonSqrt.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonPow
			// 
			resources.ApplyResources(this.ButtonPow, "ButtonPow");
			this.ButtonPow.Name = "ButtonPow";
			this.ButtonPow.TabStop = false;
			this.ButtonPow.UseVisualStyleBackColor = true;
			this.ButtonPow.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonPow.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonPow3
			// 
			resources.ApplyResources(this.ButtonPow3, "ButtonPow3");
			this.ButtonPow3.Name = "ButtonPow3";
			this.ButtonPow3.TabStop = false;
			this.ButtonPow3.UseVisualStyleBackColor = true;
			this.ButtonPow3.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonPow3.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonPow2
			// 
			resources.ApplyResources(this.ButtonPow2, "ButtonPow2");
			this.ButtonPow2.Name = "ButtonPow2";
			this.ButtonPow2.TabStop = false;
			this.ButtonPow2.UseVisualStyleBackColor = true;
			this.ButtonPow2.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonPow2.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonE
			// 
			resources.ApplyResources(this.ButtonE, "ButtonE");
			this.ButtonE.Name = "ButtonE";
			this.ButtonE.TabStop = false;
			this.ButtonE.UseVisualStyleBackColor = true;
			this.ButtonE.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonE.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonPi
			// 
			resources.ApplyResources(this.ButtonPi, "ButtonPi");
			this.ButtonPi.Name = "ButtonPi";
			this.ButtonPi.TabStop = false;
			this.ButtonPi.UseVisualStyleBackColor = true;
			this.ButtonPi.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonPi.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonRcp
			// 
			resources.ApplyResources(this.ButtonRcp, "ButtonRcp");
			this.ButtonRcp.Name = "ButtonRcp";
			this.ButtonRcp.TabStop = false;
			this.ButtonRcp.UseVisualStyleBackColor = true;
			this.ButtonRcp.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonRcp.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonOneMinus
			// 
			resources.ApplyResources(this.ButtonOneMinus, "ButtonOneMinus");
			this.ButtonOneMinus.Name = "ButtonOneMinus";
			this.ButtonOneMinus.TabStop = false;
			this.ButtonOneMinus.UseVisualStyleBackColor = true;
			this.ButtonOneMinus.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonOneMinus.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ButtonChangeSign
			// 
			resources.ApplyResources(this.ButtonChangeSign, "ButtonChangeSign");
			this.ButtonChangeSign.Name = "ButtonChangeSign";
			this.ButtonChangeSign.TabStop = false;
			this.ButtonChangeSign.UseVisualStyleBackColor = true;
			this.ButtonChangeSign.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonChangeSign.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// InfoPanel
			// 
			this.InfoPanel.BackColor = System.Drawing.SystemColors.Info;
			this.InfoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InfoPanel.Controls.Add(this.InfoLabel);
			this.InfoPanel.ForeColor = System.Drawing.SystemColors.InfoText;
			resources.ApplyResources(this.InfoPanel, "InfoPanel");
			this.InfoPanel.Name = "InfoPanel";
			// 
			// InfoLabel
			// 
			this.InfoLabel.BackColor = System.Drawing.SystemColors.Info;
			this.InfoLabel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			resources.ApplyResources(this.InfoLabel, "InfoLabel");
			this.InfoLabel.ForeColor = System.Drawing.SystemColors.InfoText;
			this.InfoLabel.Name = "InfoLabel";
			this.InfoLabel.UseMnemonic = false;
			this.InfoLabel.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// ColorDialog1
			// 
			this.ColorDialog1.AnyColor = true;
			this.ColorDialog1.Color = System.Drawing.Color.White;
			this.ColorDialog1.FullOpen = true;
			// 
			// ButtonAvg
			// 
			resources.ApplyResources(this.ButtonAvg, "ButtonAvg");
			this.ButtonAvg.Name = "ButtonAvg";
			this.ButtonAvg.TabStop = false;
			this.ButtonAvg.UseVisualStyleBackColor = true;
			this.ButtonAvg.Click += new System.EventHandler(this.ButtonOpClick);
			this.ButtonAvg.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// FormatMenu
			// 
			this.FormatMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
			this.FormatMenu.Name = "FormatMenu";
			resources.ApplyResources(this.FormatMenu, "FormatMenu");
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// MyHelpButton
			// 
			resources.ApplyResources(this.MyHelpButton, "MyHelpButton");
			this.MyHelpButton.Name = "MyHelpButton";
			this.MyHelpButton.TabStop = false;
			this.MyHelpButton.UseVisualStyleBackColor = true;
			this.MyHelpButton.Click += new System.EventHandler(this.MyHelpButton_Click);
			this.MyHelpButton.MouseEnter += new System.EventHandler(this.SomeButtonMouseEnter);
			// 
			// Form1
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.InfoPanel);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.MyHelpButton);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.ButtonAvg);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.ButtonLerp);
			this.Controls.Add(this.ButtonClamp);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.TextBoxW);
			this.Controls.Add(this.TextBoxY);
			this.Controls.Add(this.TextBoxZ);
			this.Controls.Add(this.ButtonMax);
			this.Controls.Add(this.ButtonMin);
			this.Controls.Add(this.ButtonSign);
			this.Controls.Add(this.ButtonSaturate);
			this.Controls.Add(this.SaveButton);
			this.Controls.Add(this.ButtonSqrt);
			this.Controls.Add(this.ButtonPow);
			this.Controls.Add(this.ButtonPow3);
			this.Controls.Add(this.ButtonPow2);
			this.Controls.Add(this.ButtonE);
			this.Controls.Add(this.ButtonPi);
			this.Controls.Add(this.ButtonRcp);
			this.Controls.Add(this.ButtonOneMinus);
			this.Controls.Add(this.ButtonChangeSign);
			this.Controls.Add(this.ButtonGrayscale);
			this.Controls.Add(this.ButtonHsb);
			this.Controls.Add(this.SelectColorButton);
			this.Controls.Add(this.TextBoxX);
			this.Controls.Add(this.ButtonRgb);
			this.Controls.Add(this.TextBoxFormat);
			this.Controls.Add(this.ButtonProject);
			this.Controls.Add(this.ButtonReflect);
			this.Controls.Add(this.ButtonCross);
			this.Controls.Add(this.ButtonDot);
			this.Controls.Add(this.ButtonNormalize);
			this.Controls.Add(this.ButtonDistance);
			this.Controls.Add(this.ButtonLength);
			this.Controls.Add(this.ButtonQuadratic);
			this.Controls.Add(this.ButtonLinear);
			this.Controls.Add(this.ButtonRadians);
			this.Controls.Add(this.ButtonDegrees);
			this.Controls.Add(this.ButtonRand);
			this.Controls.Add(this.ButtonTanh);
			this.Controls.Add(this.ButtonCosh);
			this.Controls.Add(this.ButtonSinh);
			this.Controls.Add(this.ButtonAtan2);
			this.Controls.Add(this.ButtonAtan);
			this.Controls.Add(this.ButtonAcos);
			this.Controls.Add(this.ButtonAsin);
			this.Controls.Add(this.ButtonTan);
			this.Controls.Add(this.ButtonCos);
			this.Controls.Add(this.ButtonSin);
			this.Controls.Add(this.ButtonExp10);
			this.Controls.Add(this.ButtonExp2);
			this.Controls.Add(this.ButtonExp);
			this.Controls.Add(this.ButtonLog10);
			this.Controls.Add(this.ButtonLog2);
			this.Controls.Add(this.ButtonLn);
			this.Controls.Add(this.ButtonFrac);
			this.Controls.Add(this.ButtonCeil);
			this.Controls.Add(this.ButtonFloor);
			this.Controls.Add(this.ButtonRound);
			this.Controls.Add(this.ButtonInt);
			this.Controls.Add(this.ButtonMod);
			this.Controls.Add(this.ButtonFactorial);
			this.Controls.Add(this.ButtonDiv);
			this.Controls.Add(this.ButtonMul);
			this.Controls.Add(this.ButtonSub);
			this.Controls.Add(this.ButtonAdd);
			this.Controls.Add(this.FormatButton);
			this.Controls.Add(this.NewButton);
			this.Controls.Add(this.TextBoxComment);
			this.Controls.Add(this.ButtonClearAll);
			this.Controls.Add(this.ListStack);
			this.Controls.Add(this.ButtonClearMemory);
			this.Controls.Add(this.ButtonClearStack);
			this.Controls.Add(this.SeparatorButton);
			this.Controls.Add(this.DuplicateButton);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.ListMemory);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
			this.InfoPanel.ResumeLayout(false);
			this.FormatMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ListBox ListStack;
		private System.Windows.Forms.ListBox ListMemory;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button DeleteButton;
		private System.Windows.Forms.Button DuplicateButton;
		private System.Windows.Forms.Button SeparatorButton;
		private System.Windows.Forms.Button ButtonClearStack;
		private System.Windows.Forms.Button ButtonClearMemory;
		private System.Windows.Forms.Button ButtonClearAll;
		private System.Windows.Forms.TextBox TextBoxComment;
		private System.Windows.Forms.TextBox TextBoxFormat;
		private System.Windows.Forms.Button FormatButton;
		private System.Windows.Forms.Button NewButton;
		private System.Windows.Forms.Button SaveButton;
		private System.Windows.Forms.Button SelectColorButton;
		private System.Windows.Forms.TextBox TextBoxX;
		private System.Windows.Forms.Button ButtonAdd;
		private System.Windows.Forms.Button ButtonSub;
		private System.Windows.Forms.Button ButtonMul;
		private System.Windows.Forms.Button ButtonDiv;
		private System.Windows.Forms.Button ButtonFactorial;
		private System.Windows.Forms.Button ButtonMod;
		private System.Windows.Forms.Button ButtonInt;
		private System.Windows.Forms.Button ButtonRound;
		private System.Windows.Forms.Button ButtonFloor;
		private System.Windows.Forms.Button ButtonCeil;
		private System.Windows.Forms.Button ButtonFrac;
		private System.Windows.Forms.Button ButtonLn;
		private System.Windows.Forms.Button ButtonLog2;
		private System.Windows.Forms.Button ButtonLog10;
		private System.Windows.Forms.Button ButtonExp;
		private System.Windows.Forms.Button ButtonExp2;
		private System.Windows.Forms.Button ButtonExp10;
		private System.Windows.Forms.Button ButtonSin;
		private System.Windows.Forms.Button ButtonCos;
		private System.Windows.Forms.Button ButtonTan;
		private System.Windows.Forms.Button ButtonAsin;
		private System.Windows.Forms.Button ButtonAcos;
		private System.Windows.Forms.Button ButtonAtan;
		private System.Windows.Forms.Button ButtonAtan2;
		private System.Windows.Forms.Button ButtonSinh;
		private System.Windows.Forms.Button ButtonCosh;
		private System.Windows.Forms.Button ButtonTanh;
		private System.Windows.Forms.Button ButtonRand;
		private System.Windows.Forms.Button ButtonDegrees;
		private System.Windows.Forms.Button ButtonRadians;
		private System.Windows.Forms.Button ButtonLinear;
		private System.Windows.Forms.Button ButtonQuadratic;
		private System.Windows.Forms.Button ButtonLength;
		private System.Windows.Forms.Button ButtonDistance;
		private System.Windows.Forms.Button ButtonNormalize;
		private System.Windows.Forms.Button ButtonDot;
		private System.Windows.Forms.Button ButtonCross;
		private System.Windows.Forms.Button ButtonReflect;
		private System.Windows.Forms.Button ButtonProject;
		private System.Windows.Forms.Button ButtonRgb;
		private System.Windows.Forms.Button ButtonHsb;
		private System.Windows.Forms.Button ButtonGrayscale;
		private System.Windows.Forms.TextBox TextBoxY;
		private System.Windows.Forms.TextBox TextBoxZ;
		private System.Windows.Forms.TextBox TextBoxW;
		private System.Windows.Forms.Button ButtonLerp;
		private System.Windows.Forms.Button ButtonClamp;
		private System.Windows.Forms.Button ButtonMax;
		private System.Windows.Forms.Button ButtonMin;
		private System.Windows.Forms.Button ButtonSign;
		private System.Windows.Forms.Button ButtonSaturate;
		private System.Windows.Forms.Button ButtonSqrt;
		private System.Windows.Forms.Button ButtonPow;
		private System.Windows.Forms.Button ButtonPow3;
		private System.Windows.Forms.Button ButtonPow2;
		private System.Windows.Forms.Button ButtonE;
		private System.Windows.Forms.Button ButtonPi;
		private System.Windows.Forms.Button ButtonRcp;
		private System.Windows.Forms.Button ButtonOneMinus;
		private System.Windows.Forms.Button ButtonChangeSign;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Panel InfoPanel;
		private System.Windows.Forms.Label InfoLabel;
		private System.Windows.Forms.ColorDialog ColorDialog1;
		private System.Windows.Forms.Button ButtonAvg;
		private System.Windows.Forms.ContextMenuStrip FormatMenu;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button MyHelpButton;
	}
}
