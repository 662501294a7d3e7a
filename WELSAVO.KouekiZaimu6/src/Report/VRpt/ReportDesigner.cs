/*
 * Records where a report layout comes from: either an Excel file, whose name also supplies the
 * sheet name, or a stream path with a sheet name set separately. Setting either source clears the
 * other, IsStream tells them apart, and ToString shows Name.
 */
using System;
using System.IO;

namespace WELSAVO.KouekiZaimu6.Report.VRpt
{
    /// <summary>
    /// レポートレイアウト設定クラス
    /// </summary>
    public sealed class ReportDesigner
    {
        private string _XlsPath;
        public string XlsPath
        {
            get
            {
                return this._XlsPath;
            }

            set
            {
                // The first set is accepted even if the file is missing; after that only a
                // different, existing path replaces it, e.g. "rpt\Kessan.xls" sets SheetName to
                // "Kessan".
                if (XlsPath == null || (!XlsPath.Equals(value) && File.Exists(value)))
                {
                    this._XlsPath = value;
                    _StreamPath = null;
                    _SheetName = Path.GetFileNameWithoutExtension(value);
                }
            }
        }

        private string _StreamPath;
        public string StreamPath
        {
            get
            {
                return this._StreamPath;
            }

            set
            {
                // Any differing value, including null, replaces the stream path and drops both the
                // file path and the sheet name.
                if (StreamPath == null || !StreamPath.Equals(value))
                {
                    this._StreamPath = value;
                    _XlsPath = null;
                    _SheetName = string.Empty;
                }
            }
        }

        private string _SheetName;
        public string SheetName
        {
            get
            {
                return this._SheetName;
            }

            set
            {
                // Ignored while a file path is set, since the sheet name then comes from the file
                // name.
                if (XlsPath != null) return;
                if (SheetName == null || !SheetName.Equals(value))
                {
                    this._SheetName = value;
                }
            }
        }

        public bool IsStream
        {
            get
            {
                return StreamPath != null;
            }
        }

        public override string ToString()
        {
            return Name;
        }

        public string Name = string.Empty;
        public ReportDesigner(string name, string streamPath, string sheetName)
        {
            Name = name;
            // StreamPath is set first because it clears XlsPath, which would otherwise make the
            // SheetName setter ignore the value.
            StreamPath = streamPath;
            SheetName = sheetName;
        }
        public ReportDesigner(string name, string xlsPath)
        {
            Name = name;
            XlsPath = xlsPath;
        }
        public ReportDesigner(string name)
        {
            Name = name;
        }
        public ReportDesigner()
        {
        }
    }
}
