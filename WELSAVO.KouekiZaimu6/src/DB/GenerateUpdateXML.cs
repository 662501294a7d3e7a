/*
 * Writes UpdateInfo.xml into the application's startup folder, listing the files an update process
 * should fetch, then tells the user to restart and ends the process. Generate first calls
 * hasAlreadyUpdated, which loads the existing UpdateInfo.xml. If that file already lists the name
 * written by the final entry, Generate returns and the program carries on normally. Otherwise the
 * file is rewritten from scratch. Each entry is written through a chain of generateUpdateElement
 * overloads that fill in defaults and end in one of two writers. Those writers share a counter
 * passed by ref, so the entries are numbered in call order.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6.DB
{
    public static class GenerateUpdateXML
    {
        /// <summary>
        /// This method either returns at once (already updated) or never returns, because
        /// Environment.Exit ends the process after the file is written.
        /// </summary>
        public static void Generate()
        {
            // UpdateInfoが作られている場合はスキップ
            if (hasAlreadyUpdated()==true) return;

            // The output is UTF-8 and indented. WriteStartDocument(true) also writes
            // standalone="yes" in the XML declaration.
            Encoding enc = Encoding.GetEncoding("UTF-8");

            // The writer overwrites any existing UpdateInfo.xml at this path.
            XmlTextWriter writer = new XmlTextWriter(Path.Combine(Application.StartupPath, "UpdateInfo.xml"), enc);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartDocument(true);

            string defaultNamespace = "http://tempuri.org/DsUpdateInfo.xsd";
            // The root DsUpdateInfo element and every Update element use the same namespace URI.
            writer.WriteStartElement("DsUpdateInfo", defaultNamespace);

            // generateUpdateElement increments the counter before writing, so the first entry gets
            // No 1, the second No 2, and so on.
            int index = 0;

            // This 7-argument form resolves to the (dllName, fCommand, bCommand, exec,
            // messageShow) overload, which writes the file at the top level of the application
            // folder. Only this first entry is written with Exec true. Every entry here passes
            // MessageShow false and empty commands.
            generateUpdateElement(writer, ref index, "KouekiZaimu11.exe", "", "", true, false);
            generateUpdateElement(writer, ref index, "WELSAVO.v30.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "WELSAVO.Function.v20.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Chart.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Design.Win.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Diagnostics.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Document.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Export.Image.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Export.Pdf.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Export.Rdf.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Extensibility.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Viewer.Win.v12.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.InputMan.v24.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.MultiRow.v24.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.PlusPak.v24.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.Editors.v100.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.MultiRow.v100.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.PlusPak.v100.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.CalcEngine.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.Excel.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.PDF.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.PluginCalendar.WinForms.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.Win.Chart.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.Win.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "FarPoint.Win.SpreadJ.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.CellReport.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Document.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Pdf.Creator.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Shared.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.View.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Viewer.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Xls.Core.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Xlsx.Core.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Svg.Creator.v10.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "VBReport.Html.Creator.v10.dll", "", "", false, false);
            // The extra true picks the isResources overload, so LocalFilePath becomes ja\<name>
            // while SourceFileUri keeps the plain name.
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Chart.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Design.Win.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Document.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Export.Image.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Export.Pdf.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Extensibility.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.ActiveReports.Viewer.Win.v12.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.InputMan.v24.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.MultiRow.v24.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Framework.PlusPak.v24.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.Editors.v100.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.MultiRow.v100.resources.dll", "", "", false, false, true);
            generateUpdateElement(writer, ref index, "GrapeCity.Win.PlusPak.v100.resources.dll", "", "", false, false, true);
            // The ninth argument picks the overload that takes a folder name, so these two go to
            // en\<name> instead of ja\<name>.
            generateUpdateElement(writer, ref index, "VBReport.Document.v10.resources.dll", "", "", false, false, true, "en");
            generateUpdateElement(writer, ref index, "VBReport.Viewer.v10.resources.dll", "", "", false, false, true, "en");
            generateUpdateElement(writer, ref index, "GrapeCity.Win.PluginInputMan.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Spreadsheet.Win.dll", "", "", false, false);
            generateUpdateElement(writer, ref index, "GrapeCity.Spreadsheet.dll", "", "", false, false);
            // hasAlreadyUpdated looks for exactly this LocalFilePath, so this entry marks a file
            // as already generated. If another entry is added after it, that check must change
            // too.
            generateUpdateElement(writer, ref index, "GrapeCity.CalcEngine.dll", "", "", false, false);

            // Closes the root element and flushes the file before the restart message and the
            // exit. Exit would otherwise cut the write short.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            MessageDialog.ShowInformation("重要な更新を行いました。\r\nお手数ですが再度システムを起動してください。");
            // Ends the process with code 0. The return after it is never reached.
            Environment.Exit(0);
            return;
        }

        /// <summary>
        /// Uses dllName for both the local and the source name, sets messageShow to true, and
        /// leaves out the resources folder.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string dllName, string fCommand, string bCommand, bool exec)
        {
            generateUpdateElement(w, ref no, dllName, dllName, fCommand, bCommand, exec, true, false);
        }

        /// <summary>
        /// Same as the overload above, except the caller chooses messageShow. The other values come
        /// from the full 9-argument writer.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string dllName, string fCommand, string bCommand, bool exec, bool messageShow)
        {
            generateUpdateElement(w, ref no, dllName, dllName, fCommand, bCommand, exec, messageShow, false);
        }

        /// <summary>
        /// Forwards localFile and dllName to the 9-argument writer with isResources false. That
        /// writer builds LocalFilePath from dllName.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string localFile, string dllName, string fCommand, string bCommand, bool exec, bool messageShow)
        {
            generateUpdateElement(w, ref no, localFile, dllName, fCommand, bCommand, exec, messageShow, false);
        }

        /// <summary>
        /// Used by the resource entries: it repeats dllName as localFile and passes isResources on,
        /// which puts the file under the ja folder.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string dllName, string fCommand, string bCommand, bool exec, bool messageShow, bool isResources)
        {
            generateUpdateElement(w, ref no, dllName, dllName, fCommand, bCommand, exec, messageShow, isResources);
        }

        /// <summary>
        /// Writes one Update element. No is the incremented counter, LocalFilePath is the name or
        /// ja\name, SourceFileUri is kz11/ + name + ".gz", and the flags are written as lowercase
        /// true or false. For example, the first entry in Generate gives No 1, LocalFilePath and
        /// SourceFileUri built from its name plus .gz, and Exec true.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string localFile, string dllName, string fCommand, string bCommand, bool exec, bool messageShow, bool isResources)
        {
            // The ref counter is incremented before the write, so it holds the last number used
            // and carries on to the next call.
            no = no + 1;

            string base_path = "kz11/";

            string defaultNamespace = "http://tempuri.org/DsUpdateInfo.xsd";
            string localFilePath = dllName;
            if (isResources == true)
            {
                localFilePath = Path.Combine("ja", dllName);
            }

            w.WriteStartElement("Update", defaultNamespace);
            w.WriteElementString("No", no.ToString());
            w.WriteElementString("LocalFilePath", localFilePath);
            // The source URI is always built from dllName with ".gz" appended, even when
            // LocalFilePath has a folder prefix.
            w.WriteElementString("SourceFileUri", base_path + dllName + ".gz");
            w.WriteElementString("FCommand", fCommand);
            w.WriteElementString("BCommand", bCommand);
            w.WriteElementString("Exec", exec == true ? "true" : "false");
            w.WriteElementString("MessageShow", messageShow == true ? "true" : "false");
            // RefCreationTime is written as false for every entry.
            w.WriteElementString("RefCreationTime", "false");

            w.WriteEndElement();
        }

        /// <summary>
        /// Writes the same element layout as the writer above, but with a caller-given folder in
        /// place of ja. For example, resourcesName "en" and a name N give LocalFilePath en\N and
        /// SourceFileUri kz11/N.gz. When isResources is false, resourcesName is ignored.
        /// </summary>
        private static void generateUpdateElement(XmlTextWriter w, ref int no, string dllName, string fCommand, string bCommand, bool exec, bool messageShow, bool isResources, string resourcesName)
        {
            no = no + 1;

            string base_path = "kz11/";

            string defaultNamespace = "http://tempuri.org/DsUpdateInfo.xsd";
            string localFilePath = dllName;
            if (isResources == true)
            {
                localFilePath = Path.Combine(resourcesName, dllName);
            }

            w.WriteStartElement("Update", defaultNamespace);
            w.WriteElementString("No", no.ToString());
            w.WriteElementString("LocalFilePath", localFilePath);
            w.WriteElementString("SourceFileUri", base_path + dllName + ".gz");
            w.WriteElementString("FCommand", fCommand);
            w.WriteElementString("BCommand", bCommand);
            w.WriteElementString("Exec", exec == true ? "true" : "false");
            w.WriteElementString("MessageShow", messageShow == true ? "true" : "false");
            w.WriteElementString("RefCreationTime", "false");

            w.WriteEndElement();
        }

        /// <summary>
        /// Returns true only if an existing UpdateInfo.xml contains a LocalFilePath element whose
        /// text exactly equals the last name Generate writes. The file must already exist in the
        /// startup folder, because Load is called on it directly.
        /// </summary>
        private static bool hasAlreadyUpdated()
        {
            string pathToFileName = System.IO.Path.Combine(Application.StartupPath, "UpdateInfo.xml");

            XmlDocument nDocument = new XmlDocument();
            nDocument.Load(pathToFileName);

            bool listed = false;
            // Elements are matched by local name in any namespace. The loop stops at the first
            // match, and a file without a match returns false, which leads Generate to rewrite the
            // file.
            foreach (var nElement in nDocument.GetElementsByTagName("LocalFilePath"))
            {
                if(((XmlElement)nElement).InnerText == "GrapeCity.CalcEngine.dll")
                {
                    listed = true;
                    break;
                }
            }

            return listed;
        }
    }

}
