/*
 * Pairs a displayed string with an ID string; both start null.
 */
namespace Tools
{
internal    class Cl_Valeur_Combobox
    {
    public string Affichage { get; set; }
    public string ID { get; set; }


    }



}
