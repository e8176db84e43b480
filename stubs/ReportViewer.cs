// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer report renderer), which no
// registry serves. It renders no report definition: RefreshReport shows, as text, the report's
// name, its parameters and the rows of each data source; PrintDialog writes that same text to a
// printer stand-in, a text file in the temp folder, and shows its path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public string ReportEmbeddedResource { get; set; }
        internal List<ReportParameter> Parameters = new List<ReportParameter>();

        public void SetParameters(ReportParameter parameter)
        {
            // Any name is accepted here; the library's LocalReport throws when the name is not a
            // parameter of the report definition.
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
        }

        internal string Rendre()
        {
            StringBuilder Texte = new StringBuilder();
            Texte.AppendLine("Report: " + ReportEmbeddedResource);
            foreach (ReportParameter P in Parameters)
            {
                Texte.AppendLine("Parameter " + P.Name + " = " + P.Value);
            }
            foreach (ReportDataSource Source in DataSources)
            {
                Texte.AppendLine("[" + Source.Name + "]");
                IEnumerable Lignes = Source.Value is BindingSource ? ((BindingSource)Source.Value).List
                    : Source.Value as IEnumerable ?? new[] { Source.Value };
                foreach (object Ligne in Lignes)
                {
                    Texte.AppendLine("  " + string.Join("; ", TypeDescriptor.GetProperties(Ligne).Cast<PropertyDescriptor>()
                        .Select(p => p.Name + " = " + p.GetValue(Ligne))));
                }
            }
            return Texte.ToString();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox Zone = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(Zone);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public override string Text
        {
            get { return Zone.Text; }
            set { Zone.Text = value; }
        }

        public void RefreshReport()
        {
            Text = LocalReport.Rendre();
        }

        /// <summary>
        /// Returns OK without showing a dialog; the library shows a print dialog and returns the
        /// user's choice.
        /// </summary>
        public DialogResult PrintDialog()
        {
            string Fichier = Path.Combine(Path.GetTempPath(), "printer_" + Name + "_" + DateTime.Now.Ticks + ".txt");
            File.WriteAllText(Fichier, LocalReport.Rendre());
            Text = "Printed to " + Fichier + Environment.NewLine + Text;
            return DialogResult.OK;
        }
    }
}
