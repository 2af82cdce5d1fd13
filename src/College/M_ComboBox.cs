/*
 * A ComboBox subclass that sets right-to-left layout and the input language from its Language
 * property, filters typed keys by TextMod, and switches its colors and font with focus.
 * SettingLanguage runs when the control is created and again on every OnEnter, so layout and
 * keyboard are reapplied each time focus arrives. OnEnter sets the editing look and selects the
 * text. OnLeave restores the resting look and sets or clears an ErrorProvider message, depending
 * on RequieredValues and whether the text is empty. OnClick also selects the text.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;
using System.Drawing;

namespace College
{
    class M_ComboBox : System.Windows.Forms.ComboBox
    {


        //****************************************************
        // Stup Method For Inicializing 
        //****************************************************
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SettingLanguage();
            // Clearing Text right after creation starts the box empty, so with RequieredValues set
            // to Yes, leaving it untouched shows the error.
            this.Text = "";
           
        }
        //******************************
        #region Language
        //******************************
        LanguageModes language = LanguageModes.Persian;
        [DefaultValue(LanguageModes.Persian)]
        public LanguageModes Language
        {
            get { return language; }
            set { language = value; }
        }
        //******************************
        private void SettingLanguage()
        {
            // The checks compare the enum's name text, so a LanguageModes value with any other
            // name changes neither the direction nor the input language.
            if (Language.ToString()== "Persian")
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                // CurrentInputLanguage applies to the current thread's input, so the layout chosen
                // here stays in effect for other controls typed into afterwards.
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-IR"));
            }

            if (Language.ToString()== "English")
            {
                RightToLeft = System.Windows.Forms.RightToLeft.No;
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("en-US"));
            }

            if (Language.ToString()== "Arabic")
            {
                RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                // Arabic gets the same right-to-left layout and the same fa-IR input culture as
                // Persian.
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(new CultureInfo("fa-IR"));
            }
        }
        //******************************
        #endregion

        //******************************
        #region TextMode 
        //******************************

        TextModes textMod = TextModes.Complex;
        [DefaultValue(TextModes.Complex)]
     
        public TextModes TextMod
        {
            get { return textMod; }
            set { textMod = value; }
        }
        //*************
        // Keypress
        //*************
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // Text mode drops the digits '0' to '9'; Nemeric mode keeps only them and backspace
            // (8).
            if (TextMod.ToString() == "Text")
            {
                if ((e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }

            if (TextMod.ToString() == "Nemeric")
            {
                // Nemeric mode forces left-to-right on every key press, overriding the direction
                // SettingLanguage set on enter.
                RightToLeft = System.Windows.Forms.RightToLeft.No;
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
                // This check runs after the digit check, so for backspace it undoes the Handled
                // flag set there.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }

            }
        }
        //******************************
        #endregion

        //******************************
        #region ErrorProvider
        //******************************
        private ErrorProvider ErrProviderRequiered = new ErrorProvider();
        //******************************


        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            // A new Font is built on every leave and enter; the resting look is Tahoma 10 bold and
            // the editing look is Arial 12 bold.
            Font = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);

            // The required-value error is set only here, on leaving with an empty text, and
            // cleared on leaving with a value.
            if (RequieredValues.ToString() == "Yes" & Text == "")
            {
                ErrProviderRequiered.SetError(this, "این گزینه باید مقدار داشته باشد");
            }
            else
            {
                // An empty string removes the error icon and text for this control.
                ErrProviderRequiered.SetError(this, "");
            }
        }
        //******************************
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            SettingLanguage();
            BackColor = System.Drawing.Color.FromArgb(120, 255,180);
            ForeColor = System.Drawing.Color.FromArgb(255, 0, 0);
            Font = new System.Drawing.Font("arial", 12, System.Drawing.FontStyle.Bold);
            // Selecting all on enter means the first typed key replaces the whole current text.
            SelectAll();
        }
        //******************************

        Requiered requieredValues = Requiered.No;
        [DefaultValue(Requiered.No)]
        public Requiered RequieredValues
        {
            get { return requieredValues; }
            set { requieredValues = value; }
        }
        //******************************
        #endregion

        //******************************
        #region OnFocus
        //******************************
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click inside a box that already has focus raises no Enter, so selection is
            // repeated here.
            SelectAll();
        }
        //******************************
        #endregion
        //******************************

    }
}
