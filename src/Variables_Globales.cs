/*
 * These static fields are shared across the whole process. Nothing here assigns them, so they stay
 * false or null until other code sets them.
 */
namespace Tools
{
    class Variables_Globales
    {
               
        public static bool Mode_Asp;        
        public static string Save_Directory_Asp;
        public static string Nom_Fichier_Selectionne;
        public static string Repertoire_Asp;
        public static string Drive_Unc;
        public static string Lecteur;
        public static string Nom_Fichier_Ini;
        public static string Pays;        
    }
}
