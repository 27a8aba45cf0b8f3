using System;
using System.Windows.Forms;

namespace GUI
{
    /// <summary>
    /// Entry point of the Decision Support System application.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Runs the main form of the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new DecisionSupportSystem());
        }
    }
}
