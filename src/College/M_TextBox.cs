/*
 * A Windows Forms text box that sets its reading direction and the thread's keyboard layout from
 * Language when the control is created. It also filters typed characters according to TextMod.
 * Language and TextMod are plain stored values that the two overrides read. Because of that,
 * Language takes effect only at creation, while TextMod is checked on every key press.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace College
{
    class M_TextBox : TextBox
    {
        private LanguageModes m_language;
        private TextModes textMod;
        private Requiered requiered;

        /// <summary>
        /// Runs once, when the control is first created, so a Language set after the control is
        /// shown is not applied.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            SettingLanguage();


        }

        /// <summary>
        /// The attribute only guides designer serialization; the field itself starts at the enum's
        /// zero value.
        /// </summary>
        [System.ComponentModel.DefaultValue(LanguageModes.Persian)]
        public LanguageModes Language
        {
            get
            {
                return this.m_language;
            }

            set
            {
                this.m_language = value;
            }
        }

        private void SettingLanguage()
        {


            // Enum names are compared as strings, so any LanguageModes value other than these
            // three leaves direction and keyboard layout unchanged.
            if (Language.ToString() == "Persian")
            {
                RightToLeft = RightToLeft.Yes;
                // InputLanguage.CurrentInputLanguage is per thread, so this switches the layout
                // for every control on the UI thread, not just this box.
                InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(new CultureInfo("fa-IR"));

            }
            else if (Language.ToString() == "English")
            {
                RightToLeft = RightToLeft.No;
                InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(new CultureInfo("en-US"));

            }
            else if (Language.ToString() == "Arabic")
            {
                // Arabic uses the same fa-IR layout as Persian and differs only by name.
                RightToLeft = RightToLeft.Yes;
                InputLanguage.CurrentInputLanguage =
                InputLanguage.FromCulture(new CultureInfo("fa-IR"));

            }



        }

        [System.ComponentModel.DefaultValue(TextModes.Complex)]
        public TextModes TextMod
        {
            get
            {
                return textMod;
            }

            set
            {
                textMod = value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // In Text mode, digit keys are swallowed and every other character passes through.
            if (TextMod.ToString() == "Text")
            {


                if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }


            }

            // Nemeric mode also forces right-to-left on every key press, then rejects anything
            // outside 0–9.
            if (TextMod.ToString() == "Nemeric")
            {
                RightToLeft = RightToLeft.Yes;
                if ((e.KeyChar < '0') || (e.KeyChar > '9'))
                {
                    e.Handled = true;
                }
                // Comes after the digit filter on purpose, so backspace (char 8) is re-enabled
                // after that filter rejected it.
                if (e.KeyChar == 8)
                {
                    e.Handled = false;
                }


            }


        }

        [System.ComponentModel.DefaultValue(Requiered.No)]
        public Requiered RequieredValues
        {
            get
            {
                return requiered;
            }

            set
            {
                requiered = value;
            }
        }


        private ErrorProvider ErrProviderRequiered = new ErrorProvider();

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
        }
    }
}
