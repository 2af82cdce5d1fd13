/*
 * A record that holds a row's identifying values together with a DecError message string.
 */
namespace ZenneNix.MyClass
{
    public class GharardadDetailError
    {
        /// <summary>
        /// Typed as object, so any value, including null or text that is not a number, can be
        /// stored unchanged.
        /// </summary>
        object radif;
        object tarafgaradadaddress;
        object gharardadsubject;
        object totalprice;
        string decerror;

        public object Radif
        {
            get { return radif; }
            set { radif = value; }
        }
        public object TarafGaradadAddress
        {
            get { return tarafgaradadaddress; }
            set { tarafgaradadaddress = value; }
        }
        public object GharardadSubject
        {
            get { return gharardadsubject; }
            set { gharardadsubject = value; }
        }
        public object TotalPrice
        {
            get { return totalprice; }
            set { totalprice = value; }
        }
        public string DecError
        {
            get { return decerror; }
            set { decerror = value; }

        }
    }
}
