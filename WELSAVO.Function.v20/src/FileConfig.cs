/*
 * Reads the version resource of one file through FileVersionInfo and keeps a copy of each value in
 * plain settable properties. All the work happens in the constructor: it fetches the information
 * once, copies the text fields as they are, turns the numeric version parts into decimal strings
 * and copies the build flags. Nothing is read again later, so the object is a snapshot, and
 * setting a property changes only this object and never the file. If the lookup fails, a message
 * box is shown and the object is still created with its default values.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace WELSAVO.Function.v20
{
    public sealed class FileConfig
    {
        #region メンバ変数定義
        /// <summary>
        /// Every text field starts as an empty string and every flag as false; a caller sees these
        /// values when the constructor's lookup throws before any assignment.
        /// </summary>
        private string m_strFileName = "";
        private string m_strFileDescription = "";
        private string m_strComments = "";
        private string m_strCompanyName = "";
        private string m_strProductName = "";
        private string m_strLegalCopyright = "";
        private string m_strLegalTrademarks = "";
        private string m_strOriginalFilename = "";
        private string m_strInternalName = "";
        private string m_strLanguage = "";

        /// <summary>
        /// The file version is held twice: as the resource's own version text here and as four
        /// separate numeric parts below. The constructor fills both from the library, so neither is
        /// computed from the other.
        /// </summary>
        private string m_strFileVersion = "";
        private string m_strFileMajorPart = "";
        private string m_strFileMinorPart = "";
        private string m_strFileBuildPart = "";
        private string m_strFilePrivatePart = "";

        /// <summary>
        /// The product version fields mirror the file version fields but are filled from the
        /// product version values, which a file may set differently.
        /// </summary>
        private string m_strProductVersion = "";
        private string m_strProductMajorPart = "";
        private string m_strProductMinorPart = "";
        private string m_strProductBuildPart = "";
        private string m_strProductPrivatePart = "";

        private string m_strPrivateBuild = "";
        private string m_strSpecialBuild = "";
        /// <summary>
        /// The five flags are copied from the library's flag properties and stay false if the
        /// lookup failed.
        /// </summary>
        private bool m_bolIsDebug = false;
        private bool m_bolIsPreRelease = false;
        private bool m_bolIsPatched = false;
        private bool m_bolIsPrivateBuild = false;
        private bool m_bolIsSpecialBuild = false;
        #endregion

        #region プロパティ
        /// <summary>
        /// Each property is a direct get/set over its field, with no validation or conversion, so a
        /// caller may overwrite a value read from the file.
        /// </summary>
        public string FileName
        {
            set
            {
                m_strFileName = value;
            }
            get
            {
                return m_strFileName;
            }
        }
        public string FileDescription
        {
            set
            {
                m_strFileDescription = value;
            }
            get
            {
                return m_strFileDescription;
            }
        }
        public string Comments
        {
            set
            {
                m_strComments = value;
            }
            get
            {
                return m_strComments;
            }
        }
        public string CompanyName
        {
            set
            {
                m_strCompanyName = value;
            }
            get
            {
                return m_strCompanyName;
            }
        }
        public string ProductName
        {
            set
            {
                m_strProductName = value;
            }
            get
            {
                return m_strProductName;
            }
        }
        public string LegalCopyright
        {
            set
            {
                m_strLegalCopyright = value;
            }
            get
            {
                return m_strLegalCopyright;
            }
        }

        public string LegalTrademarks
        {
            set
            {
                m_strLegalTrademarks = value;
            }
            get
            {
                return m_strLegalTrademarks;
            }
        }

        public string OriginalFilename
        {
            set
            {
                m_strOriginalFilename = value;
            }
            get
            {
                return m_strOriginalFilename;
            }
        }

        public string InternalName
        {
            set
            {
                m_strInternalName = value;
            }
            get
            {
                return m_strInternalName;
            }
        }

        public string Language
        {
            set
            {
                m_strLanguage = value;
            }
            get
            {
                return m_strLanguage;
            }
        }

        public string FileVersion
        {
            set
            {
                m_strFileVersion = value;
            }
            get
            {
                return m_strFileVersion;
            }
        }

        /// <summary>
        /// ファイルバージョンのメジャー番号を返します
        /// </summary>
        public string FileMajorPart
        {
            // The setter accepts any text; nothing checks that it is numeric.
            set
            {
                m_strFileMajorPart = value;
            }
            get
            {
                return m_strFileMajorPart;
            }
        }

        /// <summary>
        /// ファイルバージョンのマイナー番号を返します
        /// </summary>
        public string FileMinorPart
        {
            set
            {
                m_strFileMinorPart = value;
            }
            get
            {
                return m_strFileMinorPart;
            }
        }

        /// <summary>
        /// ビルド番号を返します
        /// </summary>
        public string FileBuildPart
        {
            set
            {
                m_strFileBuildPart = value;
            }
            get
            {
                return m_strFileBuildPart;
            }
        }

        /// <summary>
        /// Fourth part of the file version as text, e.g. "4" for 1.2.3.4.
        /// </summary>
        public string FilePrivatePart
        {
            set
            {
                m_strFilePrivatePart = value;
            }
            get
            {
                return m_strFilePrivatePart;
            }
        }

        /// <summary>
        /// プロダクトバージョンを返します
        /// </summary>
        public string ProductVersion
        {
            set
            {
                m_strProductVersion = value;
            }
            get
            {
                return m_strProductVersion;
            }
        }

        /// <summary>
        /// プロダクトバージョンのメジャー番号
        /// </summary>
        public string ProductMajorPart
        {
            set
            {
                m_strProductMajorPart = value;
            }
            get
            {
                return m_strProductMajorPart;
            }
        }

        /// <summary>
        /// プロダクトバージョンのマイナー番号
        /// </summary>
        public string ProductMinorPart
        {
            set
            {
                m_strProductMinorPart = value;
            }
            get
            {
                return m_strProductMinorPart;
            }
        }

        /// <summary>
        /// プロダクトバージョンのビルド番号を返します
        /// </summary>
        public string ProductBuildPart
        {
            set
            {
                m_strProductBuildPart = value;
            }
            get
            {
                return m_strProductBuildPart;
            }
        }

        /// <summary>
        /// Fourth part of the product version as text. Like the other parts, it is "0" when the
        /// resource sets that part to zero and empty only when the lookup failed.
        /// </summary>
        public string ProductPrivatePart
        {
            set
            {
                m_strProductPrivatePart = value;
            }
            get
            {
                return m_strProductPrivatePart;
            }
        }

        /// <summary>
        /// Holds the resource's private-build text; the matching IsPrivateBuild flag is copied
        /// separately and is not derived from whether this text is empty.
        /// </summary>
        public string PrivateBuild
        {
            set
            {
                m_strPrivateBuild = value;
            }
            get
            {
                return m_strPrivateBuild;
            }
        }

        public string SpecialBuild
        {
            set
            {
                m_strSpecialBuild = value;
            }
            get
            {
                return m_strSpecialBuild;
            }
        }

        /// <summary>
        /// デバッグ関連の情報が含まれる場合は true。それ以外の場合は false。
        /// </summary>
        public bool IsDebug
        {
            // False here means either that the library reported no debug flag or that the lookup
            // failed.
            set
            {
                m_bolIsDebug = value;
            }
            get
            {
                return m_bolIsDebug;
            }
        }

        public bool IsPreRelease
        {
            set
            {
                m_bolIsPreRelease = value;
            }
            get
            {
                return m_bolIsPreRelease;
            }
        }

        public bool IsPatched
        {
            set
            {
                m_bolIsPatched = value;
            }
            get
            {
                return m_bolIsPatched;
            }
        }

        public bool IsPrivateBuild
        {
            set
            {
                m_bolIsPrivateBuild = value;
            }
            get
            {
                return m_bolIsPrivateBuild;
            }
        }

        public bool IsSpecialBuild
        {
            set
            {
                m_bolIsSpecialBuild = value;
            }
            get
            {
                return m_bolIsSpecialBuild;
            }
        }
        #endregion

        /// <summary>
        /// 指定したファイルのバージョン情報を取得します
        /// </summary>
        /// <param name="sFilePath">バージョンを取得するファイルのパス</param>
        public FileConfig(string sFilePath)
        {
            // The whole copy runs inside one try block, so an exception at any step stops the
            // remaining assignments and leaves those properties at their defaults.
            try
            {
                // Throws for a path that does not exist, which lands in the catch with every
                // property still at its default; an empty FileName then tells the caller that
                // nothing was read.
                FileVersionInfo objFileVerInfo = FileVersionInfo.GetVersionInfo(sFilePath);
                FileName = objFileVerInfo.FileName;
                FileDescription = objFileVerInfo.FileDescription;
                Comments = objFileVerInfo.Comments;
                CompanyName = objFileVerInfo.CompanyName;
                ProductName = objFileVerInfo.ProductName;
                LegalCopyright = objFileVerInfo.LegalCopyright;
                LegalTrademarks = objFileVerInfo.LegalTrademarks;
                OriginalFilename = objFileVerInfo.OriginalFilename;
                InternalName = objFileVerInfo.InternalName;
                Language = objFileVerInfo.Language;

                FileVersion = objFileVerInfo.FileVersion;
                // From here on the integer parts are kept as text, so callers must parse them back
                // before comparing numerically; as text, "10" sorts before "9".
                FileMajorPart = objFileVerInfo.FileMajorPart.ToString();
                FileMinorPart = objFileVerInfo.FileMinorPart.ToString();
                FileBuildPart = objFileVerInfo.FileBuildPart.ToString();
                FilePrivatePart = objFileVerInfo.FilePrivatePart.ToString();

                ProductVersion = objFileVerInfo.ProductVersion;
                ProductMajorPart = objFileVerInfo.ProductMajorPart.ToString();
                ProductMinorPart = objFileVerInfo.ProductMinorPart.ToString();
                ProductBuildPart = objFileVerInfo.ProductBuildPart.ToString();
                ProductPrivatePart = objFileVerInfo.ProductPrivatePart.ToString();

                PrivateBuild = objFileVerInfo.PrivateBuild;
                SpecialBuild = objFileVerInfo.SpecialBuild;
                IsDebug = objFileVerInfo.IsDebug;
                IsPreRelease = objFileVerInfo.IsPreRelease;
                IsPatched = objFileVerInfo.IsPatched;
                IsPrivateBuild = objFileVerInfo.IsPrivateBuild;
                IsSpecialBuild = objFileVerInfo.IsSpecialBuild;
            }
            catch (Exception e)
            {
                // The exception is not rethrown: the caller gets an object anyway, and the modal
                // dialog blocks the calling thread until the user closes it.
                MessageBox.Show(e.Message, "例外", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
