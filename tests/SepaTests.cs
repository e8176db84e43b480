/*
 * Opens the example file the way the start does and checks what the load puts in the header grid,
 * the two donor rows, the current donor's three beneficiaries and the count label. The window is
 * closed in finally, so a failed assertion does not leave it open.
 */
using System.Windows.Forms;
using Xunit;

namespace Tools.Tests
{
    public class SepaTests
    {
        [Fact]
        public void Le_Demarrage_Remplit_En_Tete_Donneurs_Et_Beneficiaires()
        {
            Tools Fenetre = Ui.Ouvrir_Sepa(Ui.Exemple("sepa_example.xml"));
            try
            {
                Assert.Equal("SEPA-EXEMPLE-0001", Fenetre.Dgv_En_Tete.Rows[0].Cells["MessageIdentification"].Value);
                // CtrlSum is compared as a double rounded to 2 decimal places.
                Assert.Equal(6575.85, (double)Fenetre.Dgv_En_Tete.Rows[0].Cells["CtrlSum"].Value, 2);
                Assert.Equal(2, Fenetre.Dgv_Donneurs_Odres.RowCount);
                Assert.Equal("PMT-67890-0002", Fenetre.Dgv_Donneurs_Odres.Rows[1].Cells["PaymentInformationIdentification"].Value);
                Assert.Equal("HIGH", Fenetre.Dgv_Donneurs_Odres.Rows[1].Cells["Col_Priorite"].Value);
                // No_Employeur holds a boxed long, so the expected value must be 12345L; a boxed
                // int would not be equal.
                Assert.Equal(12345L, Fenetre.Dgv_Donneurs_Odres.Rows[0].Cells["No_Employeur"].Value);
                Assert.Equal(3, Fenetre.Dgv_Beneficiaires.RowCount);
                Assert.Equal("Dupont Marie", Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Name"].Value);
                Assert.Equal("3", Ui.Controle<Label>(Fenetre, "l_Val_Nbr_Beneficiaires").Text);
            }
            finally
            {
                Fenetre.Close();
            }
        }
    }
}
