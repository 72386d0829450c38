using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ValmeNix.Views.Forms
{
    /// <summary>
    /// Ekran powitalny, który okno główne pokazuje na osobnym wątku i odświeża, dopóki się buduje.
    /// Wątek nie ma własnej pętli komunikatów, więc każde odświeżenie obsługuje też jego komunikaty; gdy
    /// wątek się kończy, okno główne usuwa ekran z pola widzenia, tak jak system zamyka okna zakończonego wątku
    /// (ukrycie okna należącego do zakończonego wątku czekałoby na jego komunikaty bez końca).
    /// </summary>
    public class LoadingForm : Form
    {
        private Thread owner;
        private System.Threading.Timer ownerWatch;

        public LoadingForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            ClientSize = new Size(360, 140);
            Controls.Add(new Label
            {
                Text = "Torretor\r\n\r\nTrwa ładowanie programu... proszę czekać",
                Font = new Font("Segoe UI", 11F),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            });
        }

        public override void Refresh()
        {
            base.Refresh();
            Application.DoEvents();
            if (owner != null)
                return;
            owner = Thread.CurrentThread;
            ownerWatch = new System.Threading.Timer(state =>
            {
                Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this && f.IsHandleCreated);
                if (owner.IsAlive || main == null)
                    return;
                ownerWatch.Dispose();
                main.BeginInvoke(new Action(() => Location = new Point(-10000, -10000)));
            }, null, 100, 100);
        }
    }
}
