/*
 * A numeric text box that shows Persian digits but exposes English digits through Text, and
 * rebuilds its whole content on every key down. OnKeyDown appends the digit, strips commas,
 * applies backspace and regroups with a mask. It then suppresses the native key press, so the box
 * never inserts characters itself. Value parses the English, comma-free text as a long; entering a
 * zero box clears it and leaving an empty one writes "0".
 */
using System.Windows.Forms;
using System;


namespace ZenneNix
{
    /// <summary>
    /// Summary description for txt.
    /// </summary>
    public class txt :TextBox
    {
        /// <summary>
        /// The mask is chosen by digit count minus one: 4 digits use "#,###" and 7 use "#,###,###".
        /// </summary>
        string[] masks = new string[]{
                                         "#",
                                         "##",
                                         "###",
                                         "#,###",
                                         "##,###",
                                         "###,###",
                                         "#,###,###",
                                         "##,###,###",
                                         "###,###,###",
                                         "#,###,###,###"
                                     };

        private bool thousandsseparators = true;
        private bool Int64number = false;
        private string _currentTypedValue = "";

        public bool ThousandsSeparators
        {
            get{return thousandsseparators;}
            set{thousandsseparators = value;}
        }

		/// <summary>
		/// Every write goes through toFarsi.Convert and every read through toEnglish.Convert, so
		/// callers see English digits while the screen shows Persian ones.
		/// </summary>
		public override string Text
		{
			get
			{
				return FarsiLibrary.Utils.toEnglish.Convert(base.Text);
			}
			set
			{
				base.Text = FarsiLibrary.Utils.toFarsi.Convert(value);
			}
		}

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp (e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Reading Value parses Text, and a zero value empties the box so typing starts fresh.
            if(Value == 0) Text = "";
            base.OnEnter (e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Restores "0" so a box left empty still shows a number.
            if(Text == "") Text = "0";
            base.OnLeave (e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            char kc = (char)e.KeyValue;
            // Non-digit keys, or a text already as long as the longest mask (13 characters with
            // commas), are suppressed; only backspace continues to the deletion step.
            if(!IsNumeric(kc) || Text.Length >= masks[masks.Length - 1].Length)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if(kc != (char)Keys.Back) return;
            }

            if(kc != (char)Keys.Back)
            {
                // The digit is always appended at the end, whatever the caret position, and
                // MaxLength is checked against the text including commas.
                if(Text.Length < this.MaxLength)
					Text += FarsiLibrary.Utils.toFarsi.Convert(KeycodeToDigit(kc));
            }

            // Commas are removed so that deletion and regrouping work on bare digits.
            _currentTypedValue = SubtractCommas(Text);

            if(kc == (char)Keys.Back)
            {
                if(this.SelectedText.Length > 0)
                {
                    // The selected span is cut out of the text by position, then the commas are
                    // removed again.
                    _currentTypedValue = SubtractCommas(Text.Remove(this.SelectionStart, this.SelectionLength));
                }
                else if(this.SelectionStart >= 0)
                {
                    if(_currentTypedValue.Length > 0)
                    {
                        // Without a selection, backspace always drops the last digit, wherever the
                        // caret is.
                        _currentTypedValue = _currentTypedValue.Remove(_currentTypedValue.Length - 1, 1);
                    }
                }
            }

            // For example, digits "12345" become "12,345" before being written back through the
            // Text setter.
            if(thousandsseparators) _currentTypedValue = AddCommas(_currentTypedValue);
            Text = _currentTypedValue;

            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Top-row digit keys already have codes equal to '0'–'9'; NumPad0–NumPad9 map to the same
        /// digits, and anything else is returned as its own character.
        /// </summary>
        private string KeycodeToDigit(char keycode)
        {
            int k = keycode;
            if(char.IsDigit(keycode)) return keycode.ToString();
            if(k >= (int)Keys.NumPad0 && k <= (int)Keys.NumPad9)
            {
                switch(k)
                {
                    case (int)Keys.NumPad0 : return "0";
                    case (int)Keys.NumPad1 : return "1";
                    case (int)Keys.NumPad2 : return "2";
                    case (int)Keys.NumPad3 : return "3";
                    case (int)Keys.NumPad4 : return "4";
                    case (int)Keys.NumPad5 : return "5";
                    case (int)Keys.NumPad6 : return "6";
                    case (int)Keys.NumPad7 : return "7";
                    case (int)Keys.NumPad8 : return "8";
                    case (int)Keys.NumPad9 : return "9";
                }
            }
            return keycode.ToString();
        }

        private bool IsNumeric(char val)
        {
            return char.IsDigit(val) ||
                   (val >= (char)Keys.NumPad0 && val <= (char)Keys.NumPad9);
        }

        /// <summary>
        /// Each digit in turn replaces the first remaining '#'. For "1234" the mask "#,###" fills
        /// as "1,###", then "1,2##", and ends as "1,234"; empty text returns "".
        /// </summary>
        private string AddCommas(string text)
        {
            string mask = "";
            
            if(text.Length > 0)
            {
                mask = masks[text.Length - 1];
            }
            
            for(int i = 0; i < text.Length; i++)
            {
                int hash = mask.IndexOf('#');
                if(hash >= 0)
                {
                    mask = mask.Insert(hash, text[i].ToString());
                    mask = mask.Remove(hash + 1, 1);
                }
            }

            return mask;
        }

        private string SubtractCommas(string text)
        {
            while(text.Contains(","))
            {
                text = text.Remove(text.IndexOf(','), 1);
            }
            return text;
        }
            
        public long Value
        {
            get
            {
                // Converts back to English digits and strips commas before long.Parse, so "۱۲,۳۴۵"
                // reads as 12345, and the ten digits of the longest mask fit.
                if(Text == "")return 0; else return long.Parse(SubtractCommas(FarsiLibrary.Utils.toEnglish.Convert(Text)));
            }
            set
            {
                // Zero is written as a digit rather than left empty, so the box visibly shows 0.
                if(value == 0)
                    Text = FarsiLibrary.Utils.toFarsi.Convert("0");
                else
                    PlaceValueInTextBox(value);
            }
        }

        private void PlaceValueInTextBox(long _value)
        {
            string res = Convert.ToString(_value);
            // Only positive values are written; for a negative value the current text is left as
            // it is.
            if (_value > 0)
            {
                if (thousandsseparators) Text = AddCommas(res); else Text = _value.ToString();                
                // Selects the whole new text after writing it.
                Select(0, Text.Length);
            }
        }

        public bool Int64Number
        {
            get
            {
                return Int64number;
            }
            set
            {
                Int64number = value;
            }
        }
    }
}
