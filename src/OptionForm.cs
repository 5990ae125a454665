/*
 * Implements a two-stage calculator window on one form. First, check boxes choose which operators
 * the keypad offers, a division precision mode and whether keys play system sounds. Continue
 * copies those choices into a calc object, hides the options and shows the keypad; Back reverses
 * the swap by toggling Visible. The keypad builds the first operand, the operator and the second
 * operand as strings inside the calc object, and equals stores a result string beside them.
 * Handlers that change those strings finish by calling updateDisplay, which joins the four strings
 * into the read-only text box. A non-empty result string means an answer is showing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Media;

namespace Multimedia_Calculator
{
	/// <summary>
	/// Both the options panel and the keypad live on this form, so no second window is opened.
	/// </summary>
	public class OptionForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.Button Continue_Button;
        private System.Windows.Forms.WebBrowser help1;
        /// <summary>
        /// Public, unlike the other check boxes, so code outside the form can read or set the
        /// remainder option.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button butzero;
        private System.Windows.Forms.Button butone;
        private System.Windows.Forms.Button buttwo;
        private System.Windows.Forms.Button butthree;
        private System.Windows.Forms.Button butfour;
        private System.Windows.Forms.Button butfive;
        private System.Windows.Forms.Button butsix;
        private System.Windows.Forms.Button butseven;
        private System.Windows.Forms.Button buteight;
        private System.Windows.Forms.Button butnine;
        private System.Windows.Forms.Button butdecimal;
        private System.Windows.Forms.Button butadd;
        private System.Windows.Forms.Button butminus;
        private System.Windows.Forms.Button buttimes;
        private System.Windows.Forms.Button butdivide;
        private System.Windows.Forms.TextBox answer;
        private System.Windows.Forms.Button canceleverything;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button equals;
        private System.Windows.Forms.Button Backbut;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkBox8;

		/// <summary>
		/// Disposes the designer's component container, when present, before the base form releases
		/// its controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every control and wires its event. The options panel starts visible, with Add
		/// and 2 decimal places checked. Every keypad button and the answer box start with Visible
		/// false until Continue reveals them.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionForm));
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.Continue_Button = new System.Windows.Forms.Button();
			this.help1 = new System.Windows.Forms.WebBrowser();
			this.butzero = new System.Windows.Forms.Button();
			this.butone = new System.Windows.Forms.Button();
			this.buttwo = new System.Windows.Forms.Button();
			this.butthree = new System.Windows.Forms.Button();
			this.butfour = new System.Windows.Forms.Button();
			this.butfive = new System.Windows.Forms.Button();
			this.butsix = new System.Windows.Forms.Button();
			this.butseven = new System.Windows.Forms.Button();
			this.buteight = new System.Windows.Forms.Button();
			this.butnine = new System.Windows.Forms.Button();
			this.butdecimal = new System.Windows.Forms.Button();
			this.butadd = new System.Windows.Forms.Button();
			this.butminus = new System.Windows.Forms.Button();
			this.buttimes = new System.Windows.Forms.Button();
			this.butdivide = new System.Windows.Forms.Button();
			this.answer = new System.Windows.Forms.TextBox();
			this.canceleverything = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.equals = new System.Windows.Forms.Button();
			this.Backbut = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Select Functions:";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(17, 37);
			this.checkBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(74, 23);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "&Add (+)";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(17, 70);
			this.checkBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(117, 23);
			this.checkBox2.TabIndex = 2;
			this.checkBox2.Text = "&Take Away (-)";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(17, 101);
			this.checkBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(90, 23);
			this.checkBox3.TabIndex = 3;
			this.checkBox3.Text = "Ti&mes (x)";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.Location = new System.Drawing.Point(17, 133);
			this.checkBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(90, 23);
			this.checkBox4.TabIndex = 4;
			this.checkBox4.Text = "&Divide (/)";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(185, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 19);
			this.label2.TabIndex = 5;
			this.label2.Text = "Accuracy:";
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.Location = new System.Drawing.Point(190, 37);
			this.checkBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(104, 23);
			this.checkBox5.TabIndex = 6;
			this.checkBox5.Text = "&Remainders";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.Checked = true;
			this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox6.Location = new System.Drawing.Point(190, 70);
			this.checkBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(136, 23);
			this.checkBox6.TabIndex = 7;
			this.checkBox6.Text = "2 D&ecimal Places";
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.Location = new System.Drawing.Point(190, 101);
			this.checkBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(136, 23);
			this.checkBox7.TabIndex = 8;
			this.checkBox7.Text = "6 Decimal &Places";
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
			// 
			// Continue_Button
			// 
			this.Continue_Button.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.Continue_Button.Location = new System.Drawing.Point(350, 96);
			this.Continue_Button.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Continue_Button.Name = "Continue_Button";
			this.Continue_Button.Size = new System.Drawing.Size(106, 29);
			this.Continue_Button.TabIndex = 9;
			this.Continue_Button.Text = "Continue";
			this.Continue_Button.UseVisualStyleBackColor = true;
			this.Continue_Button.Click += new System.EventHandler(this.Continue_Button_Clicked);
			// 
			// help1
			// 
			this.help1.Location = new System.Drawing.Point(17, 164);
			this.help1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.help1.MinimumSize = new System.Drawing.Size(26, 28);
			this.help1.Name = "help1";
			this.help1.Size = new System.Drawing.Size(600, 260);
			this.help1.TabIndex = 10;
			this.help1.Url = new System.Uri("http://www.calculator-help.example/products/micxp/micxp.htm", System.UriKind.Absolute);
			// 
			// butzero
			// 
			this.butzero.BackColor = System.Drawing.Color.Yellow;
			this.butzero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butzero.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butzero.ForeColor = System.Drawing.Color.Black;
			this.butzero.Location = new System.Drawing.Point(162, 304);
			this.butzero.Name = "butzero";
			this.butzero.Size = new System.Drawing.Size(65, 65);
			this.butzero.TabIndex = 11;
			this.butzero.Text = "&0";
			this.butzero.UseVisualStyleBackColor = false;
			this.butzero.Visible = false;
			this.butzero.Click += new System.EventHandler(this.butzero_Click);
			// 
			// butone
			// 
			this.butone.BackColor = System.Drawing.Color.Yellow;
			this.butone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butone.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butone.ForeColor = System.Drawing.Color.Black;
			this.butone.Location = new System.Drawing.Point(91, 233);
			this.butone.Name = "butone";
			this.butone.Size = new System.Drawing.Size(65, 65);
			this.butone.TabIndex = 12;
			this.butone.Text = "&1";
			this.butone.UseVisualStyleBackColor = false;
			this.butone.Visible = false;
			this.butone.Click += new System.EventHandler(this.butone_Click);
			// 
			// buttwo
			// 
			this.buttwo.BackColor = System.Drawing.Color.Yellow;
			this.buttwo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttwo.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.buttwo.ForeColor = System.Drawing.Color.Black;
			this.buttwo.Location = new System.Drawing.Point(162, 233);
			this.buttwo.Name = "buttwo";
			this.buttwo.Size = new System.Drawing.Size(65, 65);
			this.buttwo.TabIndex = 13;
			this.buttwo.Text = "&2";
			this.buttwo.UseVisualStyleBackColor = false;
			this.buttwo.Visible = false;
			this.buttwo.Click += new System.EventHandler(this.buttwo_Click);
			// 
			// butthree
			// 
			this.butthree.BackColor = System.Drawing.Color.Yellow;
			this.butthree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butthree.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butthree.ForeColor = System.Drawing.Color.Black;
			this.butthree.Location = new System.Drawing.Point(233, 233);
			this.butthree.Name = "butthree";
			this.butthree.Size = new System.Drawing.Size(65, 65);
			this.butthree.TabIndex = 14;
			this.butthree.Text = "&3";
			this.butthree.UseVisualStyleBackColor = false;
			this.butthree.Visible = false;
			this.butthree.Click += new System.EventHandler(this.butthree_Click);
			// 
			// butfour
			// 
			this.butfour.BackColor = System.Drawing.Color.Yellow;
			this.butfour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butfour.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butfour.ForeColor = System.Drawing.Color.Black;
			this.butfour.Location = new System.Drawing.Point(91, 162);
			this.butfour.Name = "butfour";
			this.butfour.Size = new System.Drawing.Size(65, 65);
			this.butfour.TabIndex = 15;
			this.butfour.Text = "&4";
			this.butfour.UseVisualStyleBackColor = false;
			this.butfour.Visible = false;
			this.butfour.Click += new System.EventHandler(this.butfour_Click);
			// 
			// butfive
			// 
			this.butfive.BackColor = System.Drawing.Color.Yellow;
			this.butfive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butfive.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butfive.ForeColor = System.Drawing.Color.Black;
			this.butfive.Location = new System.Drawing.Point(162, 162);
			this.butfive.Name = "butfive";
			this.butfive.Size = new System.Drawing.Size(65, 65);
			this.butfive.TabIndex = 16;
			this.butfive.Text = "&5";
			this.butfive.UseVisualStyleBackColor = false;
			this.butfive.Visible = false;
			this.butfive.Click += new System.EventHandler(this.butfive_Click);
			// 
			// butsix
			// 
			this.butsix.BackColor = System.Drawing.Color.Yellow;
			this.butsix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butsix.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butsix.ForeColor = System.Drawing.Color.Black;
			this.butsix.Location = new System.Drawing.Point(233, 162);
			this.butsix.Name = "butsix";
			this.butsix.Size = new System.Drawing.Size(65, 65);
			this.butsix.TabIndex = 17;
			this.butsix.Text = "&6";
			this.butsix.UseVisualStyleBackColor = false;
			this.butsix.Visible = false;
			this.butsix.Click += new System.EventHandler(this.butsix_Click);
			// 
			// butseven
			// 
			this.butseven.BackColor = System.Drawing.Color.Yellow;
			this.butseven.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butseven.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butseven.ForeColor = System.Drawing.Color.Black;
			this.butseven.Location = new System.Drawing.Point(91, 91);
			this.butseven.Name = "butseven";
			this.butseven.Size = new System.Drawing.Size(65, 65);
			this.butseven.TabIndex = 18;
			this.butseven.Text = "&7";
			this.butseven.UseVisualStyleBackColor = false;
			this.butseven.Visible = false;
			this.butseven.Click += new System.EventHandler(this.butseven_Click);
			// 
			// buteight
			// 
			this.buteight.BackColor = System.Drawing.Color.Yellow;
			this.buteight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buteight.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.buteight.ForeColor = System.Drawing.Color.Black;
			this.buteight.Location = new System.Drawing.Point(162, 91);
			this.buteight.Name = "buteight";
			this.buteight.Size = new System.Drawing.Size(65, 65);
			this.buteight.TabIndex = 19;
			this.buteight.Text = "&8";
			this.buteight.UseVisualStyleBackColor = false;
			this.buteight.Visible = false;
			this.buteight.Click += new System.EventHandler(this.buteight_Click);
			// 
			// butnine
			// 
			this.butnine.BackColor = System.Drawing.Color.Yellow;
			this.butnine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butnine.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butnine.ForeColor = System.Drawing.Color.Black;
			this.butnine.Location = new System.Drawing.Point(233, 91);
			this.butnine.Name = "butnine";
			this.butnine.Size = new System.Drawing.Size(65, 65);
			this.butnine.TabIndex = 20;
			this.butnine.Text = "&9";
			this.butnine.UseVisualStyleBackColor = false;
			this.butnine.Visible = false;
			this.butnine.Click += new System.EventHandler(this.butnine_Click);
			// 
			// butdecimal
			// 
			this.butdecimal.BackColor = System.Drawing.Color.Green;
			this.butdecimal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butdecimal.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butdecimal.ForeColor = System.Drawing.Color.Black;
			this.butdecimal.Location = new System.Drawing.Point(233, 304);
			this.butdecimal.Name = "butdecimal";
			this.butdecimal.Size = new System.Drawing.Size(65, 65);
			this.butdecimal.TabIndex = 21;
			this.butdecimal.Text = "&.";
			this.butdecimal.UseVisualStyleBackColor = false;
			this.butdecimal.Visible = false;
			this.butdecimal.Click += new System.EventHandler(this.butdecimal_Click);
			// 
			// butadd
			// 
			this.butadd.BackColor = System.Drawing.Color.Green;
			this.butadd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butadd.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butadd.ForeColor = System.Drawing.Color.Black;
			this.butadd.Location = new System.Drawing.Point(332, 91);
			this.butadd.Name = "butadd";
			this.butadd.Size = new System.Drawing.Size(65, 65);
			this.butadd.TabIndex = 22;
			this.butadd.Text = "&+";
			this.butadd.UseVisualStyleBackColor = false;
			this.butadd.Visible = false;
			this.butadd.Click += new System.EventHandler(this.butadd_Click);
			// 
			// butminus
			// 
			this.butminus.BackColor = System.Drawing.Color.Green;
			this.butminus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butminus.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butminus.ForeColor = System.Drawing.Color.Black;
			this.butminus.Location = new System.Drawing.Point(332, 162);
			this.butminus.Name = "butminus";
			this.butminus.Size = new System.Drawing.Size(65, 65);
			this.butminus.TabIndex = 23;
			this.butminus.Text = "&-";
			this.butminus.UseVisualStyleBackColor = false;
			this.butminus.Visible = false;
			this.butminus.Click += new System.EventHandler(this.butminus_Click);
			// 
			// buttimes
			// 
			this.buttimes.BackColor = System.Drawing.Color.Green;
			this.buttimes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttimes.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.buttimes.ForeColor = System.Drawing.Color.Black;
			this.buttimes.Location = new System.Drawing.Point(332, 233);
			this.buttimes.Name = "buttimes";
			this.buttimes.Size = new System.Drawing.Size(65, 65);
			this.buttimes.TabIndex = 24;
			this.buttimes.Text = "&x";
			this.buttimes.UseVisualStyleBackColor = false;
			this.buttimes.Visible = false;
			this.buttimes.Click += new System.EventHandler(this.buttimes_Click);
			// 
			// butdivide
			// 
			this.butdivide.BackColor = System.Drawing.Color.Green;
			this.butdivide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.butdivide.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.butdivide.ForeColor = System.Drawing.Color.Black;
			this.butdivide.Location = new System.Drawing.Point(332, 304);
			this.butdivide.Name = "butdivide";
			this.butdivide.Size = new System.Drawing.Size(65, 65);
			this.butdivide.TabIndex = 25;
			this.butdivide.Text = "&/";
			this.butdivide.UseVisualStyleBackColor = false;
			this.butdivide.Visible = false;
			this.butdivide.Click += new System.EventHandler(this.butdivide_Click);
			// 
			// answer
			// 
			this.answer.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.answer.Location = new System.Drawing.Point(92, 37);
			this.answer.Name = "answer";
			this.answer.ReadOnly = true;
			this.answer.Size = new System.Drawing.Size(305, 41);
			this.answer.TabIndex = 26;
			this.answer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.answer.Visible = false;
			// 
			// canceleverything
			// 
			this.canceleverything.BackColor = System.Drawing.Color.Red;
			this.canceleverything.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.canceleverything.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.canceleverything.ForeColor = System.Drawing.Color.Black;
			this.canceleverything.Location = new System.Drawing.Point(424, 91);
			this.canceleverything.Name = "canceleverything";
			this.canceleverything.Size = new System.Drawing.Size(65, 65);
			this.canceleverything.TabIndex = 27;
			this.canceleverything.Text = "C&E";
			this.canceleverything.UseVisualStyleBackColor = false;
			this.canceleverything.Visible = false;
			this.canceleverything.Click += new System.EventHandler(this.canceleverything_Click);
			// 
			// Cancel
			// 
			this.Cancel.BackColor = System.Drawing.Color.Red;
			this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Cancel.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.Cancel.ForeColor = System.Drawing.Color.Black;
			this.Cancel.Location = new System.Drawing.Point(424, 164);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(65, 65);
			this.Cancel.TabIndex = 28;
			this.Cancel.Text = "&C";
			this.Cancel.UseVisualStyleBackColor = false;
			this.Cancel.Visible = false;
			this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// equals
			// 
			this.equals.BackColor = System.Drawing.Color.Red;
			this.equals.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.equals.Font = new System.Drawing.Font("Comic Sans MS", 18F);
			this.equals.ForeColor = System.Drawing.Color.Black;
			this.equals.Location = new System.Drawing.Point(424, 235);
			this.equals.Name = "equals";
			this.equals.Size = new System.Drawing.Size(137, 134);
			this.equals.TabIndex = 29;
			this.equals.Text = "Equals (&=)";
			this.equals.UseVisualStyleBackColor = false;
			this.equals.Visible = false;
			this.equals.Click += new System.EventHandler(this.equals_Click);
			// 
			// Backbut
			// 
			this.Backbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.Backbut.ForeColor = System.Drawing.Color.Black;
			this.Backbut.Location = new System.Drawing.Point(503, 91);
			this.Backbut.Name = "Backbut";
			this.Backbut.Size = new System.Drawing.Size(57, 135);
			this.Backbut.TabIndex = 30;
			this.Backbut.Text = "&Back <-";
			this.Backbut.UseVisualStyleBackColor = true;
			this.Backbut.Visible = false;
			this.Backbut.Click += new System.EventHandler(this.Backbut_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(357, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 19);
			this.label3.TabIndex = 31;
			this.label3.Text = "Options:";
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.Location = new System.Drawing.Point(361, 37);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.Size = new System.Drawing.Size(103, 23);
			this.checkBox8.TabIndex = 32;
			this.checkBox8.Text = "&Use Sounds";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// OptionForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumBlue;
			this.ClientSize = new System.Drawing.Size(632, 446);
			this.Controls.Add(this.checkBox8);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.Backbut);
			this.Controls.Add(this.equals);
			this.Controls.Add(this.Cancel);
			this.Controls.Add(this.canceleverything);
			this.Controls.Add(this.answer);
			this.Controls.Add(this.butdivide);
			this.Controls.Add(this.buttimes);
			this.Controls.Add(this.butminus);
			this.Controls.Add(this.butadd);
			this.Controls.Add(this.butdecimal);
			this.Controls.Add(this.butnine);
			this.Controls.Add(this.buteight);
			this.Controls.Add(this.butseven);
			this.Controls.Add(this.butsix);
			this.Controls.Add(this.butfive);
			this.Controls.Add(this.butfour);
			this.Controls.Add(this.butthree);
			this.Controls.Add(this.buttwo);
			this.Controls.Add(this.butone);
			this.Controls.Add(this.butzero);
			this.Controls.Add(this.help1);
			this.Controls.Add(this.Continue_Button);
			this.Controls.Add(this.checkBox7);
			this.Controls.Add(this.checkBox6);
			this.Controls.Add(this.checkBox5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.checkBox4);
			this.Controls.Add(this.checkBox3);
			this.Controls.Add(this.checkBox2);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Comic Sans MS", 10F);
			this.ForeColor = System.Drawing.Color.Silver;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "OptionForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Multimedia Calculator.Net";
			this.Load += new System.EventHandler(this.OptionForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

        /// <summary>
        /// Holds all calculator state that the handlers below share: the enabled operators,
        /// precision, operand strings, parsed numbers and result.
        /// </summary>
        calc Mycalc = new calc();
		public OptionForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Copies the options into Mycalc and then swaps the panel for the keypad. The keypad state
        /// is cleared at the end, so a sum left over from an earlier visit never carries across.
        /// </summary>
        private void Continue_Button_Clicked(object sender, System.EventArgs e)
        {
            // The mutual-exclusion handlers below can leave all three precision boxes unchecked,
            // and in that case this default of 0 selects remainder mode.
            Mycalc.Precision = 0;
            if(checkBox5.Checked)
                Mycalc.Precision = 0;

            if(checkBox6.Checked)
                Mycalc.Precision = 2;

            if(checkBox7.Checked)
                Mycalc.Precision = 6;

            // The Back handler reads these flags to restore the check boxes.
            Mycalc.Add = checkBox1.Checked;
            Mycalc.Minus = checkBox2.Checked;
            Mycalc.Times = checkBox3.Checked;
            Mycalc.Divide = checkBox4.Checked;

            checkBox1.Visible = false;
            checkBox2.Visible = false;
            checkBox3.Visible = false;
            checkBox4.Visible = false;
            checkBox5.Visible = false;
            checkBox6.Visible = false;
            checkBox7.Visible = false;
            checkBox8.Visible = false;
            Continue_Button.Visible = false;
            label1.Visible = false;
            label2.Visible = false;
            label3.Visible = false;
            // Shrinks the browser and moves it below the keypad rows, which occupy roughly y 91 to
            // 369.
            help1.Height = 60;
            help1.Top = 380;
            butzero.Visible = true;
            butone.Visible = true;
            buttwo.Visible = true;
            butthree.Visible = true;
            butfour.Visible = true;
            butfive.Visible = true;
            butsix.Visible = true;
            butseven.Visible = true;
            buteight.Visible = true;
            butnine.Visible = true;
            butdecimal.Visible = true;
            
            // Only the operators chosen on the options panel get a button, so a disabled operation
            // cannot be entered.
            if(checkBox1.Checked)
                butadd.Visible = true;
            
            if(checkBox2.Checked)
                butminus.Visible = true;

            if(checkBox3.Checked)
                buttimes.Visible = true;
            
            if(checkBox4.Checked)
                butdivide.Visible=true;

            answer.Visible = true;
            canceleverything.Visible = true;
            Cancel.Visible = true;
            equals.Visible = true;
            Backbut.Visible = true;
            clear_numbers();
        }

        /// <summary>
        /// Together with the two handlers below, this makes the precision boxes act like radio
        /// buttons. Checking one unchecks the others, but unchecking a box changes nothing, so all
        /// three may end up unchecked.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, System.EventArgs e)
        {
            if(checkBox5.Checked == true)
            {
                checkBox6.Checked = false;
                checkBox7.Checked = false;
            }
        }

        private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
        {
            if(checkBox6.Checked == true)
            {
                checkBox5.Checked = false;
                checkBox7.Checked = false;
            }
        }

        private void checkBox7_CheckedChanged(object sender, System.EventArgs e)
        {
            if(checkBox7.Checked == true)
            {
                checkBox5.Checked = false;
                checkBox6.Checked = false;
            }
        }

        private void OptionForm_Load(object sender, System.EventArgs e)
        {
        
        }

        /// <summary>
        /// Appends one digit or a decimal point to whichever operand is being typed. Operation 0
        /// means no operator has been chosen yet, so the key goes to the first operand; otherwise
        /// it goes to the second.
        /// </summary>
        private void number_button_click(string key)
        {
            // A result on screen means any new key press starts a fresh sum.
            if(Mycalc.answerstring != "")
                clear_numbers();

            // The cap counts the whole display, including the first operand and the operator, so a
            // long first number leaves fewer characters for the second.
            if(answer.Text.Length >= 21)
                return;

            // A number takes one decimal point, so a second one is ignored.
            if(key == "." && (Mycalc.operation == 0 ? Mycalc.topstring : Mycalc.botstring).Contains("."))
                return;

             if(Mycalc.operation == 0)
            {
                Mycalc.topstring = Mycalc.topstring + key;
                // Drops a lone leading zero: typing 0 then 5 gives "5", not "05". A zero after
                // other digits is kept, so "10" still works.
                if(Mycalc.topstring == "0")
                    Mycalc.topstring = "";

                // A point typed first becomes "0.", so that the string still parses at equals.
                if(Mycalc.topstring == ".")      
                    Mycalc.topstring = "0.";
            }
            else
            {
                Mycalc.botstring = Mycalc.botstring + key;
                if(Mycalc.botstring == "0")
                    Mycalc.botstring = "";
                
                if(Mycalc.botstring == ".")
                    Mycalc.botstring = "0.";
            }

            // Digits use the Beep sound, operators use Asterisk, and clearing or equals use
            // Exclamation.
            if(checkBox8.Checked)
                SystemSounds.Beep.Play();

            updateDisplay();
        }

        /// <summary>
        /// The result string already begins with "=", so a finished sum reads like "12+3=15".
        /// </summary>
        private void updateDisplay()
        {
            answer.Text = Mycalc.topstring + 
                Mycalc.operstring + 
                Mycalc.botstring + 
                Mycalc.answerstring;
        }

        /// <summary>
        /// Returns to the state for entering the first number, with no result shown.
        /// </summary>
        private void clear_numbers()
        {
            if(checkBox8.Checked)
                SystemSounds.Exclamation.Play();

            // Resets operation to 0, so the next digit goes to the first operand.
            Mycalc.operation = 0;
            Mycalc.operstring = "";
            
            Mycalc.topstring = "";
            Mycalc.topnumber = 0;
            
            Mycalc.botstring = "";
            Mycalc.bottomnumber = 0;

            Mycalc.answerstring = "";
            Mycalc.answer = 0;

            updateDisplay();
        }

        /// <summary>
        /// Each digit button passes its own character to number_button_click, which handles all
        /// entry.
        /// </summary>
        private void butzero_Click(object sender, System.EventArgs e)
        {
            number_button_click("0");
        }

        private void butone_Click(object sender, System.EventArgs e)
        {
            number_button_click("1");
        }

        private void buttwo_Click(object sender, System.EventArgs e)
        {
            number_button_click("2");
        }

        private void butthree_Click(object sender, System.EventArgs e)
        {
            number_button_click("3");
        }

        private void butfour_Click(object sender, System.EventArgs e)
        {
            number_button_click("4");
        }

        private void butfive_Click(object sender, System.EventArgs e)
        {
            number_button_click("5");
        }

        private void butsix_Click(object sender, System.EventArgs e)
        {
            number_button_click("6");
        }

        private void butseven_Click(object sender, System.EventArgs e)
        {
            number_button_click("7");
        }

        private void buteight_Click(object sender, System.EventArgs e)
        {
            number_button_click("8");
        }

        private void butnine_Click(object sender, System.EventArgs e)
        {
            number_button_click("9");
        }

        private void butdecimal_Click(object sender, System.EventArgs e)
        {
            number_button_click(".");
        }

        /// <summary>
        /// Choosing an operator needs a first operand. While an answer is showing, this handler
        /// only clears and returns, whereas the other operator buttons clear and then go on,
        /// finding the first operand empty. Pressing an operator again before equals replaces the
        /// operator and keeps any second operand already typed.
        /// </summary>
        private void butadd_Click(object sender, System.EventArgs e)
        {
            //Do the add function.
            if(Mycalc.answerstring != "")
            {
                clear_numbers();
                return; 
            }

            if(Mycalc.topstring != "")
            { 
                Mycalc.operstring = "+";
                Mycalc.operation = 1;
            }
            
            if(checkBox8.Checked)
                SystemSounds.Asterisk.Play();

            updateDisplay();
        }

        /// <summary>
        /// Sets operation 2 and the "-" symbol under the same rules as the add button.
        /// </summary>
        private void butminus_Click(object sender, System.EventArgs e)
        {
             //Do the minus function.
            if(Mycalc.answerstring != "")
                clear_numbers();

            if(Mycalc.topstring != "")
            {
                Mycalc.operstring = "-";
                Mycalc.operation = 2;
            }

            if(checkBox8.Checked)
                SystemSounds.Asterisk.Play();
            
            updateDisplay();
        }

        private void buttimes_Click(object sender, System.EventArgs e)
        {
            //Do the times function.
            if(Mycalc.answerstring != "")
                clear_numbers();

            if(Mycalc.topstring != "")
            {
                Mycalc.operstring = "x";
                Mycalc.operation = 3;
            }

            if(checkBox8.Checked)
                SystemSounds.Asterisk.Play();
            
            updateDisplay();
        }

        private void butdivide_Click(object sender, System.EventArgs e)
        {
            //Do the divide function.
            if(Mycalc.answerstring != "")
                clear_numbers();

            if(Mycalc.topstring != "")
            {
                Mycalc.operstring = "/";
                Mycalc.operation = 4;
            }

            if(checkBox8.Checked)
                SystemSounds.Asterisk.Play();

            updateDisplay();
        }

        /// <summary>
        /// Resets the whole sum in one step, unlike Cancel below, which removes one part per press.
        /// </summary>
        private void canceleverything_Click(object sender, System.EventArgs e)
        {
            clear_numbers();
        }

        /// <summary>
        /// Removes the last part entered, one part per press. For "12+3", the first press leaves
        /// "12+", the second leaves "12", and the third leaves an empty display. While a result is
        /// shown, it clears everything instead.
        /// </summary>
        private void Cancel_Click(object sender, System.EventArgs e)
        {
            if(Mycalc.answerstring != "")
            {
                clear_numbers();
                return;
            }

            if(Mycalc.botstring != "")
            {
                Mycalc.botstring = "";
                updateDisplay();
                return;
            }
            
            if(Mycalc.operation != 0)
            {
                Mycalc.operation = 0;
                Mycalc.operstring = "";
                updateDisplay();
                return;
            }

            if(Mycalc.topstring != "")
            {
                Mycalc.topstring = "";
                updateDisplay();
            }
        }

        /// <summary>
        /// Does nothing until both operands exist. A sum missing its second number, such as "12+",
        /// stays on screen unchanged.
        /// </summary>
        private void equals_Click(object sender, System.EventArgs e)
        {
            if(Mycalc.topstring != "" && Mycalc.botstring != "")
            {
                // The keypad always types "." as the decimal point, whatever the culture. Text that
                // does not parse counts as 0.
                try
                {
                    Mycalc.topnumber = Convert.ToSingle(Mycalc.topstring, CultureInfo.InvariantCulture);
                }
                catch(System.ArgumentNullException)
                {
                    Mycalc.topnumber = 0;
                }
                catch(System.FormatException)
                {
                    Mycalc.topnumber = 0;
                }

                try
                {
                    Mycalc.bottomnumber = Convert.ToSingle(Mycalc.botstring, CultureInfo.InvariantCulture);
                }
                catch(System.ArgumentNullException)
                {
                    Mycalc.bottomnumber = 0;
                }
                catch(System.FormatException)
                {
                    Mycalc.bottomnumber = 0;
                }

                // Add, minus and times show the raw single-precision result, because the precision
                // options are applied only in the divide case.
                switch(Mycalc.operation)
                {
                    //Do an 'add' calculation.
                    case 1:
                        Mycalc.answer = Mycalc.topnumber + Mycalc.bottomnumber;
                        Mycalc.answerstring = "=" + Convert.ToString(Mycalc.answer);
                        break;

                    //Do a 'minus' calculation.
                    case 2:
                        Mycalc.answer = Mycalc.topnumber - Mycalc.bottomnumber;
                        Mycalc.answerstring = "=" + Convert.ToString(Mycalc.answer);
                        break;

                    //Do a 'times' calculation.
                    case 3:
                        Mycalc.answer = Mycalc.topnumber * Mycalc.bottomnumber;
                        Mycalc.answerstring = "=" + Convert.ToString(Mycalc.answer);
                        break;

                    //Do a 'divide' calculation.
                    case 4:
                        // Worked example in remainder mode: 7/2 gives 3.5, the remainder is
                        // (int)(7 % 2) = 1, and truncation gives 3, so the display shows "=3r1".
                        Mycalc.answer = Mycalc.topnumber / Mycalc.bottomnumber;
                        int remainder;
                        // Dividing by zero leaves the infinity or NaN to be shown as it is.
                        if(Mycalc.Precision == 0 && Mycalc.bottomnumber != 0)
                        {
                            remainder = (int)(Mycalc.topnumber % Mycalc.bottomnumber);
                            Mycalc.answer = (float)Math.Truncate(Mycalc.answer);
                            Mycalc.answerstring = "=" + Convert.ToString(Mycalc.answer) + "r" + Convert.ToString(remainder);
                        }

                        if(Mycalc.Precision == 2)
                        {
                            // With 2 places, 10/3 = 3.3333333, times 100 is 333.333, which rounds
                            // to 333 and divides back to 3.33. Math.Round breaks ties to the even
                            // value, so exact midpoints can round down.
                            Mycalc.answer = (float)Math.Round(Mycalc.answer * 100);
                            Mycalc.answer = Mycalc.answer / 100;
                        }

                        if(Mycalc.Precision == 6)
                        {
                            // Same scaling with a factor of 1,000,000 for six places.
                            Mycalc.answer = (float)Math.Round(Mycalc.answer * 1000000);
                            Mycalc.answer = Mycalc.answer / 1000000;
                        }

                        // Remainder mode has already set the text, so this covers the rounded modes
                        // and division by zero.
                        if(Mycalc.answerstring == "")
                            Mycalc.answerstring = "=" + Convert.ToString(Mycalc.answer);
                        break;
                }

                if(checkBox8.Checked)
                    SystemSounds.Exclamation.Play();

                updateDisplay();
            }
        }

        /// <summary>
        /// Hides the keypad and shows the options panel again. The browser is restored to its
        /// original position and size.
        /// </summary>
        private void Backbut_Click(object sender, System.EventArgs e)
        {
            answer.Visible=false;
            equals.Visible=false;
            butadd.Visible=false;
            butdecimal.Visible=false;
            butdivide.Visible=false;
            buteight.Visible=false;
            butfive.Visible=false;
            butfour.Visible=false;
            butminus.Visible=false;
            butnine.Visible=false;
            butone.Visible=false;
            butseven.Visible=false;
            butsix.Visible=false;
            butthree.Visible=false;
            buttimes.Visible=false;
            buttwo.Visible=false;
            butzero.Visible=false;
            canceleverything.Visible=false;
            Cancel.Visible=false;
            Backbut.Visible=false;
            checkBox1.Visible = true;
            // These only ever set boxes to checked. The boxes kept their state while hidden, so
            // they already match what Continue stored.
            if(Mycalc.Add)
                checkBox1.Checked = true;
            
            checkBox2.Visible = true;
            if(Mycalc.Minus)
                checkBox2.Checked = true;
            
            checkBox3.Visible = true;
            if(Mycalc.Times == true)
                checkBox3.Checked = true;
            
            checkBox4.Visible = true;
            if(Mycalc.Divide)
                checkBox4.Checked = true;
            
            // Checking one precision box fires its CheckedChanged handler, which unchecks the
            // other two.
            checkBox5.Visible = true;
            if(Mycalc.Precision == 0)
                checkBox5.Checked = true;
            
            checkBox6.Visible = true;
            if(Mycalc.Precision == 2)
                checkBox6.Checked = true;
            
            checkBox7.Visible = true;
            if(Mycalc.Precision == 6)
                checkBox7.Checked = true;
            
            checkBox8.Visible=true;
            Continue_Button.Visible=true;
            label1.Visible=true;
            label2.Visible=true;
            label3.Visible=true;
            help1.Top=164;
            help1.Height=260;
        }
	}
}
