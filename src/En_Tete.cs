/*
 * Carries header values as plain properties with no checks, leaving them for other code to fill
 * and read.
 */
using System;

namespace Tools
{
    class En_Tete
    {
        public string CreationDateTime { get; set; }
        public string Name { get; set; }
        public string Identification { get; set; }
        public string Emetteur { get; set; }
        public Int64 NumberOfTransactions { get; set; }
        public double CtrlSum { get; set; }
        public string MessageIdentification { get; set; }
    }
}
