/*
 * Small enums for text input mode, a required flag and interface language, each with explicit
 * values starting at 0.
 */
using System;
using System.Windows.Forms;

namespace College
{
    //---------Enum TextMode-----------
    public enum TextModes
    {
        Complex = 0,
        Text = 1,
        Nemeric = 2,
    }
    //---------Enum Requiered--------
    public enum Requiered
    {
        No = 0,
        Yes = 1,
    }
    public enum LanguageModes
    {
        Persian =0,
        English=1,
        Arabic=2,
      }
    
}
