/*
 * Makes the language editor a WinForms user control and declares its default-change event's
 * handler type.
 */
using System;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI;

namespace ObroRa
{
	public partial class UcpLangEditor : System.Windows.Forms.UserControl
	{

        /// <summary>
        /// Handler signature for DefaultChanged, raised with empty EventArgs when the
        /// restore-to-standard toolbar button is clicked.
        /// </summary>
        public delegate void DefaultChangedHandler(object sender, EventArgs e);
   
	}
}
