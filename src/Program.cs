using System;
using System.Windows.Forms;

namespace ActualCompiler
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Mono's Windows Forms ends the program on an exception in a handler; Windows shows this dialog.
            Application.ThreadException += (sender, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit();
            };
            Application.Run(new frmExtension(args[0]));
        }
    }
}
