/*
 * Entry point that runs the splash form as the application's main form and handles any exception
 * that escapes it.
 */
using System;using System.Collections.Generic;using System.Windows.Forms;using System.IO;
namespace WeldaBex
    {
    static class Program
        {
        internal static string mes = " لطفا برنامه را دوباره اجرا کنید ";
        [STAThread]
        static void Main()
            {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
                {
                Application.Run(new Form15_splash());
                }
            catch (Exception ex)
                {
                // A COM class failure writes system\reg_p\fish.bat, which silently registers
                // AudioCtl.dll, lame_enc.dll and WordViewer.ocx with regsvr32 /s and then starts
                // StartupPath\ProductName; File.Create replaces any earlier copy.
                if (ex.Message.Contains("COM class"))
                    {
                   string path=                             
                       Application.StartupPath + @"\system\reg_p\fish.bat";
                   FileStream fs = File.Create(path);
                   StreamWriter sw = new StreamWriter(fs);
                   string a = "regsvr32.exe /s \"";
                   a += Application.StartupPath + @"\system\reg_p\AudioCtl.dll "" " + "\r\n";
                   a += "regsvr32.exe /s \"" + Application.StartupPath + @"\system\reg_p\lame_enc.dll "" " + "\r\n";
                   a += "regsvr32.exe /s \"" + Application.StartupPath + @"\system\reg_w\WordViewer.ocx "" " + "\r\n";
                   a += Application.StartupPath + @"\" + Application.ProductName;
                   sw.Write(a);
                   sw.Flush();
                   sw.Close();
                   System.Diagnostics.Process.Start(path);
                   // The batch file starts the new instance once registration has finished,
                   // so this instance only exits.
                   Application.Exit();
                    }
                else
                    {
                    // Any other error only shows its message, then Main returns and the program
                    // ends.
                    System.Windows.Forms.MessageBox.Show(ex.Message, "");
                    }
                }
            }
        }
    }
