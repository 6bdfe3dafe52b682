/*
 * Starts the designer after enabling Windows Forms visual styles. It fills a 5×10 grid of key
 * strings and configures a Secure instance with a language file, a check folder and a shop
 * address. It then runs Algorithm with that grid and a path string. Form1 opens through
 * SingleApplication.Run only when Algorithm returns true, with true passed when Result is "trial"
 * and false otherwise. When the check returns false, Main ends without showing any window.
 */
using System;
using System.Windows.Forms;
using SingleInstance;
using VisualTemplateDesigner.InternClasses;
using static VisualTemplateDesigner.InternClasses.Instances;
using SecureApp;

namespace VisualTemplateDesigner
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
    static void Main()
    {

      // Both calls must run before any window is created, because
      // SetCompatibleTextRenderingDefault throws once the first window exists.
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      // The grid has 5 rows of 10 entries, and every cell is filled below before the whole array
      // goes to Algorithm.
      string[,] key = new string[5,10];

      key[0,0] = "XXXX";
      key[0,1] = "XXXX";
      key[0,2] = "XXXX";
      key[0,3] = "XXXX";
      key[0,4] = "XXXX";
      key[0,5] = "XXXX";
      key[0,6] = "XXXX";
      key[0,7] = "XXXX";
      key[0,8] = "XXXX";
      key[0,9] = "XXXX";

      key[1,0] = "XXXX";
      key[1,1] = "XXXX";
      key[1,2] = "XXXX";
      key[1,3] = "XXXX";
      key[1,4] = "XXXX";
      key[1,5] = "XXXX";
      key[1,6] = "XXXX";
      key[1,7] = "XXXX";
      key[1,8] = "XXXX";
      key[1,9] = "XXXX";

      key[2,0] = "XXXX";
      key[2,1] = "XXXX";
      key[2,2] = "XXXX";
      key[2,3] = "XXXX";
      key[2,4] = "XXXX";
      key[2,5] = "XXXX";
      key[2,6] = "XXXX";
      key[2,7] = "XXXX";
      key[2,8] = "XXXX";
      key[2,9] = "XXXX";

      key[3,0] = "XXXX";
      key[3,1] = "XXXX";
      key[3,2] = "XXXX";
      key[3,3] = "XXXX";
      key[3,4] = "XXXX";
      key[3,5] = "XXXX";
      key[3,6] = "XXXX";
      key[3,7] = "XXXX";
      key[3,8] = "XXXX";
      key[3,9] = "XXXX";

      key[4,0] = "XXXX";
      key[4,1] = "XXXX";
      key[4,2] = "XXXX";
      key[4,3] = "XXXX";
      key[4,4] = "XXXX";
      key[4,5] = "XXXX";
      key[4,6] = "XXXX";
      key[4,7] = "XXXX";
      key[4,8] = "XXXX";
      key[4,9] = "XXXX";

      // Language is set before LangFile is built, so the path becomes language/de/common.ini.
      Settings.Language = "de";
      Secure security = new Secure();
      security.LangFile = "language/" + Settings.Language + "/common.ini";
      // Derived from Settings.MyFlagPath, so this points at an apache_logs folder beneath the
      // local sync folder.
      security.CheckPath = Settings.MyFlagPath + "\\apache_logs\\";
      security.ShopUrl = "https://www.shop.example/software-laden-und-kaufen/cms-software.php";

      bool isValid = true;
      // The initial true is overwritten here, so only Algorithm's return value decides whether the
      // form opens.
      isValid = security.Algorithm(key, "Software\\Seldaria-VTD\\License");

      if (isValid)
        {
        // The comparison is exact and case-sensitive, so any other Result runs Form1 with false.
        if (security.Result == "trial")
          {
            SingleApplication.Run(new Form1(true));
          }
        else
          {
            SingleApplication.Run(new Form1(false));
          }
        }
    }
  }
}
