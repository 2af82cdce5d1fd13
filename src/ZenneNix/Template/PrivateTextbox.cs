/*
 * Plain TextBox that marks the focused box with a lavender background and turns it white again
 * when focus leaves. The designer container is created in the constructor and disposed together
 * with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenneNix.Template
{
    public class PrivateTextbox:TextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public PrivateTextbox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only after InitializeComponent, and it is disposed only on
            // explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        /// <summary>
        /// The colour is set before base.OnEnter, so Enter handlers already see the lavender
        /// background.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = Color.Lavender;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = Color.White;
            base.OnLeave(e);
        }      
    }
}
