using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using daicD.Properties;

namespace daicD
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
           
            bool firstinstance = false;
            Mutex mtx = new Mutex(true, "daic_demo_run", out firstinstance);
            
            if (!firstinstance)
                return;
                
            ExtractResource();
            GC.KeepAlive(mtx);
        }
        
        public static void ExtractResource() {

            MessageBox.Show("Вы используете демонстрационную версию ПК ''Каталог сведений о местонахождении документов по личному составу''\r\n\r\nОграничение на отображение количества личных карточек - 10 ", "ПК ''Каталог сведений о местонахождении документов по личному составу''", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "\\embedded_rgp";
            File.WriteAllBytes(fileName, Resources.reg_qualalia);

            ProcessStartInfo i = new ProcessStartInfo();
            i.UseShellExecute = false;
            i.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            i.FileName = fileName;

            Process p = Process.Start(i);
            p.WaitForExit();

            try
            {
                File.Delete(fileName);
            }
            catch { }

            Thread.Sleep(1500);

            fileName = AppDomain.CurrentDomain.BaseDirectory + "\\embedded_daic";
            File.WriteAllBytes(fileName, Resources.daic);

            i = new ProcessStartInfo();
            i.UseShellExecute = false;
            i.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            i.FileName = fileName;

            p = Process.Start(i);
            p.WaitForExit();

            try
            {
                File.Delete(fileName);
            }
            catch { }
        }
    }
}
