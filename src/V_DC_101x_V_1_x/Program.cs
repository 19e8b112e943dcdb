/*
 * Entry point: enables visual styles and runs FrmMain on an STA thread.
 */
using System;
using System.Windows.Forms;


namespace V_DC_101x_V_1_x
{
   static class Program
   {
      [STAThread]
      static void Main()
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);
         Application.Run(new FrmMain());
      }
   }
}
