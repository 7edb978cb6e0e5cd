/*
 * Shared helpers: a file open dialog filtered to one extension, plus saving and loading string
 * settings under the current user's registry key for this product.
 */
using Microsoft.Win32;
using System.Windows.Forms;

namespace SIDeviceTool
{
    public static class SIDTGlobal
    {
        public static string ShowFileOpenDialog(string szInitDir, string szFileName, string szExtension)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = szInitDir;
            fileDialog.FileName = szFileName;
            fileDialog.Title = "File Load";
            // For "mdb", the filter is "MDB Files(*.mdb)|*.mdb".
            fileDialog.Filter = szExtension.ToUpper() + " Files(*." + szExtension.ToLower() + ")|*." + szExtension.ToLower();
            if (fileDialog.ShowDialog() == DialogResult.OK)
                return fileDialog.FileName;
            // Cancelling the dialog returns an empty string.
            return string.Empty;
        }

        // 사용자별 설정: HKCU\Software\<제품명>\<section>
        static RegistryKey OpenSection(string szSection)
        {
            // CreateSubKey opens the key, or creates it if absent, and opens it writable, so a
            // load also creates the section.
            return Registry.CurrentUser.CreateSubKey("Software\\" + Application.ProductName + "\\" + szSection);
        }

        public static void Sub_AppRegistrySave(string szSection, string szKey, string szValue)
        {
            using (RegistryKey key = OpenSection(szSection))
                key.SetValue(szKey, szValue);
        }

        public static string Sub_AppRegistryLoad(string szSection, string szKey)
        {
            using (RegistryKey key = OpenSection(szSection))
                return key.GetValue(szKey, string.Empty).ToString();
        }
    }
}
