// Bouchon : remplace le dialogue d'authentification proxy de la bibliothèque cliente ePOP (Quatevia.ePOP3.Tools).
using System;
using System.Windows.Forms;

namespace Quatevia.ePOP3.Tools
{
    /// <summary>
    /// Demande l'utilisateur et le mot de passe du proxy et les enregistre dans la configuration ePOP
    /// </summary>
    public class CheckForUpdatesProxyAuthenticationForm : Form
    {
        private TextBox txtUtilisateur = new TextBox();
        private TextBox txtMotDePasse = new TextBox();

        public CheckForUpdatesProxyAuthenticationForm()
        {
            Button btnOK = new Button();
            Button btnAnnuler = new Button();
            Text = "Authentification proxy";
            ClientSize = new System.Drawing.Size(300, 110);
            Controls.Add(new Label { Text = "Utilisateur", Left = 10, Top = 13, Width = 90 });
            Controls.Add(new Label { Text = "Mot de passe", Left = 10, Top = 43, Width = 90 });
            txtUtilisateur.SetBounds(100, 10, 190, 20);
            txtMotDePasse.SetBounds(100, 40, 190, 20);
            txtMotDePasse.UseSystemPasswordChar = true;
            btnOK.Text = "OK";
            btnOK.SetBounds(130, 75, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnAnnuler.Text = "Annuler";
            btnAnnuler.SetBounds(215, 75, 75, 25);
            btnAnnuler.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtUtilisateur, txtMotDePasse, btnOK, btnAnnuler });
            AcceptButton = btnOK;
            CancelButton = btnAnnuler;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            EPOPClientConfiguration conf = new EPOPClientConfiguration();
            conf.LoadFromFile();
            conf.UseProxyAutentification = true;
            conf.ProxyUser = txtUtilisateur.Text;
            conf.ProxyPassword = txtMotDePasse.Text;
            conf.SaveToFile();
            DialogResult = DialogResult.OK;
        }
    }
}
