using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Multimedia_Calculator.Tests
{
	/// <summary>
	/// Drives a shown OptionForm as a user would: boxes ticked, buttons pressed, the display read.
	/// Its controls are private fields, reached by reflection.
	/// </summary>
	public class OptionFormTests : IDisposable
	{
		static readonly string[] digits = { "butzero", "butone", "buttwo", "butthree", "butfour",
			"butfive", "butsix", "butseven", "buteight", "butnine" };
		OptionForm form = new OptionForm();

		public OptionFormTests()
		{
			form.Show();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		T Get<T>(string name)
		{
			return (T)typeof(OptionForm).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Presses one key a character: digits, ".", "+", "-", "x", "/", "=", "C" and "E" for CE.
		/// </summary>
		void Type(string keys)
		{
			foreach(char key in keys)
			{
				string name = "0123456789".IndexOf(key) >= 0 ? digits[key - '0'] :
					key == '.' ? "butdecimal" : key == '+' ? "butadd" : key == '-' ? "butminus" :
					key == 'x' ? "buttimes" : key == '/' ? "butdivide" : key == '=' ? "equals" :
					key == 'C' ? "Cancel" : "canceleverything";
				Get<Button>(name).PerformClick();
			}
		}

		string Display
		{
			get { return Get<TextBox>("answer").Text; }
		}

		/// <summary>
		/// Ticks the given operator and accuracy boxes, clears the others, and presses Continue.
		/// </summary>
		void Start(string ticked)
		{
			for(int box = 1; box <= 7; box++)
				Get<CheckBox>("checkBox" + box).Checked = ticked.Contains(box.ToString());
			Get<Button>("Continue_Button").PerformClick();
		}

		[Fact]
		public void OpensOnTheOptionsView()
		{
			Assert.Equal("Multimedia Calculator.Net", form.Text);
			Assert.NotNull(form.Icon);
			Assert.True(Get<Button>("Continue_Button").Visible);
			Assert.True(Get<CheckBox>("checkBox1").Checked);
			Assert.True(Get<CheckBox>("checkBox6").Checked);
			Assert.False(Get<Button>("butone").Visible);
			Assert.False(Get<TextBox>("answer").Visible);
		}

		[Fact]
		public void AccuracyBoxesActAsRadioButtonsAndContinueShowsTheTickedOperators()
		{
			Get<CheckBox>("checkBox7").Checked = true;
			Assert.False(Get<CheckBox>("checkBox6").Checked);
			Get<CheckBox>("checkBox5").Checked = true;
			Assert.False(Get<CheckBox>("checkBox7").Checked);
			Get<CheckBox>("checkBox5").Checked = false;
			Assert.False(Get<CheckBox>("checkBox6").Checked);

			Start("24");
			Assert.False(Get<Button>("Continue_Button").Visible);
			Assert.True(Get<Button>("butnine").Visible);
			Assert.False(Get<Button>("butadd").Visible);
			Assert.True(Get<Button>("butminus").Visible);
			Assert.False(Get<Button>("buttimes").Visible);
			Assert.True(Get<Button>("butdivide").Visible);
			Assert.Equal(380, Get<WebBrowser>("help1").Top);
			Assert.Equal("", Display);
			// With no accuracy box ticked, division shows remainders.
			Type("7/2=");
			Assert.Equal("7/2=3r1", Display);
		}

		[Fact]
		public void DigitsBuildTheNumbersUpToTheDisplayLimit()
		{
			Start("16");
			Type("05");
			Assert.Equal("5", Display);
			Type("+.");
			Assert.Equal("5+0.", Display);
			Type("E.5");
			Assert.Equal("0.5", Display);
			Type("+1234567890123456789");
			Assert.Equal("0.5+12345678901234567", Display);
			// A second decimal point in a number is ignored.
			Type("E1..5+.2.");
			Assert.Equal("1.5+0.2", Display);
		}

		[Fact]
		public void AddsTakesAwayAndTimes()
		{
			Start("1236");
			Type("12+3=");
			Assert.Equal("12+3=15", Display);
			Type("9-2.5=");
			Assert.Equal("9-2.5=6.5", Display);
			Type("4x2.5=");
			Assert.Equal("4x2.5=10", Display);
			// An operator before any number records nothing; the last operator pressed counts.
			Type("E+-6");
			Assert.Equal("6", Display);
			Type("+-2=");
			Assert.Equal("6-2=4", Display);
			// Equals with no second number does nothing.
			Type("E5+=");
			Assert.Equal("5+", Display);
			// The keypad's point stays the decimal point where the culture uses a comma.
			CultureInfo culture = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				Type("E1.5+1=");
				Assert.Equal("1.5+1=2,5", Display);
			}
			finally
			{
				CultureInfo.CurrentCulture = culture;
			}
		}

		[Theory]
		[InlineData("45", "7/2=3r1")]
		[InlineData("46", "10/3=3.33")]
		[InlineData("47", "10/3=3.333333")]
		[InlineData("45", "7/0.=Infinity")]
		[InlineData("45", "3000000000/1=3E+09r0")]
		public void DividesInEachAccuracy(string ticked, string expected)
		{
			Start(ticked);
			Type(expected.Substring(0, expected.IndexOf('=') + 1));
			Assert.Equal(expected, Display);
		}

		[Fact]
		public void CancelTakesOffOneStageAndAKeyAfterAResultStartsANewSum()
		{
			Start("126");
			Type("12+3=");
			Type("C");
			Assert.Equal("", Display);
			Type("12+3C");
			Assert.Equal("12+", Display);
			Type("C");
			Assert.Equal("12", Display);
			Type("C");
			Assert.Equal("", Display);
			Type("12+3E");
			Assert.Equal("", Display);
			Type("12+3=4");
			Assert.Equal("4", Display);
			// A result of 0 is a result too.
			Type("-4=");
			Assert.Equal("4-4=0", Display);
			Type("7");
			Assert.Equal("7", Display);
			Type("+3=+");
			Assert.Equal("", Display);
		}

		[Fact]
		public void BackRestoresTheOptionsViewWithTheChosenBoxes()
		{
			Start("237");
			Get<Button>("Backbut").PerformClick();
			Assert.True(Get<Button>("Continue_Button").Visible);
			Assert.False(Get<Button>("butone").Visible);
			Assert.False(Get<TextBox>("answer").Visible);
			Assert.Equal(164, Get<WebBrowser>("help1").Top);
			Assert.Equal(260, Get<WebBrowser>("help1").Height);
			Assert.True(Get<CheckBox>("checkBox7").Checked);

			Start("45");
			Get<Button>("Backbut").PerformClick();
			Assert.False(Get<CheckBox>("checkBox2").Checked);
			Assert.False(Get<CheckBox>("checkBox3").Checked);
			Assert.True(Get<CheckBox>("checkBox4").Checked);
			Assert.True(Get<CheckBox>("checkBox5").Checked);
			Assert.False(Get<CheckBox>("checkBox7").Checked);
		}

		/// <summary>
		/// The README's test command points ALSA at stubs/asound.conf, which writes each sound
		/// played into a file of its own beside /tmp/multimedia-calculator-sounds.raw.
		/// </summary>
		[Fact]
		public void UseSoundsPlaysTheKeyPresses()
		{
			foreach(string file in SoundFiles())
				File.Delete(file);
			Get<CheckBox>("checkBox8").Checked = true;
			Get<Button>("Continue_Button").PerformClick();
			WaitForSounds(1);
			Type("7");
			WaitForSounds(2);
		}

		static string[] SoundFiles()
		{
			return Directory.GetFiles("/tmp", "multimedia-calculator-sounds.raw*");
		}

		static void WaitForSounds(int count)
		{
			for(int wait = 0; wait < 100 && SoundFiles().Length < count; wait++)
				Thread.Sleep(100);
			Assert.Equal(count, SoundFiles().Length);
		}
	}
}
