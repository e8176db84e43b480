/*
 * Shows the help PDF in an embedded Acrobat viewer. The constructor stores the language code and
 * sets a localized title, and Load opens the matching file from the aides folder beside the
 * executable.
 */
using System;

using System.Data.OracleClient;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Web; 


namespace Tools
{
    public partial class Aide : Form
    {
        public string Langue;
        public Aide(string Lg)
        {
            InitializeComponent();
            Langue = Lg;
            Message Msg = new Message();
            this.Text = Msg.GetMessage(Langue, "AIDE");
        }

        private void Aide_Load(object sender, EventArgs e)
        {
            string path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            string Nom_Fichier = "Tools_Help_Fr.pdf";
            // Any code other than exactly "FR", null included, falls through to the Dutch file.
            if(Langue != "FR")
            {
                Nom_Fichier = "Tools_Help_Nl.pdf"; 
            }
            Nom_Fichier = (path + "\\aides\\" + Nom_Fichier);
            axAcroPDF1.LoadFile(Nom_Fichier);
        }

        private void B_Quitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
