/*
 * Adds to the form a private nested enum of three identifiers.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Drawing.Printing;
using System.Windows.Forms;


namespace CableBuilder
{
    public partial class FmPowerCable : Form
    {
        /// <summary>
        /// Members get default ordinals 0, 1 and 2 in declaration order.
        /// </summary>
        enum EmTableName
        {
            PRD_DESIGN,
            PRD_DESIGN_PROC,
            PRD_DESIGN_PROCINFO
        }
    }
}
